/*
 * Cron task access. Tasks are deleted and paged by planId, which ties them to plans from the cron
 * plan provider, while single reads use taskId.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsCronTaskDataProvider
    {
        object Insert(DmsCronTaskDataEntity entity);
        void DeleteByPlanId(Int32 planId);
        void UpdateByPrimaryKeys(DmsCronTaskDataEntity entity);
        DmsCronTaskDataEntity SelectByPrimaryKeys(Int32 taskId);
        List<DmsCronTaskDataEntity> SelectPage(int planId, int pageNumber, int pageSize, out int totalCount);
    }
}
