using System.Collections.Generic;

namespace MelvoZa.PermCtrl.DocPerm
{
    /// <summary>
    /// DOC权限计算
    /// </summary>
    public interface IDocPermCalculator
    {
        /// <summary>
        /// 计算目录权限
        /// </summary>
        /// <param name="folder">目录信息</param>
        /// <param name="userId">当前用户</param>
        /// <exception cref="PriroRo2Exception">
        ///  PriroRoErrorCode.FolderNotExist 文件夹文件不存在
        /// </exception>
        int CalculateFolderPerm(CalcDocEntryInfo folder, int userId, string ip = "");
        /// <summary>
        /// 计算文件权限
        /// </summary>
        /// <param name="file">目录信息</param>
        /// <param name="userId">当前用户</param>
        /// <exception cref="PriroRo2Exception">
        ///  PriroRoErrorCode.FolderNotExist 文件夹文件不存在
        /// </exception>
        int CalculateFilePerm(CalcDocEntryInfo file , int userId, string ip = "");

        /// <summary>
        /// 获取文件历史版本文件权限计算器
        /// </summary>
        /// <param name="file">历史版本文件信息</param>
        /// <param name="userId">当前用户</param>
        /// <exception cref="PriroRo2Exception">
        ///  PriroRoErrorCode.FolderNotExist 文件夹文件不存在
        /// </exception>
        int CalculateFileVerPerm(CalcDocEntryInfo file, int userId);

        /// <summary>
        /// 计算文件附件权限
        /// </summary>
        /// <param name="file">文件文件信息</param>
        /// <param name="userId">当前用户ID</param>
        /// <exception cref="PriroRo2Exception">
        ///  PriroRoErrorCode.FolderNotExist 文件夹文件不存在
        /// </exception>
        int CalculateFileAttachsPerm(CalcDocEntryInfo file , int userId);


        /// <summary>
        /// 计算文档的权限
        /// </summary>
        /// <param name="parentFolder">父目录信息</param>
        /// <param name="folders">子目录</param>
        /// <param name="files">子文件</param>
        /// <param name="userId">当前用户Id</param>
        /// <returns></returns>
        int CalculateDocPerm(CalcDocEntryInfo parentFolder, List<CalcDocEntryInfo> folders,
            List<CalcDocEntryInfo> files, int userId);

        /// <summary>
        /// 计算目录权限的静态方法
        /// </summary>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="folderPath">文件夹文件路径</param>
        /// <param name="creatorId">创建者ID</param>
        /// <param name="userId">当前用户</param>
        /// <returns></returns>
        int CalculateFolderPerm(int folderId, string folderPath, int creatorId, int userId);

        /// <summary>
        /// 统一计算目录生效权限的静态方法
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="folderPath"></param>
        /// <param name="creatorId"></param>
        /// <param name="userId"></param>
        /// <param name="permInfo">计算后的最终权限</param>
        /// <returns></returns>
        int CalculateEffectiveFolderPermInfo(int folderId, string folderPath, int creatorId, int userId, out PermEntryInfo permInfo);

        /// <summary>
        /// 计算文件版本权限但是不计算附件
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="folderPath"></param>
        /// <param name="creatorId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        int CalculateFileVerPerm(int fileId, string folderPath, int creatorId, int userId);

        /// <summary>
        /// 目录树节点权限计算-单节点权限计算
        /// </summary>
        /// <param name="mnId">检索节点ID</param>
        /// <param name="userId">用户</param>
        /// <param name="createrId">检索节点创建者</param>
        /// <returns></returns>
        int CalculateMapPerm(int mnId, int userId, int createrId);

        /// <summary>
        /// 判断一个文件夹文件是否对特定人员不可见（非特定权限显示时）
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="userId"></param>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        bool CanDisplayInList(int folderId, int userId, string folderPath);

        /// <summary>
        ///  目录树节点权限计算-单节点权限控制
        /// </summary>
        /// <param name="mnId">检索节点ID</param>
        /// <param name="userId">用户ID</param>
        /// <returns>该节点是否可见</returns>
        bool MapNodeCanDisplayInList(int mnId, int userId);
    }
}
