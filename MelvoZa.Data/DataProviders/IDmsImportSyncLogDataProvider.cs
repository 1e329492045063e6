using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsImportSyncLogDataProvider
    ///</summary>
    public interface IDmsImportSyncLogDataProvider
    {
        /// <summary>
        /// 根据计划Id获取最新的日志
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        DmsImportSyncLogDataEntity GetLastLogByPlanId(int planId);

        /// <summary>
        /// 根据任务ID获取最新的日志
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        DmsImportSyncLogDataEntity GetLastLogByTaskId(int taskId);

        /// <summary>
        /// 根据页数信息分页查询获取的数据
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="taskId"></param>
        /// <param name="syncStatus"></param>
        /// <param name="sortOrder"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        List<DmsImportSyncLogDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int taskId, int syncStatus, string sortOrder, out int totalCount);
        /// <summary>
        /// Removes the sync log entries that belong to one import plan. The task provider has its
        /// own DeleteByPlanId, so clearing a whole plan takes both calls.
        /// </summary>
        void DeleteByPlanId(int planId);

        /// <summary>
        /// 获取导入计划成功同步条数
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        int GetSuccessLogCountByPlanId(int planId);

        /// <summary>
        /// 获取导入任务已经完成的文件信息
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        void GetTaskCompletedAndFailedFileCount(int taskId, out int completedCount, out int failedCount);
    }
}
