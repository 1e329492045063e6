using MelvoZa.CustEvent;
using System.Collections.Generic;

namespace MelvoZa.Services
{
    /// <summary>
    /// Service for plans keyed by a string currentKey with a cron expression, separate from the
    /// ID-based plans of ICronTaskManagement.
    /// </summary>
    public interface ICustPlanTaskManagement : IBaseManagement
    {
        /// <summary>
        /// 获取定时计划列表
        /// </summary>
        /// <returns></returns>
        List<CustPlanDto> GetCustPlanList();

        /// <summary>
        /// 获取定时计划
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        CustPlanDto GetCustPlan(int planId);

        /// <summary>
        /// 重新设置自定时间
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="currentKey"></param>
        /// <param name="cron"></param>
        /// <returns></returns>
        int CustPlanChange(string currentKey, int eventId, string cron);

        /// <summary>
        /// 删除定时计划
        /// </summary>
        /// <param name="currentKey"></param>
        /// <returns></returns>
        int CustPlanRemove(string token, string currentKey);
        /// <summary>
        /// 新增定时计划
        /// </summary>
        /// <param name="currentKey"></param>
        /// <param name="cron"></param>
        /// <returns></returns>
        int CustPlanCreate(string currentKey, string cron);
    }
}
