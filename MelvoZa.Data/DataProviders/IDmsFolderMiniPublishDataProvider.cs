using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// No description for DmsFolderMiniPublishDataProvider
    /// </summary>
    public interface IDmsFolderMiniPublishDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        void Insert(DmsFolderMiniPublishDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="publishCode"></param>
        void DeleteByPrimaryKeys(string publishCode);


        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="whereCause"></param>
        void Delete(string whereCause);

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="publishCode"></param>
        void UpdateByPrimaryKeys(DmsFolderMiniPublishDataEntity entity, string publishCode);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="publishCode"></param>
        DmsFolderMiniPublishDataEntity SelectByPrimaryKeys(string publishCode);

        /// <summary>
        /// SelectSingle
        /// </summary>
        /// <param name="whereCause"></param>
        DmsFolderMiniPublishDataEntity SelectSingle(string whereCause);

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsFolderMiniPublishDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        List<DmsFolderMiniPublishDataEntity> Select(string whereCause, string sortOrder);

        /// <summary>
        /// SelectCustom
        /// </summary>
        /// <param name="sql"></param>
        List<DmsFolderMiniPublishDataEntity> SelectCustom(string sql);


        #endregion

        #region get additional info

        /// <summary>
        /// IsExists
        /// </summary>
        /// <param name="whereCause"></param>
        bool IsExists(string whereCause);

        #endregion
    }
}
