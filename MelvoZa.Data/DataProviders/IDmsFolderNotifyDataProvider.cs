using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections;

namespace MelvoZa.Data.DataProviders
{
    /// <summary> 
    ///<b>Summary:</b>
    ///No description for DmsFolderNotifyDataProvider
    ///</summary>
    public interface IDmsFolderNotifyDataProvider
    {
        #region Select

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsFolderNotifyDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="criterion"></param>
        List<DmsFolderNotifyDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);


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
