/*
 * Declares per-file operation counters and the report queries built on them. One increment member
 * exists per operation kind, and counter records can be looked up, deleted or listed with paging,
 * search and date filters. Cabinet report members count and list files, or sum their sizes, under
 * a folder by time range. A family of overloads yields a folder's files as entities, ids or query
 * text. Permission report members take that query text to list permission entries.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data._jc.DataEntities;
using MelvoZa.Document;
using MelvoZa.PermCtrl;
namespace MelvoZa.Managers.Report
{
    public interface IEDoc2FileOperationCountManager
    {
        /// <summary>
        /// Each of the eight Add members takes only a file id.
        /// </summary>
        int AddUpdateCount(int fileId);

        int AddPreviewCount(int fileId);

        int AddDownloadCount(int fileId);

        int AddCollectCount(int fileId);

        int AddShareCount(int fileId);

        int AddOutputCount(int fileId);

        int AddCommentCount(int fileId);

        int AddTagCount(int fileId);

        /// <summary>
        /// deleteFileOperationCountByFileId below takes the same single file id.
        /// </summary>
        int DeleteByFileId(int fileId);

        int GetFileOperationCountRecordByFileId(int fileId, out RptFileOperationCountDataEntity entity);

        int GetFileOperationCount(string sortField,
            bool sortDesc,
            int pageNum,
            int pageSize,
            string searchString,
            int folderId,
            System.DateTime startDate,
            System.DateTime endDate, out int totalCount,
            out List<RptFileOperationCountDataEntity> entityList);

        /// <summary>
        /// Same parameters as GetFileOperationCount, plus a fileIds string.
        /// </summary>
        int GetAllFileOperationCountRecord(string sortField,
            bool sortDesc,
            int pageNum,
            int pageSize,
            string searchString,
            int folderId,
            System.DateTime startDate,
            System.DateTime endDate,
            string fileIds,
            out int totalCount,
            out List<RptFileOperationCountDataEntity> entityList);

        int deleteFileOperationCountByFileId(int fileId);

        #region 文件柜报表数据操作

        int GetMostDownloadFiles(int count, out List<RptFileOperationCountDataEntity> entities);

        int GetFileOperationCountByFileId(int fileId, out RptFileOperationCountDataEntity entity);

        int GetFilesCount(int folderId);

        int GetFilesNewCount(int folderId, System.DateTime startTime, System.DateTime EndTime);

        /// <summary>
        /// The size members return a long directly; the count members return an int.
        /// </summary>
        long GetFileTotalSizeNew(int folderId, System.DateTime startTime, System.DateTime EndTime);

        long GetFileTotalSizeByTime(int folderId, System.DateTime endTime);

        int GetFilesCountByTime(int folderId, System.DateTime endTime);

        int GetFilesNewList(int folderId, System.DateTime startTime, System.DateTime EndTime, out List<DmsFileDataEntity> fileDataEnityList);

        /// <summary>
        /// Paged form of the overload above; it adds pageIndex, pagSize and sort, and returns
        /// totalCount.
        /// </summary>
        int GetFilesNewList(int folderId, System.DateTime startTime, System.DateTime EndTime,
            int pageIndex, int pagSize, string sort, out int totalCount, out List<DmsFileDataEntity> fileDataEnityList);

        int GetFilesListByTime(int folderId, System.DateTime endTim, out List<DmsFileDataEntity> fileDataEnityListe);

        /// <summary>
        /// Paged form of the overload above, with the same extra parameters and totalCount.
        /// </summary>
        int GetFilesListByTime(int folderId, System.DateTime endTim,
            int pageIndex, int pageSize, string sort, out int totalCount, out List<DmsFileDataEntity> fileDataEnityListe);

        int GetSpaceUsedList(string folderpath, string format, System.DateTime startTime, System.DateTime EndTime, out List<IEDoc2SpaceUsedEntity> fileDataEnityList);

        /// <summary>
        /// The five overloads share folderId and depth and differ only in the out shape: full
        /// entities, ids, query text with a parameter dictionary, query text alone, or basic
        /// entities.
        /// </summary>
        int GetFilesByFolderId(int folderId, int depth, out List<DmsFileDataEntity> files);

        int GetFilesByFolderId(int folderId, int depth, out List<int> files);

        int GetFilesByFolderId(int folderId, int depth, out string sql, out Dictionary<string, object> pairs);

        int GetFilesByFolderId(int folderId, int depth, out string sql);

        int GetFilesByFolderId(int folderId, int depth, out List<PriroRo2FileBasicDataEntity> files);

        #endregion 文件柜报表数据操作

        #region 权限设置报表数据操作

        /// <summary>
        /// The childrenFilesSql string matches the query text produced by GetFilesByFolderId.
        /// </summary>
        int GetAllPermissionEntryListRecord(string sortField,
            bool sortDesc,
            int pageNum,
            int pageSize,
            int folderId,
            string childrenFilesSql,
            int userId,
            int permCateId, out int totalCount,
            out List<DocPermissionEntry> entityList);

        /// <summary>
        /// Adds a pairs dictionary beside childrenFilesSql, the same string-and-dictionary shape
        /// the GetFilesByFolderId overload returns.
        /// </summary>
        int GetAllPermissionEntryListRecord(string sortField, bool sortDesc, int pageNum, int pageSize, int folderId,
            string childrenFilesSql, Dictionary<string, object> pairs, int userId, int permCateId, out int totalCount,
            out List<DocPermissionEntry> entityList);

        #endregion 权限设置报表数据操作
    }
}
