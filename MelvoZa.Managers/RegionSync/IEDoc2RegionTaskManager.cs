/*
 * Declares storage of region tasks, each belonging to a plan. It covers add and update, removal by
 * task or by whole plan, lookups by task id or plan id, and per-task file counts. Every member
 * returns an int, with results in out parameters.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.RegionSync
{
    public interface IEDoc2RegionTaskManager
    {
        int Add(DmsRegionTaskDataEntity regionTaskDataEntity);

        int Update(DmsRegionTaskDataEntity regionTaskDataEntity);

        int RemoveByTaskId(int taskId);

        /// <summary>
        /// Removes by plan id, whereas RemoveByTaskId removes by task id.
        /// </summary>
        int RemoveByPlanId(int planId);

        int GetByTaskId(int taskId, out DmsRegionTaskDataEntity regionTaskDataEntity);

        /// <summary>
        /// Filters a plan's tasks by a taskStatus value.
        /// </summary>
        int GetTaskByPlanIdAndStatus(int planId, int taskStatus, out List<DmsRegionTaskDataEntity> regionPlanDataEntityList);
        /// <summary>
        /// Returns the number of tasks for the plan through count.
        /// </summary>
        int GetRegionSyncTaskCountByPlanId(int planId, out int count);
        int GetLastRegionTaskByPlanId(int planId, out DmsRegionTaskDataEntity dataEntity);
        /// <summary>
        /// 根据计划id分页查询任务列表
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        int GetRegionTaskListByPlanId(int planId, int pageNum,int pageSize,out int totalCount, out List<DmsRegionTaskDataEntity> list);

        /// <summary>
        /// 根据planid获取第一条执行数据
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="dmsTask"></param>
        /// <returns></returns>
        int GetFirstTaskByPlanId(int planId, out DmsRegionTaskDataEntity dmsTask);

        /// <summary>
        /// Returns two counts for one task, completed and failed, through separate out parameters.
        /// </summary>
        int GetTaskCompletedAndFailedFileCount(int taskId, out int completedCount, out int failedCount);
    }
}
