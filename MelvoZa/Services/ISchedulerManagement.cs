using System;
using System.Collections.Generic;
using MelvoZa.Scheduler;

namespace MelvoZa.Services
{
    /// <summary>
    /// 定时任务部分功能的服务性接口
    /// 支持对定时任务的增删改查
    /// </summary>
    public interface ISchedulerManagement : IBaseManagement
    {
        /// <summary>
        /// 新建任务
        /// </summary>
        /// <param name="planFunc">当定时器触发时执行的委托</param>
        int CreateScheduler(string token,string jobCron,SchedulerJobGroup jobGroup, JobType jobType, Func<int, (int platFormId,int updateKind)> planFunc);

        /// <summary>
        /// 新建定时任务
        /// </summary>
        /// <param name="planFunc">当定时器触发时执行的委托</param>
        int CreateScheduler(string jobCron, SchedulerJobGroup jobGroup, JobType jobType, Func<int, (int platFormId, int updateKind)> planFunc);

        /// <summary>
        /// 修改指定任务
        /// </summary>
        /// <param name="jobId">要修改的任务的ID</param>
        /// <param name="jobCron">要修改的值</param>
        int UpdateScheduler(string token,int jobId,string jobCron);

        /// <summary>
        /// Same as the overload above but without a token, for callers that run with no user
        /// session.
        /// </summary>
        int UpdateScheduler( int jobId, string jobCron);

        /// <summary>
        /// 删除指定的定时任务
        /// </summary>
        /// <param name="token">登录口令</param>
        /// <param name="jobId">要删除各的任务id</param>
        int DeleteScheduler(string token, int jobId);

        /// <summary>
        /// 查询指定的定时任务
        /// </summary>
        int GetSchedulerByJobId(int jobId, out PriroRo2Scheduler priroro2Scheduler);

        /// <summary>
        /// 设置定时任务的启动状态 （暂停或者开始）
        /// 修改任务状态为正常或者暂停
        /// 不更新触发器的状态
        /// </summary>
        /// <param name="jobId">任务id</param>
        /// <param name="isEnabled">状态为开启或者禁用"</param>
        /// <param name="token">用户令牌</param>
        int EnabledScheduler(int jobId, bool isEnabled, string token = "");

        /// <summary>
        /// 触发指定的任务，根据id
        /// </summary>
        /// <param name="jobId">要操作的任务的id</param>
        /// <param name="token">用户标识</param>
        /// <param name="otherMsgParameter">约定的委托的参数值</param>
        int TriggerScheduler(int jobId, string token="",string otherMsgParameter = "");

        
        /// <summary>
        /// 使任务停止，任务被标记为 战栗
        /// </summary>
        /// <param name="jobId">任务id</param>
        /// <param name="token">用户标识</param>
        int StopScheduler(int jobId, string token="");


        /// <summary>
        /// 获取组下的定时器
        /// </summary>
        int GetByGroup(SchedulerJobGroup groupType,out List<PriroRo2Scheduler> schedulerList);
    }
}
