/*
 * Defines region log access keyed by a string logId, with reads of the last log for a plan or
 * task, a paged query and a bulk delete by plan.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsRegionLogDataProvider
    {
        object Insert(DmsRegionLogDataEntity entity);

        void DeleteByPrimaryKeys(string logId);

        DmsRegionLogDataEntity SelectByPrimaryKeys(string logId);

        void UpdateByPrimaryKeys(DmsRegionLogDataEntity entity);

        DmsRegionLogDataEntity GetLastLogByPlanId(int planId);

        DmsRegionLogDataEntity GetLastLogByTaskId(int taskId);

        /// <summary>
        /// Paged read for one taskId, filtered by syncStatus; totalCount comes back through an out
        /// parameter next to the returned page.
        /// </summary>
        List<DmsRegionLogDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int taskId, int syncStatus, out int totalCount);

        /// <summary>
        ///根据规划任务Id删除对应的文件日志记录
        /// </summary>
        void DeleteByPlanId(int planId);
    }
}
