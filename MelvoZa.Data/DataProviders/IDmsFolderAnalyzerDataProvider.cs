using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderAnalyzerDataProvider
    ///</summary>
    public interface IDmsFolderAnalyzerDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        void Insert(DmsFolderAnalyzerDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="analyzerId"></param>
        void DeleteByPrimaryKeys(int analyzerId);

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="whereCause"></param>
        void Delete(string whereCause); 

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="analyzerId"></param>
        void UpdateByPrimaryKeys(DmsFolderAnalyzerDataEntity entity, int analyzerId);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="analyzerId"></param>
        DmsFolderAnalyzerDataEntity SelectByPrimaryKeys(int analyzerId);

        /// <summary>
        /// SelectSingle
        /// </summary>
        /// <param name="whereCause"></param>
        DmsFolderAnalyzerDataEntity SelectSingle(string whereCause);

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsFolderAnalyzerDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        List<DmsFolderAnalyzerDataEntity> Select(string whereCause, string sortOrder);

        /// <summary>
        /// SelectCustom
        /// </summary>
        /// <param name="sql"></param>
        List<DmsFolderAnalyzerDataEntity> SelectCustom(string sql);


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
