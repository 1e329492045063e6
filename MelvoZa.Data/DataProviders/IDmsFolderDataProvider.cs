using System;
using System.Collections.Generic;
using MelvoZa.Document;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderDataProvider
    ///</summary>
    public interface IDmsFolderDataProvider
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
        /// 根据父路径，获取所有子路径Id
        /// </summary>
        /// <param name="parentFolderPath"></param>
        /// <param name="sortName"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        List<PriroRo2FolderOperation> SelectAllChildrenListByPath(string parentFolderPath, string sortName = "", bool isDesc = false, DateTime? opertionTime = null);


        /// <summary>
        /// 获得最新文件容器列表
        /// </summary>
        /// <param name="folderId">文档容器Id，如果为空，则获取系统最新文件夹列表</param>
        /// <param name="sortName">排序字段</param>
        /// <param name="isDesc">是否降序</param>
        /// <returns></returns>
        List<IEDoc2FolderSimple> SelectNewList(int folderId, string sortName = "", bool isDesc = false);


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
        /// 根据文件夹Id列表查询路径和PId
        /// </summary>
        /// <param name="folderIds"></param>
        Dictionary<int, string> SelectPidAndPathsByFolderIds(List<int> folderIds);

        /// <summary>
        ///  获取文件夹下的子文件夹列表
        /// </summary>
        /// <param name="where">表达式目录树</param>
        /// <returns></returns>
        /// <param name="sortName">排序字段</param>
        /// <param name="sortDesc">是否倒序</param>
        /// <param name="pageIndex">第几页 </param>
        /// <param name="pageSize">分页大小</param>
        List<DmsFolderDataEntity> SelectFolderChildrenList(Expression<Func<DmsFolderDataEntity, bool>> where, string sortName, bool sortDesc, int pageIndex, int pageSize);


        #endregion

        #region BatchOperator
        /// <summary>
        /// 通过File Guid 列表查询
        /// </summary>
        /// <param name="folderGuids"></param>
        /// <param name="sortName"></param>
        /// <param name="sortOrder"></param>
        List<DmsFolderDataEntity> SelectByFolderGuids(List<string> folderGuids, string sortName, string sortOrder);
        #endregion



        /// <summary>
        /// 从集合C下移动文件夹到文件夹P下
        /// </summary>
        /// <param name="sourceFolder">源路径下的文件夹</param>
        /// <param name="targetFolder">目标路径下的文件夹</param>
        /// <param name="operatorId">操作人Id</param>
        /// <param name="operatorName">操作人名称</param>
        /// <param name="isUpdateOwnerId">是否批量更新拥有者ID（注：跨公司移动的时候，需要更新拥有者Id，并且会删除所有权限）</param>
        void BulkMoveFolder(DmsFolderDataEntity sourceFolder, DmsFolderDataEntity targetFolder, int operatorId, string operatorName, bool isUpdateOwnerId = false);


    }
}
