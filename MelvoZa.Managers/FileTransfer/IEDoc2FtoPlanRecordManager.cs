using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FileTransfer
{
    /// <summary>
    /// Run records of transfer plans, keyed by a string log id.
    /// </summary>
    public interface IEDoc2FtoPlanRecordManager
    {
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="unionLogDataEntity">同步日志实体</param>
        /// <returns></returns>
        int Create(FtoPlanRecordDataEntity unionLogDataEntity);
        /// <summary>
        /// Error entries use their own entity type.
        /// </summary>
        int CreateErrorLog(FtoPlanRecordErrorDataEntity unionLogDataEntity);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="unionLogDataEntity">同步日志实体</param>
        /// <returns></returns>
        int Update(FtoPlanRecordDataEntity unionLogDataEntity);

        /// <summary>
        /// Batch update of many records in one call.
        /// </summary>
        int Update(List<FtoPlanRecordDataEntity> ftoLogDataList);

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
        /// <param name="unionLogDataEntity">全文同步日志实体</param>
        /// <returns></returns>
        int GetByLogId(string logId, out FtoPlanRecordDataEntity unionLogDataEntity);

        /// <summary>
        /// 获取指定计划的最后一次执行的日志记录
        /// </summary>
        /// <param name="planId">业务ID</param>
        /// <param name="unionLogDataEntity">全文同步日志实体</param>
        /// <returns></returns>
        int GetLastLogByPlanId(int planId, out FtoPlanRecordDataEntity unionLogDataEntity);

        /// <summary>
        /// 通过业务Id获取日记记录，按开始时间排序
        /// </summary>
        /// <param name="planId">业务ID</param>
        /// <param name="unionLogDataEntity">全文同步日志实体</param>
        /// <returns>全文同步日志实体集</returns>
        int GetLogListByPlanId(int planId, out List<FtoPlanRecordDataEntity> unionLogDataEntity);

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
        int GetFtoLogByTaskId(int taskId, int syncStatus, int pageNum, int pageSize, out int totalCount, out List<FtoPlanRecordDataEntity> list);

        /// <summary>
        /// 根据计划ID删除所有日志
        /// </summary>
        /// <param name="planId">业务计划Id</param>
        /// <returns></returns>
        int RemoveByPlanId(int planId);


        /// <summary>
        /// 根据计划及任务删除日志信息
        /// </summary>
        /// <param name="planId">计划ID</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="macheineName">机器名</param>
        void RemoveRecord(int planId, System.DateTime startTime, string macheineName);
    }
}
