using MelvoZa.Data.DataEntities;
using System.Collections;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsImportSyncPlanDataProvider
    ///</summary>
    public interface IDmsImportSyncPlanDataProvider
    {
        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="jobId"></param>
        void UpdateByPrimaryKeys(DmsImportSyncPlanDataEntity entity, int jobId);

        #region Select

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsImportSyncPlanDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="criterion"></param>
        List<DmsImportSyncPlanDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);

        #endregion

    }
}
