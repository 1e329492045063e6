/*
 * Defines the contract for reading, changing and permanently removing folders held in the recycle
 * bin, all carried as DmsFolderDataEntity. Single-object and update calls return an int status
 * code and hand results back through out parameters, while the top-level listing queries return
 * lists directly. The top-level queries select root-most recycled folders by path, by operator, or
 * by operator IDs, time window and object names, and the paged overloads report the full match
 * count through totalCount.
 */
using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;


namespace MelvoZa.Managers.Document
{
    /// <summary>
    ///被删除文件夹的管理.
    ///</summary>
    public interface IEDoc2FolderDeletedManager
    {
        /// <summary>
        /// 得到被删除的文件夹对象.
        /// </summary>
        int Get(int folderId, out DmsFolderDataEntity folderDeletedEntity);


        /// <summary>
        /// 根据条件得到被删除的文件夹列表
        /// </summary>
        int GetFolderDeletedEntityList(int folderId, out List<DmsFolderDataEntity> folderDeletedEntityList);


        /// <summary>
        /// Takes the whole entity, so the recycled folder to change is identified by the entity
        /// itself rather than by a separate id parameter.
        /// </summary>
        int Update(DmsFolderDataEntity folderDeletedEntity);

        /// <summary>
        /// 永久删除回收站文件夹对象.
        /// </summary>
        int Delete(int folderId);


        /// <summary>
        /// 得到回收站中顶级的文件夹列表
        /// </summary>
        List<DmsFolderDataEntity> GetTopFolderList();

        /// <summary>
        /// 得到回收站中顶级的文件夹列表，根据文件路径来匹配
        /// </summary>
        List<DmsFolderDataEntity> GetTopFolderList(string filepath);

        /// <summary>
        /// Filters top-level recycled folders by operator IDs passed together as one string, an
        /// operation time window and object names; this overload has no paging and no sort
        /// parameters.
        /// </summary>
        List<DmsFolderDataEntity> GetTopPurgeFolderList(string optUserIds, DateTime optTimeStart, DateTime optTimeEnd, string optObjectNames);

        /// <summary>
        /// Paged form of the same filter: sortOrder and orderDesc set the ordering, pageIndex and
        /// pageSize pick the page, and totalCount gives the number of matches before paging.
        /// </summary>
        List<DmsFolderDataEntity> GetTopPurgeFolderList(string optUserIds, DateTime optTimeStart, DateTime optTimeEnd, string optObjectNames,
            string sortOrder, 
            bool orderDesc, 
            int pageIndex, 
            int pageSize,
            out int totalCount);

        /// <summary>
        /// 正在回收站的顶级根目录查询表，可搜索查询
        /// </summary>
        List<DmsFolderDataEntity> GetTopFolderListByOperatorId(int pagenum, int pagesize, int operatorId, string opertype, string orderField, bool orderDesc, string searchValue, out int totalCount);


        /// <summary>
        /// 增加文件夹大小，在文件级联更新之前
        /// 任何对文件夹的更改都会修改DataUpdateTime，以便后续处理
        /// </summary>
        int IncreaseFolderSizeCozCascadeUpdated(string superiorFolderPath, string cascadeFolderPath, long changedSize, bool fileCascadeUpdated);

        /// <summary>
        /// 用于查询操作对象ID查询是否存在回收站内
        /// </summary>
        /// <param name="operatorId">操作人ID</param>
        /// <param name="opertype">操作类型</param>
        List<Tuple<int>> GetTopFolderListByRecycleBinOperatorId(int operatorId, string opertype);
    }
}
