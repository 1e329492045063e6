using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.UnionSync
{
    /// <summary>
    /// Log store for cross-server union sync. Log ids are strings, while plan and task ids are
    /// ints.
    /// </summary>
    public interface IEDoc2UnionLogManager
    {

        /// <summary>
        ///     创建联合同步服务日志
        /// </summary>
        /// <param name="unionLogDataEntity">联合同步存储实体</param>
        /// <returns></returns>
        int Create(DmsUnionLogDataEntity unionLogDataEntity);
        
        /// <summary>
        ///     修改联合同步服务日志
        /// </summary>
        /// <param name="unionLogDataEntity">联合同步存储实体</param>
        /// <returns></returns>
        int Update(DmsUnionLogDataEntity unionLogDataEntity);

        /// <summary>
        ///     根据日志id删除日志
        /// </summary>
        /// <param name="logId">日志id（幂等）</param>
        /// <returns></returns>
        int Remove(string logId);

        /// <summary>
        ///     根据日志Id查询日志信息
        /// </summary>
        /// <param name="logId">日志id（幂等）</param>
        /// <param name="unionLogDataEntity"></param>
        /// <returns></returns>
        int GetByLogId(string logId,out DmsUnionLogDataEntity unionLogDataEntity);

        /// <summary>
        /// 根据任务主键SyncId获取进行中的任务日志；如果没有进行中的任务，则默认获取最后一次任务日志
        /// </summary>
        /// <param name="planId">任务主键SyncId</param>
        /// <param name="unionLogDataEntity">联合同步查询日志Model</param>
        /// <returns></returns>
        int GetLastLogByPlanId(int planId, out DmsUnionLogDataEntity unionLogDataEntity);

        /// <summary>
        /// 根据TaskId和状态(SUCCESS,FAILED,SYNCING)获取日志列表
        /// </summary>
        /// <param name="taskId">任务主键Id</param>
        /// <param name="syncStatus">SUCCESS,FAILED,SYNCING</param>
        /// <param name="syncingLogs">正在进行任务的日志信息</param>
        /// <param name="pageNum">页码</param>
        /// <param name="pageSize">页数</param>
        /// <param name="totalCount">总页数</param>
        /// <param name="list">同步日志列表，分页后的</param>
        /// <returns></returns>
        int GetSyncLogByTaskId(int taskId, int syncStatus, List<DmsUnionLogDataEntity> syncingLogs, int pageNum, int pageSize, out int totalCount,
            out List<DmsUnionLogDataEntity> list);

        /// <summary>
        ///     根据任务ID获取最后一次日志
        /// </summary>
        /// <param name="planId">推送任务Id</param>
        /// <param name="unionLogDataEntity">推送任务日志实体</param>
        /// <returns></returns>
        int GetLastLogByTaskId(int planId, out DmsUnionLogDataEntity unionLogDataEntity);

        /// <summary>
        ///     通过任务主键SyncId删除日志
        /// </summary>
        /// <param name="planId">资源任务主键SyncId</param>
        /// <returns></returns>
        int RemoveByPlanId(int planId);
        
    }
}
