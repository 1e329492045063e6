using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFileVerFeaturesDataProvider
    ///</summary>
    public interface IDmsFileVerFeaturesDataProvider
    {

        #region DML


        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="parameters"></param>
        void Delete(string whereCause, IDictionary parameters);



        #endregion

        #region Select

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="expresses"></param>
        /// <param name="sortOrder"></param>
        /// <param name="isDesc"></param>
        List<DmsFileVerFeaturesDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc);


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
