using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.TaskPlan
{
    /// <summary>
    /// Tasks belong to plans by planId. DeleteTaskByPlanId removes every task of that plan, which
    /// DeletePlan's summary says it also does.
    /// </summary>
    public interface IEDoc2TaskManager
    {

        /// <summary>
        /// 根据计划获取任务列表
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="taskList"></param>
        /// <returns></returns>
        int GetTaskByPlanId(int planId,out List<DmsTaskDataEntity> taskList);

        /// <summary>
        /// 根据计划获取删除指定的任务
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">PriroRoErrorCode.ErrorTastNotFound</exception>
        int DeleteTaskByPlanId(int planId);

        /// <summary>
        /// 删除任务
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">PriroRoErrorCode.ErrorTastNotFound 任务不存在 </exception>
        int DeleteTaskByTaskName(string taskName);

        /// <summary>
        /// 创建新任务
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">PriroRoErrorCode.ErrorTastNotFound 任务不存在 </exception>
        int CreateTask(DmsTaskDataEntity entity);

        /// <summary>
        /// 修改任务
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">PriroRoErrorCode.ErrorTastNotFound 任务不存在 </exception>
        int ChangeTask(DmsTaskDataEntity entity);

        /// <summary>
        /// 获取所有任务
        /// </summary>
        /// <param name="taskList"></param>
        /// <returns></returns>
        int GetAllTask(out List<DmsTaskDataEntity> taskList);

    }
}
