/*
 * Declares folder-tree queries: children of a folder down to a given depth, returned as full
 * folder entities or basic ones, with paged variants filtered by creation time and sorted by a
 * named field, a personal-folder variant, and one that yields a sql string instead of rows. A
 * paged permission-entry query takes a folder id, user id, permission category and a sql parameter
 * of the same name and type that the sql-producing overload fills.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data._jc.DataEntities;
using MelvoZa.PermCtrl;

namespace MelvoZa.ICore.Managers.Report
{
    public interface IEDoc2FolderOperationManager
    {
        int GetFolderChildsByDepth(int folderId, int depth, out List<DmsFolderDataEntity> folders);

        /// <summary>
        /// Takes the same arguments as the method above but returns PriroRo2FolderBasicDataEntity
        /// items, and it shares its name with the sql overload, so the type of the out argument
        /// decides which one runs.
        /// </summary>
        int GetFolderChildrenByDepth(int folderId, int depth, out List<PriroRo2FolderBasicDataEntity> folders);

        /// <summary>
        /// 获得指定文件夹下的子文件夹
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="depth">递归深度</param>
        /// <param name="folders">子文件夹集合</param>
        /// <returns>ZK.Enums.Status</returns>
        int GetFolderChildsByDepth(int folderId, int depth,
            DateTime createStartTime, DateTime createEndTime,
            int pageNum, int pageSize, string sortField, bool sortDesc,
            out int totalCount, out List<DmsFolderDataEntity> folders);

        /// <summary>
        /// 获得指定个人文件夹下的子文件夹
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="depth">递归深度</param>
        /// <param name="folders">子文件夹集合</param>
        /// <returns>ZK.Enums.Status</returns>
        int GetPersonalFolderChildsByDepth(int folderId, int depth,
            DateTime createStartTime, DateTime createEndTime,
            int pageNum, int pageSize, string sortField, bool sortDesc,
            out int totalCount, out List<DmsFolderDataEntity> folders);

        /// <summary>
        /// 获得指定文件夹下所有子文件夹
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="depth">递归深度，-1：代表所有层级</param>
        /// <param name="sql">生成的sql语句</param>
        /// <returns></returns>
        int GetFolderChildrenByDepth(int folderId, int depth, out string sql);

        /// <summary>
        /// Pages through permission entries for one folder and user: pageNum and pageSize select
        /// the page, sortField orders it, and totalCount reports all matches apart from the page.
        /// </summary>
        int GetAllPermissionEntryListRecord(string sortField, int pageNum, int pageSize, int folderId, string sql, int userId, int permCateId, out int totalCount, out List<DocPermissionEntry> entityList);
    }
}
