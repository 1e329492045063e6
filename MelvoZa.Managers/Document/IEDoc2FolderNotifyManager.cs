/*
 * Manages notification rules on folders together with the members each rule notifies. Rules are
 * read for the whole instance, per folder, per rule id or by folder path, and the dictionary-based
 * results return a rule and its members together. Writes add, replace or delete a rule.
 * AddOrUpdateFolderNotifyAndMember receives the new rule id by ref alongside the old rule id, and
 * the log and token parameters carry logging context.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Document;
using MelvoZa.Services;
using System.Collections.Generic;


namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// Members are passed as lists of string-to-int dictionaries rather than as typed entities, and
    /// GetFolderNotifys groups its rules under an int key.
    /// </summary>
    public interface IEDoc2FolderNotifyManager
    {
        /// <summary>
        /// 获取当前实例所有文件夹通知提醒
        /// </summary>
        int GetAllFolderNotify(out List<DmsFolderNotifyDataEntity> listFolderNotify, out List<DmsFolderNotifyMemberDataEntity> listFolderNotifyMember);

        /// <summary>
        /// 根据文件夹id获取文件夹设置的通知提醒
        /// </summary>
        int GetFolderNotifyByFolderId(int nFolderId, out List<Dictionary<string, object>> listFolderNotifyAndMember);

        /// <summary>
        /// 根据notifyid获取提醒规则
        /// </summary>
        int GetFolderNotifyByPrimaryKey(int nNotifyId, List<Dictionary<string, int>> listMember, out List<Dictionary<string, object>> listFolderNotifyAndMember);

        /// <summary>
        /// 新增文件夹通知规则
        /// </summary>
        int AddFolderNotify(int nFolderId, string strNotifyName, string strNotifyMsgTypes, bool isNotifyRecursive, int nNotifyType, out int nNotifyId, List<Dictionary<string, int>> listMember);

        /// <summary>
        /// 根据提醒规则id删除文件夹通知规则表，提醒个人成员表
        /// </summary>
        int DeleteFolderNotifyByNotifyId(int nNotifyId);

        /// <summary>
        /// 文件夹新增或修改通知规则 含提醒个人成员
        /// </summary>
        int AddOrUpdateFolderNotifyAndMember(ILogManagement log, string token, int nFolderId, string strNotifyName, string strNotifyMsgTypes, bool isNotifyRecursive, int nNotifyType, ref int nNotifyId, int nOldNotifyId, List<Dictionary<string, int>> listMember);

        /// <summary>
        /// 清除缓存
        /// </summary>
        void ClearCache();

        /// <summary>
        /// 根据文件夹ID删除文件夹通知信息
        /// </summary> 
        int DeleteNotifyByFolderId(string token, int folderId);

        /// <summary>
        /// 根据文件夹路径获取文件夹通知规则
        /// </summary>
        Dictionary<int, List<PriroRo2FolderNotifyInfo>> GetFolderNotifys(string folderPath);
    }
}
