using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.RegionSync
{
    /// <summary>
    /// Sync run log contract. Logs are keyed by a string logId, while plans and tasks use int ids.
    /// </summary>
    public interface IEDoc2RegionLogManager
    {

        int Add(DmsRegionLogDataEntity regionLogDataEntity);

        int Update(DmsRegionLogDataEntity regionLogDataEntity);

        /// <summary>
        /// Takes the string logId, unlike the int keys used for plans and tasks.
        /// </summary>
        int Remove(string logId);

        int GetByLogId(string logId, out DmsRegionLogDataEntity regionLogDataEntity);

        /// <summary>
        /// 获取制定plan下最新的执行日志
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="regionLogDataEntity"></param>
        /// <returns></returns>
        int GetLastLogByPlanId(int planId, out DmsRegionLogDataEntity regionLogDataEntity);

        /// <summary>
        /// 根据taskId和线下状态返回日志列表
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="syncStatus"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        int GetSyncLogByTaskId(int taskId, int syncStatus, int pageNum, int pageSize, out int totalCount, out List<DmsRegionLogDataEntity> list);

        /// <summary>
        /// 获取指定task下最新的执行日志
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="regionLogDataEntity"></param>
        /// <returns></returns>
        int GetLastLogByTaskId(int planId, out DmsRegionLogDataEntity regionLogDataEntity);

        /// <summary>
        /// 根据Plan删除日志
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        int RemoveByPlanId(int planId);
    }
}
