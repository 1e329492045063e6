using MelvoZa.FileTransfer;
using System.Collections.Generic;

namespace MelvoZa.Services
{
    /// <summary>
    /// Scheduled storage-transfer plans, their run statistics and per-file records.
    /// </summary>
    public interface IStorageTransferManagement : IBaseManagement
    {
        /// <summary>
        /// 添加文件方案
        /// </summary>
        int AddFtoPlan(string token, PriroRo2FtoPlan eInModel);
        /// <summary>
        /// 根据方案名称，判断方案名称是否存在
        /// </summary>
        int IsExistsByPlanName(string planName, out bool isExists);
        /// <summary>
        /// 更新同步文件策略
        /// </summary>
        int UpdateFtoPlan(string token, PriroRo2FtoPlan eInModel);
        /// <summary>
        /// 删除同步文件策略
        /// </summary>
        int DeleteFtoPlan(string token, int syncId);
        /// <summary>
        /// 获取所有同步文件策略列表
        /// </summary>
        int GetFtoPlanList(out List<PriroRo2FtoPlan> FileTransferList);
        /// <summary>
        /// 获取文件方案列表
        /// </summary>
        /// <param name="pNumber">当前页</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="count">总行数 out参数</param>
        /// <param name="usList">返回方案List集合 out参数</param>
        int GetFtoPlanList(int pNumber, int pageSize, out int count, out List<PriroRo2FtoPlan> usList);
        /// <summary>
        /// 启用禁用文件同步策略
        /// </summary>
        int EnableStatus(string token, PriroRo2FtoPlan model);
        /// <summary>
        /// 根据syncId或者文件方案详情
        /// </summary>
        int GetFtoPlanById(int syncId, out PriroRo2FtoPlan eOutModel);
        #region 文件转储方案统计
        /// <summary>
        /// 创建任务统计
        /// </summary>
        int CreateFtoPlanStatics(string token, PriroRo2FtoPlanStatics FtoPlanTask, out int taskId);
        /// <summary>
        /// 更新任务统计
        /// </summary>
        int UpdateFtoPlanTask(string token, PriroRo2FtoPlanStatics FileTransferTask);
        /// <summary>
        /// 根据任务ID查询任务统计
        /// </summary>
        int GetFtoPlanStatics(int taskId, out PriroRo2FtoPlanStatics FileTransferTask);
        /// <summary>
        /// 根据方案ID获取最后一条任务记录
        /// </summary>
        int GetLastFtoPlanTaskByPlanId(int planId, out PriroRo2FtoPlanStatics ftoPlanTask);
        /// <summary>
        /// 根据方案ID分页获取方案统计列表
        /// </summary>
        int GetFtoPlanTaskListByPlanId(int planId, int pageNum, int pageSize, out int totalCount, out List<PriroRo2FtoPlanStatics> list);
        /// <summary>
        /// 根据方案ID获取方案统计列表
        /// </summary>
        int GetFtoPlanTaskListByPlanId(int planId, out long runCount, out int totalCount, out List<PriroRo2FtoPlanStatics> list);
        /// <summary>
        /// 根据方案ID和操作时间
        /// </summary>
        int GetStaticsByPlanIdAndStartTime(int planId, string startTime, out PriroRo2FtoPlanStatics ftoPlanTaskDataEntity);
        #endregion

        /// <summary>
        /// 新增同步日志
        /// </summary>
        int CreateFileTransferLog(string token, PriroRo2FtoPlanRecord FileTransferLog, out string FileTransferLogId);
        /// <summary>
        /// 更新同步文件日志
        /// </summary>
        int UpdateFtoPlanLog(string token, List<PriroRo2FtoPlanRecord> ftoPlanLogList);

        /// <summary>
        /// 新增失败的文件记录
        /// </summary>
        int CreateFileTransferLogError(string token, List<PriroRo2FtoPlanRecord> FileTransferLogError, out string Id);

        /// <summary>
        /// 分页获取日志列表
        /// </summary>
        int GetFtoPlanLogByTaskId(PriroRo2FtoPlanRecordSearch searchModel, out int totalCount, out List<PriroRo2FtoPlanRecord> list);
        /// <summary>
        /// 重新同步文件
        /// </summary>
        /// <param name="planId">方案ID</param>
        /// <param name="startTime">任务统计开始时间</param>
        /// <param name="macheineName">机器名</param>
        void RemoveRecord(int planId, System.DateTime startTime, string macheineName);
    }
}
