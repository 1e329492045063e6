using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderCfgDataProvider
    ///</summary>
    public interface IDmsFolderCfgDataProvider
    {
        #region DML

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="cfgType"></param>
        void DeleteByPrimaryKeys(int folderId, int cfgType);

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="parameters"></param>
        void Delete(string whereCause, IDictionary parameters);


        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="folderId"></param>
        /// <param name="cfgType"></param>
        void UpdateByPrimaryKeys(DmsFolderCfgDataEntity entity, int folderId, int cfgType);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="cfgType"></param>
        DmsFolderCfgDataEntity SelectByPrimaryKeys(int folderId, int cfgType);

        
        /// <summary>
        /// Select
        /// </summary>
        /// <param name="expresses"></param>
        /// <param name="sortOrder"></param>
        /// <param name="isDesc"></param>
        List<DmsFolderCfgDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc);

        #endregion

        #region get additional info

        /// <summary>
        /// IsExists
        /// </summary>
        /// <param name="expresses"></param>
        bool IsExists(IList<ICriterion> expresses);

        #endregion
    }
}
