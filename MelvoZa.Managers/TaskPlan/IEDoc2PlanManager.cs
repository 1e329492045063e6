using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.TaskPlan
{
    /// <summary>
    /// Scheduled plans. Callers reach plans by name as well as by id, and DeletePlan works by name,
    /// so names act as identifiers.
    /// </summary>
    public interface IEDoc2PlanManager
    {
        /// <summary>
        /// 根据计划名称获取计划
        /// </summary>
        /// <param name="planName"></param>
        /// <param name="planEntity"></param>
        /// <returns></returns>
        int GetPlanByPlanName(string planName,out DmsPlanDataEntity planEntity);

        /// <summary>
        /// 根据计划ID获取计划
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="planEntity"></param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">PriroRoErrorCode.ErrorPlanNotFound 计划不存在 </exception>
        int GetPlanByPlanId(int planId, out DmsPlanDataEntity planEntity);

        /// <summary>
        /// 获取所有计划计划
        /// </summary>
        /// <param name="planEntityList"></param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">PriroRoErrorCode.ErrorPlanNotFound 计划不存在 </exception>
        int GetAllPlan(out List<DmsPlanDataEntity> planEntityList);

        /// <summary>
        /// 新建计划
        /// </summary>
        /// <param name="planEntity"></param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">PriroRoErrorCode.ErrorPlanNotFound 计划不存在 </exception>
        int CreatePlan(DmsPlanDataEntity planEntity);

        /// <summary>
        /// 修改计划
        /// </summary>
        /// <param name="entity"></param>
        /// <exception cref="PriroRo2CommonException">PriroRoErrorCode.ErrorPlanNotFound 计划不存在 </exception>
        int ChangePlan(DmsPlanDataEntity entity);

        /// <summary>
        /// 删除计划，同时删除关联的任务
        /// </summary>
        /// <param name="planName"></param>
        /// <exception cref="PriroRo2CommonException">PriroRoErrorCode.ErrorPlanNotFound 计划不存在 </exception>
        int DeletePlan(string planName);
    }
}
