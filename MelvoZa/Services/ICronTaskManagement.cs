using MelvoZa.CronTask;
using System.Collections.Generic;

namespace MelvoZa.Services
{
    /// <summary>
    /// Service for timed plans and the tasks under them. Plans and tasks are kept as separate
    /// entities, and tasks are listed by plan ID.
    /// </summary>
    public interface ICronTaskManagement : IBaseManagement
    {
        /// <summary>
        /// 新增定时计划
        /// </summary>
        /// <param name="token">授权码</param>
        /// <param name="model">定时计划实体</param>
        /// <param name="planId">计划ID</param>
        /// <returns>0为成功</returns>
        int AddCronPlan(string token, PriroRo2CronPlan model, out int planId, out int jobId);

        /// <summary>
        /// 修改定时计划
        /// </summary>
        /// <param name="token">授权码</param>
        /// <param name="model">定时计划实体</param>
        /// <returns>0为成功</returns>
        int UpdateCronPlan(string token, PriroRo2CronPlan model);

        /// <summary>
        /// 删除定时计划
        /// </summary>
        /// <param name="token">授权码</param>
        /// <param name="planId">计划ID</param>
        /// <returns>0为成功</returns>
        int RemoveCronPlan(string token, int planId);

        /// <summary>
        /// 获取定时计划列表
        /// </summary>
        /// <returns></returns>
        List<PriroRo2CronPlan> GetCronPlanList();

        /// <summary>
        /// 获取定时计划
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        PriroRo2CronPlan GetCronPlan(int planId);

        /// <summary>
        /// 分页查询定时任务
        /// </summary>
        /// <param name="pNumber"></param>
        /// <param name="pSize"></param>
        /// <returns></returns>
        int GetPageList(int pNumber, int pSize, out int count, out IList<PriroRo2CronPlanDto> list);

        /// <summary>
        /// 添加定时任务
        /// </summary>
        /// <param name="eInModel"></param>
        /// <param name="taskId"></param>
        /// <returns></returns>
        int AddCronTask(string token, PriroRo2CronTask eInModel, out int taskId);

        /// <summary>
        /// 修改定时任务
        /// </summary>
        /// <param name="eInModel"></param>
        /// <returns></returns>
        int UpdateCronTask(string token, PriroRo2CronTask eInModel);

        /// <summary>
        /// 获取定时任务
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="eOutModel"></param>
        /// <returns></returns>
        int GetCronTask(int taskId, out PriroRo2CronTask eOutModel);

        /// <summary>
        /// （分页获取计划任务列表
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        int GetListByPlanId(int planId, int pageNum, int pageSize, out int totalCount, out List<PriroRo2CronTask> list);

        /// <summary>
        /// 获取任务近几次触发时间
        /// </summary>
        /// <param name="cronStr"></param>
        /// <param name="numTimes"></param>
        /// <param name="list"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        int GetTaskFireTimeBase(string cronStr, int numTimes, out List<string> list, string format = "");

    }
}
