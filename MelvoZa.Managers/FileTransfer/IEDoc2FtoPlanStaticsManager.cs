using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FileTransfer
{
    /// <summary>
    /// Per-run statistics of a transfer plan.
    /// </summary>
    public interface IEDoc2FtoPlanStaticsManager
    {
        /// <summary>
        /// 创建，强制创建外部序列
        /// </summary>
        /// <remarks>
        /// 外部创建ID唯一值，如果不明确包含创建，则要强制创建外部序列
        /// </remarks>
        /// <param name="ftoPlanTaskDataEntity">业务数据实体</param>
        /// <returns></returns>
        int Create(FtoPlanStaticsDataEntity ftoPlanTaskDataEntity);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="ftoPlanTaskDataEntity">业务数据实体</param>
        /// <returns></returns>
        int Update(FtoPlanStaticsDataEntity ftoPlanTaskDataEntity);

        /// <summary>
        /// 按业务任务Id删除
        /// </summary>
        /// <param name="taskId">业务Id</param>
        /// <returns></returns>
        int RemoveByTaskId(int taskId);

        /// <summary>
        /// 按业务Id删除
        /// </summary>
        /// <param name="planId">业务Id</param>
        /// <returns></returns>
        int RemoveByPlanId(int planId);

        /// <summary>
        /// 按业务任务Id查询
        /// </summary>
        /// <param name="taskId">Task Id</param>
        /// <param name="ftoPlanTaskDataEntity"></param>
        /// <returns></returns>
        int GetByTaskId(int taskId, out FtoPlanStaticsDataEntity ftoPlanTaskDataEntity);

        /// <summary>
        /// 按业务计划Id和开始时间查询
        /// </summary>
        /// <param name="planId">计划Id</param>
        /// <param name="ftoPlanTaskDataEntity"></param>
        /// <returns></returns>
        int GetStaticsByPlanIdAndStartTime(int planId, string startTime, out FtoPlanStaticsDataEntity ftoPlanTaskDataEntity);

        /// <summary>
        /// 按计划Id查询并按开始时间排序
        /// </summary>
        /// <param name="planId">计划Id</param>
        /// <param name="taskStatus">业务状态</param>
        /// <param name="ftoPlanPlanDataEntityList">业务数据实体</param>
        /// <returns></returns>
        int GetTaskByPlanIdAndStatus(int planId, int taskStatus, out List<FtoPlanStaticsDataEntity> ftoPlanPlanDataEntityList);

        /// <summary>
        /// 按计划Id查询并分页
        /// </summary>
        /// <param name="planId">计划Id</param>
        /// <param name="list">业务数据实体</param>
        /// <returns></returns>
        int GetFtoPlanTaskListByPlanId(int planId, int pageNum, int pageSize, out int totalCount, out List<FtoPlanStaticsDataEntity> list);
        /// <summary>
        /// Same as the paged form, with no paging: returns every task of the plan.
        /// </summary>
        int GetFtoPlanTaskListByPlanId(int planId, out int totalCount, out List<FtoPlanStaticsDataEntity> list);

        /// <summary>
        /// The earliest task of the plan.
        /// </summary>
        int GetFirstTaskByPlanId(int planId, out FtoPlanStaticsDataEntity dmsTask);
    }
}
