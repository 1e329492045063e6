using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsIconTypeDataProvider
    ///</summary>
    public interface IDmsIconTypeDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        void Insert(DmsIconTypeDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="instanceId"></param>
        /// <param name="iconType"></param>
        void DeleteByPrimaryKeys(int instanceId, string iconType);


        #endregion

        #region Select

        /// <summary>
        /// SelectSingle
        /// </summary>
        /// <param name="queryExpresses"></param>
        DmsIconTypeDataEntity SelectSingle(List<ICriterion> queryExpresses);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="criterion"></param>
        List<DmsIconTypeDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);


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
