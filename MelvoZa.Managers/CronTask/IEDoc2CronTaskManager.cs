/*
 * Adds, updates and fetches cron tasks by task id, but removes and pages through them by plan id,
 * so the tasks of one plan are handled together.
 */
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.CronTask
{
    public interface IEDoc2CronTaskManager
    {
        int Add(DmsCronTaskDataEntity eInModel);
        
        int GetByTaskId(int taskId, out DmsCronTaskDataEntity eOutModel);

        int RemoveByPlanId(int planId);

        int Update(DmsCronTaskDataEntity eInModel);

        int GetListByPlanId(int planId, int pageNum, int pageSize, out int totalCount, out List<DmsCronTaskDataEntity> list);
    }
}
