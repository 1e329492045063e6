using MelvoZa.Data.DataEntities;
using MelvoZa.Document;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// No description for DmsFolderDeletedDataProvider
    /// </summary>
    public interface IDmsFolderDeletedDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        object Insert(DmsFolderDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="folderId"></param>
        void DeleteByPrimaryKeys(int folderId);


        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsFolderDataEntity entity);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="folderId"></param>
        DmsFolderDataEntity SelectByPrimaryKeys(int folderId);

        /// <summary>
        /// 根据folderId查询文件夹路径
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        string SelectPathByFolderId(int folderId);

        /// <summary>
        /// 根据文件夹Id列表查询路径
        /// </summary>
        /// <param name="folderIds"></param>
        Dictionary<int, string> SelectPathsByFolderIds(List<int> folderIds);

        /// <summary>
        /// 根据父路径，获取所有子路径Id
        /// </summary>
        /// <param name="parentFolderPath"></param>
        List<PriroRo2FolderOperation> SelectAllChildrenListByPath(string parentFolderPath, string sortName = "",
           bool isDesc = false, System.DateTime? opertionTime = null); 


        #endregion


        /// <summary>
        /// 文件夹删除至回收站
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <param name="isCascade"></param>
        /// <param name="rootfolderid"></param>
        int DeleteFolderToRecycle(int folderId, int operatorId, string operatorName, bool isCascade, int rootfolderid);


        /// <summary>
        /// 文件夹彻底删除文件夹
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <param name="isCascade"></param>
        int DeleteFolderToPurge(int folderId, int operatorId, string operatorName, bool isCascade);

        /// <summary>
        /// 批量文件夹删除至回收站
        /// </summary>
        int BulkDeleteFolderToRecycle(string folderPath, int operatorId, string operatorName);

        /// <summary>
        /// 批量文件夹彻底删除文件夹
        /// </summary>
        int BulkDeleteFolderToPurge(string folderPath, int operatorId, string operatorName);


        /// <summary>
        /// 批量文件夹从回收站还原文件夹
        /// </summary>
        int BulkRestoreRecycleFolder(string folderPath, int operatorId, string operatorName);

        /// <summary>
        /// 批量文件夹从永久删除文件夹
        /// </summary>
        int BulkRestorePurgeFolder(string folderPath, int operatorId, string operatorName);

        /// <summary>
        /// 批量删除文件夹
        /// </summary>
        int BulkDeleteFolder(string folderPath);
    }
}
