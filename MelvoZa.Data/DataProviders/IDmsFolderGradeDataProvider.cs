using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderGradeDataProvider
    ///</summary>
    public interface IDmsFolderGradeDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        void Insert(DmsFolderGradeDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="folderId"></param>
        void DeleteByPrimaryKeys(int folderId);

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="whereCause"></param>
        void Delete(string whereCause);

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="folderId"></param>
        void UpdateByPrimaryKeys(DmsFolderGradeDataEntity entity, int folderId);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="folderId"></param>
        DmsFolderGradeDataEntity SelectByPrimaryKeys(int folderId);

        /// <summary>
        /// SelectSingle
        /// </summary>
        /// <param name="whereCause"></param>
        DmsFolderGradeDataEntity SelectSingle(string whereCause);

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsFolderGradeDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        List<DmsFolderGradeDataEntity> Select(string whereCause, string sortOrder);

        /// <summary>
        /// SelectCustom
        /// </summary>
        /// <param name="sql"></param>
        List<DmsFolderGradeDataEntity> SelectCustom(string sql);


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
