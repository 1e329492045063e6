using System.Collections.Generic;
using System.IO;
using MelvoZa.Document;

namespace MelvoZa.Services
{
    /// <summary>
    /// 水印管理
    /// </summary>
    public interface IWatermarkManagement : IBaseManagement
    {
        /// <summary>
        /// 根据文件夹ID获取水印
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="priroro2FolderWatermarkList">水印列表</param>
        /// <returns></returns>
        int GetWatermarkByFolderId(string token, int folderId, out List<PriroRo2FolderWatermark> priroro2FolderWatermarkList);
        /// <summary>
        /// 根据水印ID获取水印
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="watermarkId">水印ID</param>
        /// <param name="watermark">带有获取水印详情的水印对象</param>
        /// <returns></returns>
        int GetWatermarkById(string token, int watermarkId, out PriroRo2FolderWatermark watermark);
        /// <summary>
        /// 设置水印
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="watermark">水印信息水印对象</param>
        /// <returns></returns>
        int SetWatermark(string token, PriroRo2FolderWatermark watermark);
        /// <summary>
        /// 修改水印
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="watermark">水印对象</param>
        /// <returns></returns>
        int ChangeWatermark(string token, PriroRo2FolderWatermark watermark);
        /// <summary>
        /// 删除水印
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="watermarkId">水印ID</param>
        /// <returns></returns>
        int DeleteWatermark(string token, int watermarkId);
        /// <summary>
        /// word水印
        /// </summary>
        /// <param name="token"></param>
        /// <param name="path"></param>
        /// <param name="dicList"></param>
        /// <param name="extName"></param>
        /// <returns></returns>
        Stream SetWordWatermark(string token, string path, List<Dictionary<string, object>> dicList, string extName);

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="messageData"></param>
        void CreateFile(WatermarkData messageData);

        /// <summary>
        /// 设置文件水印
        /// </summary>
        /// <param name="token"></param>
        /// <param name="pathFileName"></param>
        /// <param name="dicList">固定两个属性：firstLine(第一行文字)，secondLine(第二行文字)</param>
        /// <param name="extName"></param>
        /// <returns></returns>
        Stream SetWatermark(string token, string pathFileName, List<Dictionary<string, object>> dicList,
            string extName);

        /// <summary>
        /// 根据文件夹判断是否含有水印
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        bool IsExistWatermarkByFolderId(int folderId);
    }
}
