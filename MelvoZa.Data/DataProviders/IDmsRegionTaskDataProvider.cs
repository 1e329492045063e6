/*
 * Defines access to region sync tasks keyed by int taskId and grouped by planId. It covers insert,
 * deletes by key or by plan, reads by key or by plan and status, the first and last task of a
 * plan, a count and a paged list. The count method both returns an int and sets an out count.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsRegionTaskDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        object Insert(DmsRegionTaskDataEntity entity);
        /// <summary>
        /// 根据主键（taskId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int taskId);

        /// <summary>
        /// 根据规划id删除对应的文件任务
        /// </summary>
        void DeleteByPlanId(int planId);

        /// <summary>
        /// 根据主键（taskId）读取一条记录
        /// </summary>
        DmsRegionTaskDataEntity SelectByPrimaryKeys(int taskId);

        /// <summary>
        /// 根据规划任务Id及任务状态获取任务列表
        /// </summary>
        List<DmsRegionTaskDataEntity> GetTaskByPlanIdAndStatus(int planId, int taskStatus);

        /// <summary>
        /// 根据规划ID获取同步文件任务总量
        /// </summary>
        int GetRegionSyncTaskCountByPlanId(int planId, out int count);

        /// <summary>
        /// Returns one task entity for the given plan rather than a list.
        /// </summary>
        DmsRegionTaskDataEntity GetLastRegionTaskByPlanId(int planId);

        /// <summary>
        /// Paged read for one planId; pageNumber and pageSize select the page, and totalCount is
        /// returned through out.
        /// </summary>
        List<DmsRegionTaskDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int planId, out int totalCount);

        /// <summary>
        /// 根据规划Id查询对应的即时的任务
        /// </summary>
        DmsRegionTaskDataEntity SelectFirstTaskByPlanId(int planId);
    }
}
