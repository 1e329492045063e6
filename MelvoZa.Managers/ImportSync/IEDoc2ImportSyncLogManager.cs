using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.ImportSync
{
    /// <summary>
    /// Log entries of import/sync runs, keyed by a string log id.
    /// </summary>
    public interface IEDoc2ImportSyncLogManager
    {
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="importSyncLogDataEntity">导入导出服务的同步日志实体</param>
        /// <returns></returns>
        int Add(DmsImportSyncLogDataEntity importSyncLogDataEntity);


        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="importSyncLogDataEntity">导入导出服务的同步日志实体</param>
        /// <returns></returns>
        int Update(DmsImportSyncLogDataEntity importSyncLogDataEntity);

        /// <summary>
        /// 删除同步日志数据
        /// </summary>
        /// <param name="logId">主键</param>
        /// <returns></returns>
        int Remove(string logId);

        /// <summary>
        /// 获取同步日志
        /// </summary>
        /// <param name="logId">主键</param>
        /// <param name="importSyncLogDataEntity">导入导出服务的同步日志实体</param>
        /// <returns></returns>
        int GetByLogId(string logId, out DmsImportSyncLogDataEntity importSyncLogDataEntity);

        /// <summary>
        /// 获取指定计划的最后一次执行的日志记录
        /// </summary>
        /// <param name="planId">计划ID</param>
        /// <param name="importSyncLogDataEntity">导入导出服务的同步日志实体</param>
        /// <returns></returns>
        int GetLastLogByPlanId(int planId, out DmsImportSyncLogDataEntity importSyncLogDataEntity);

        /// <summary>
        /// 根据任务及同步状态获取日志列表
        /// </summary>
        /// <param name="taskId">任务ID</param>
        /// <param name="syncStatus">同步状态</param>
        /// <param name="pageNum">页码数</param>
        /// <param name="pageSize">每页个数</param>
        /// <param name="totalCount">总行数</param>
        /// <param name="list">列表</param>
        /// <returns></returns>
        int GetSyncLogByTaskId(int taskId, int syncStatus, int pageNum, int pageSize, out int totalCount, out List<DmsImportSyncLogDataEntity> list);

        /// <summary>
        /// 获取指定的计划的任务最后一次的执行记录
        /// </summary>
        /// <param name="planId">计划ID</param>
        /// <param name="importSyncLogDataEntity">导入导出服务的同步日志实体</param>
        /// <returns></returns>
        int GetLastLogByTaskId(int planId, out DmsImportSyncLogDataEntity importSyncLogDataEntity);

        /// <summary>
        /// Clears every log of the plan.
        /// </summary>
        int RemoveByPlanId(int planId);
        /// <summary>
        /// Returns the count directly instead of a status code.
        /// </summary>
        int GetSuccessLogCountByPlanId(int planId);
    }
}
