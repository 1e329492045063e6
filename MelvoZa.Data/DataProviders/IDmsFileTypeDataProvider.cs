using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFileTypeDataProvider
    ///</summary>
    public interface IDmsFileTypeDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        object Insert(DmsFileTypeDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="parameters"></param>
        void DeleteByPrimaryKeys(string whereCause, IDictionary parameters);


        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="instanceId"></param>
        /// <param name="extName"></param>
        void UpdateByPrimaryKeys(DmsFileTypeDataEntity entity, int instanceId, string extName);


        #endregion

        #region Select

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="criterion"></param>
        List<DmsFileTypeDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);

        #endregion

        #region get additional info

        /// <summary>
        /// IsExists
        /// </summary>
        /// <param name="whereExpresses"></param>
        bool IsExists(List<ICriterion> whereExpresses);

        #endregion
    }
}
