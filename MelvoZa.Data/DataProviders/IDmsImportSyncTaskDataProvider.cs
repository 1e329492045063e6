using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Tasks record each single run of an import sync plan; most lookups here are keyed by plan id,
    /// and GetSyncFileLogByTaskId, despite its name, pages tasks by plan id.
    /// </summary>
    public interface IDmsImportSyncTaskDataProvider
    {
        /// <summary>
        /// 删除计划中的所有任务执行单次记录
        /// </summary>
        /// <param name="planId"></param>
        void DeleteByPlanId(int planId);

        /// <summary>
        /// 根据执行计划Id和状态获取计划下的任务信息
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="taskStatus"></param>
        /// <returns></returns>
        List<DmsImportSyncTaskDataEntity> GetTaskByPlanIdAndStatus(int planId, int taskStatus);

        /// <summary>
        /// 获取导入计划对应任务的总条数
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        int GetImportSyncTaskCountByPlanId(int planId, out int count);


        /// <summary>
        /// 根据计划id获取正在执行的导入任务记录
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        DmsImportSyncTaskDataEntity GetRunningImportSyncTaskByPlanId(int planId);

        /// <summary>
        /// 根据页数信息分页查询获取的数据
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="planId"></param>
        /// <param name="sortOrder"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        List<DmsImportSyncTaskDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int planId, string sortOrder, out int totalCount);

        /// <summary>
        /// 根据计划Id查询计划在最开始的那次执行时间
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        DmsImportSyncTaskDataEntity SelectFirstTaskByPlanId(int planId);

    }
}
