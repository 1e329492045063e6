using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.UnionSync
{
    /// <summary>
    /// Union sync tasks. RemoveByPlanId deletes every task under a plan, whereas RemoveByTaskId
    /// deletes just one.
    /// </summary>
    public interface IEDoc2UnionTaskManager
    {
        /// <summary>
        ///     创建联合任务
        /// </summary>
        /// <param name="unionTaskDataEntity">任务实体</param>
        /// <returns></returns>
        int Create(DmsUnionTaskDataEntity unionTaskDataEntity);

        /// <summary>
        ///     修改联合任务
        /// </summary>
        /// <param name="unionTaskDataEntity">任务实体</param>
        /// <returns></returns>
        int Update(DmsUnionTaskDataEntity unionTaskDataEntity);

        /// <summary>
        ///     删除指定的联合推送任务
        /// </summary>
        /// <param name="taskId">任务id</param>
        /// <returns></returns>
        int RemoveByTaskId(int taskId);

        /// <summary>
        ///     删除指定的联合推送计划下的所有任务计划
        /// </summary>
        /// <param name="planId">推送计划ID</param>
        /// <returns></returns>
        int RemoveByPlanId(int planId);

        /// <summary>
        ///     根据任务id获取单条任务信息
        /// </summary>
        /// <param name="taskId">任务id</param>
        /// <param name="unionTaskDataEntity">任务查询（单条）结果实体</param>
        /// <returns></returns>
        int GetByTaskId(int taskId, out DmsUnionTaskDataEntity unionTaskDataEntity);

        /// <summary>
        ///     根据计划ID和任务状态查询联合推送任务列表
        /// </summary>
        /// <param name="planId">推送计划ID</param>
        /// <param name="taskStatus">推送任务状态</param>
        /// <param name="unionPlanDataEntityList">查询任务（列表）结果实体</param>
        /// <returns></returns>
        int GetTaskByPlanIdAndStatus(int planId, int taskStatus,
            out List<DmsUnionTaskDataEntity> unionPlanDataEntityList);

        /// <summary>
        ///     根据计划ID查询任务数
        /// </summary>
        /// <param name="planId">推送计划ID</param>
        /// <param name="count">任务数</param>
        /// <returns></returns>
        int GetUnionSyncTaskCountByPlanId(int planId, out int count);

        /// <summary>
        ///     根据计划ID获取最后一次任务
        /// </summary>
        /// <param name="planId">计划ID</param>
        /// <param name="dataEntity">最后一次任务</param>
        /// <returns></returns>
        int GetLastUnionTaskByPlanId(int planId, out DmsUnionTaskDataEntity dataEntity);

        /// <summary>
        /// 根据计划ID获取任务列表
        /// </summary>
        /// <param name="planId">计划Id</param>
        /// <param name="pageNum">页码</param>
        /// <param name="pageSize">页宽</param>
        /// <param name="totalCount">总页数</param>
        /// <param name="list">任务列表</param>
        /// <returns></returns>
        int GetUnionTaskListByPlanId(int planId, int pageNum, int pageSize, out int totalCount, out List<DmsUnionTaskDataEntity> list);

        /// <summary>
        ///     根据计划ID，获取计划列表中第一个任务
        /// </summary>
        /// <param name="planId">计划ID</param>
        /// <param name="dmsTask">第一个任务数据实体</param>
        /// <returns></returns>
        int GetFirstTaskByPlanId(int planId, out DmsUnionTaskDataEntity dmsTask);

        /// <summary>
        /// 根据任务ID获取该任务完成的文件和失败的文件数量
        /// </summary>
        /// <param name="taskId">任务标志</param>
        /// <param name="completedCount">完成的文件数</param>
        /// <param name="failedCount">失败的文件数</param>
        /// <returns></returns>
        int GetTaskCompletedAndFailedFileCount(int taskId, out int completedCount, out int failedCount);
    }
}
