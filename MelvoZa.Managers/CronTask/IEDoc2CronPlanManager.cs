/*
 * Declares add, remove, update and lookup of cron plan entities by plan id, plus full and paged
 * listing; GetPage also returns the total count through an out parameter.
 */
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.CronTask
{
    public interface IEDoc2CronPlanManager
    {
        int Add(DmsCronPlanDataEntity entity);

        int Remove(int planId);

        int Update(DmsCronPlanDataEntity entity);

        int GetByKey(int planId, out DmsCronPlanDataEntity entity);

        int GetAll(out IList<DmsCronPlanDataEntity> entityList);

        int GetPage(int pageNumber, int pageSize, out int totalCount, out IList<DmsCronPlanDataEntity> entityList);
    }
}
