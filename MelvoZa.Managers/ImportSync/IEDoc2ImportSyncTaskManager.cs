using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.ImportSync
{
    /// <summary>
    /// Tasks run under an import/sync plan.
    /// </summary>
    public interface IEDoc2ImportSyncTaskManager
    {
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="importSyncTaskDataEntity">导入导出服务的任务实体</param>
        /// <returns></returns>
        int Add(DmsImportSyncTaskDataEntity importSyncTaskDataEntity);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="importSyncTaskDataEntity">导入导出服务的任务实体</param>
        /// <returns></returns>
        int Update(DmsImportSyncTaskDataEntity importSyncTaskDataEntity);

        /// <summary>
        /// 按任务Id删除
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        int RemoveByTaskId(int taskId);

        /// <summary>
        /// Clears every task of the plan.
        /// </summary>
        int RemoveByPlanId(int planId);

        /// <summary>
        /// 按Id获取任务实体
        /// </summary>
        /// <param name="taskId">实体ID</param>
        /// <param name="importSyncTaskDataEntity">导入导出服务的任务实体</param>
        /// <returns></returns>
        int GetByTaskId(int taskId, out DmsImportSyncTaskDataEntity importSyncTaskDataEntity);

        /// <summary>
        /// 获取指定计划ID下的指定执行状态的任务集
        /// </summary>
        /// <param name="taskStatus">任务状态实体</param>
        /// <param name="planId">计划ID</param>
        /// <param name="importSyncPlanDataEntityList">导入导出服务的任务实体集</param>
        /// <returns></returns>
        int GetTaskByPlanIdAndStatus(int planId, int taskStatus, out List<DmsImportSyncTaskDataEntity> importSyncPlanDataEntityList);

        /// <summary>
        /// Total number of tasks of the plan.
        /// </summary>
        int GetImportSyncTaskCountByPlanId(int planId,out int count);
        /// <summary>
        /// Returns a task of the plan that is currently running.
        /// </summary>
        int GetRunningImportSyncTaskByPlanId(int planId, out DmsImportSyncTaskDataEntity dataEntity);

        /// <summary>
        /// 按计划Id查询并分页
        /// </summary>
        /// <param name="planId">计划Id</param>
        /// <param name="list">业务数据实体</param>
        /// <returns></returns>
        int GetImportSyncTaskListByPlanId(int planId, int pageNum, int pageSize, out int totalCount, out List<DmsImportSyncTaskDataEntity> list);


        /// <summary>
        /// The earliest task of the plan.
        /// </summary>
        int GetFirstTaskByPlanId(int planId, out DmsImportSyncTaskDataEntity dmsTask);

        /// <summary>
        /// Gives completed and failed file counts of one task in one call.
        /// </summary>
        int GetTaskCompletedAndFailedFileCount(int taskId,out int completedCount,out int failedCount);
    }
}
