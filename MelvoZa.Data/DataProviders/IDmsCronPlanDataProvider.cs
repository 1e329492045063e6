/*
 * Cron plan access keyed by planId. Insert returns an object, and UpdateByPrimaryKeys takes no id,
 * leaving the key to the entity itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsCronPlanDataProvider
    {
        object Insert(DmsCronPlanDataEntity entity);
        void DeleteByPrimaryKeys(Int32 planId);
        void UpdateByPrimaryKeys(DmsCronPlanDataEntity entity);
        DmsCronPlanDataEntity SelectByPrimaryKeys(Int32 planId);
        List<DmsCronPlanDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);
        List<DmsCronPlanDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// The totalCount out parameter gives the full row count beside the returned page.
        /// </summary>
        List<DmsCronPlanDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount);
    }
}
