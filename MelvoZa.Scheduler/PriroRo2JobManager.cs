/*
 * Wraps one Quartz scheduler and manages jobs keyed by a group name plus a (jobId, planId) pair,
 * from which each keyed method rebuilds the same job key and trigger key. Adding a job creates the
 * PriroRo2JobBase subclass, stores it in the job's data map and schedules PriroRo2JobInstance,
 * which reads that object back on each fire. Later calls fetch the object from the data map and
 * call one of its hooks; where the hook returns a bool, a false result stops the Quartz change.
 * The constructor creates and starts the scheduler, so jobs can be added right after construction.
 */
using Quartz;
using Quartz.Impl;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelvoZa.Package.Log;

namespace MelvoZa.Scheduler
{
    /// <summary>
    /// PriroRo2任务管理类
    /// </summary>
    public class PriroRo2JobManager
    {
        /// <summary>
        /// 调度器
        /// </summary>
        public IScheduler Scheduler;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="schedName"></param>
        public PriroRo2JobManager(string schedName)
        {

            // A factory built with no properties takes its settings from Quartz's default
            // configuration sources.
            StdSchedulerFactory factory = new StdSchedulerFactory();
            // A constructor cannot await, so it blocks on the task until the scheduler exists.
            this.Scheduler = factory.GetScheduler().Result;
            //调度的侦听器
            this.Scheduler.ListenerManager.AddSchedulerListener(new PriroRo2SchedulerListenerBase());
            // Start is not awaited, so the constructor can return before the scheduler is running;
            // jobs scheduled in the meantime wait until it starts firing.
            this.Scheduler.Start();   //启动任务

        }

        /// <summary>
        /// 添加任务，指定时间间隔 秒
        /// </summary>
        /// <param name="group">任务分组</param>
        /// <param name="jobId">任务Id</param>
        /// <param name="planId">计划Id</param>
        /// <param name="repeatCount">无限 -1</param>
        /// <param name="minutes"></param>
        /// <returns></returns>
        public async Task AddJob<T>(string group, int jobId, int planId, int repeatCount, int minutes)
            where T : PriroRo2JobBase
        {
            // The name is "jobId_planId", e.g. jobId 12 and planId 3 give "12_3"; the same string
            // names both the job and its trigger inside the group, which is how the other methods
            // find the trigger from the job's ids.
            string jobName = JobCommon.GetJobName(jobId, planId);
            string groupName = group.ToString();
            // A second add with the same group and ids throws instead of replacing the existing
            // job and trigger.
            bool existsJob = await this.CheckExistsJob(group, jobId, planId);
            if (existsJob)
            {
                throw new PriroRo2SchedulerException("PriroRo2JobManager.AddJob==>添加了重复的任务，groupName:" + groupName + ",jobName:" + jobName);
            }

            // T needs a public constructor taking (int, int); if the base constructor throws
            // because either id is 0, Activator surfaces it wrapped in a
            // TargetInvocationException.
            PriroRo2JobBase job = Activator.CreateInstance(typeof(T), jobId, planId) as PriroRo2JobBase;
            IDictionary<string, object> dataMap = new Dictionary<string, object>();
            // The job object travels in the data map; PriroRo2JobInstance reads it under this key,
            // and the other methods here fetch it to call its hooks or set ParamList.
            dataMap.Add(PriroRo2JobDataKey.PriroRo2Job, job);
            dataMap.Add(PriroRo2JobDataKey.JobId, jobId);
            dataMap.Add(PriroRo2JobDataKey.PlanId, planId);
            // JobId, PlanId and GroupName are also stored separately, and
            // PriroRo2SchedulerListenerBase.JobAdded reads them for its log line.
            dataMap.Add(PriroRo2JobDataKey.GroupName, group);

            // 定义这个工作，并将其绑定到Job实现类
            JobKey jobKey = new JobKey(jobName, groupName);
            IJobDetail jobDetail = JobBuilder.Create<PriroRo2JobInstance>().WithIdentity(jobKey).SetJobData(new JobDataMap(dataMap)).Build();

            //触发器
            TriggerKey triggerKey = new TriggerKey(jobName, groupName);
            // StartNow makes the first fire happen at scheduling time rather than one interval
            // later.
            ITrigger trigger = TriggerBuilder.Create().WithIdentity(triggerKey).StartNow().WithSimpleSchedule(x =>
            {
                // Quartz treats -1 as repeat forever; otherwise the count is extra fires after the
                // first, so repeatCount 2 with minutes 5 fires at start, start+5 and start+10
                // minutes, three runs in all.
                x.WithRepeatCount(repeatCount);
                // The interval is in whole minutes.
                x.WithIntervalInMinutes(minutes);
                return;
            }).Build();

            // Job and trigger are stored together in one call, so a failure here leaves neither of
            // them behind.
            await this.Scheduler.ScheduleJob(jobDetail, trigger);
            LogManager.Info($"repeatCount:{repeatCount}");
        }

        /// <summary>
        /// 添加任务 使用cron表达式
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="group">任务分组</param>
        /// <param name="jobId">任务Id</param>
        /// <param name="planId">计划Id</param>
        /// <param name="cron">cron表达式</param>
        /// <returns></returns>
        public async Task AddJob<T>(string group, int jobId, int planId, string cron)
          where T : PriroRo2JobBase
        {
            // An invalid expression throws a plain Exception before anything is looked up or
            // stored, unlike the duplicate case below, which throws PriroRo2SchedulerException.
            if (!CronExpression.IsValidExpression(cron))
            {
                throw new Exception(string.Format("添加计划失败,jobId -> {0},Cron表达式错误 -> {1}", jobId, cron));
            }
            string jobName = JobCommon.GetJobName(jobId, planId);
            string groupName = group.ToString();
            bool existsJob = await this.CheckExistsJob(group, jobId, planId);
            if (existsJob)
            {
                throw new PriroRo2SchedulerException("PriroRo2JobManager.AddJob==>添加了重复的任务，groupName:" + groupName + ",jobName:" + jobName);
            }

            // Same construction and data map layout as the interval overload, so every other
            // method treats both kinds of job alike.
            PriroRo2JobBase job = Activator.CreateInstance(typeof(T), jobId, planId) as PriroRo2JobBase;
            IDictionary<string, object> dataMap = new Dictionary<string, object>();
            dataMap.Add(PriroRo2JobDataKey.PriroRo2Job, job);
            dataMap.Add(PriroRo2JobDataKey.JobId, jobId);
            dataMap.Add(PriroRo2JobDataKey.PlanId, planId);
            dataMap.Add(PriroRo2JobDataKey.GroupName, group);

            // 定义这个工作，并将其绑定到Job实现类
            JobKey jobKey = new JobKey(jobName, groupName);
            IJobDetail jobDetail = JobBuilder.Create<PriroRo2JobInstance>().WithIdentity(jobKey).SetJobData(new JobDataMap(dataMap)).Build();

            // 创建一个触发器
            TriggerKey triggerKey = new TriggerKey(jobName, groupName);

            //10 20 30 * * ? ==》每天10:20:30执行
            ITrigger trigger = TriggerBuilder.Create().StartNow().WithIdentity(triggerKey).WithCronSchedule(cron).Build();

            await this.Scheduler.ScheduleJob(jobDetail, trigger);

            LogManager.Info($"{cron}");
        }

        /// <summary>
        /// 修改任务计划时间 cron表达式
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="jobGroup"></param>
        /// <param name="jobId"></param>
        /// <param name="planId"></param>
        /// <param name="newCron"></param>
        /// <returns></returns>
        public async Task ModifyJobTime<T>(string jobGroup, int jobId, int planId, string newCron)
          where T : PriroRo2JobBase
        {
            // The expression is checked before the existence test, so a bad expression fails even
            // when the job would have been added.
            if (!CronExpression.IsValidExpression(newCron))
            {
                throw new Exception(string.Format("修改计划失败,jobId -> {0},Cron表达式错误 -> {1}", jobId, newCron));
            }
            string jobName = JobCommon.GetJobName(jobId, planId);
            // When no job exists under this key, the method falls through to AddJob<T> with the
            // new expression, so it acts as add-or-update.
            bool existsJob = await this.CheckExistsJob(jobGroup, jobId, planId);
            if (existsJob)
            {
                var triggerKey = new TriggerKey(jobName, jobGroup);
                // While the trigger is Blocked the method only logs and returns normally, so the
                // caller cannot tell from the result that nothing changed.
                if ((await this.Scheduler.GetTriggerState(triggerKey)) == TriggerState.Blocked)
                {
                    LogManager.Info("PriroRo2JobManager.ModifyJobTime==>当前任务正在执行，不能修改计划时间");
                    return;
                }
                try
                {
                    var jobKey = new JobKey(jobName, jobGroup);
                    var jobDetail = await this.Scheduler.GetJobDetail(jobKey);
                    var job = jobDetail.JobDataMap[PriroRo2JobDataKey.PriroRo2Job] as PriroRo2JobBase;
                    // A data map without a PriroRo2JobBase skips the change, as does OnModifyJob
                    // returning false.
                    bool needModifyJobTime = job != null;
                    if (needModifyJobTime)
                    {
                        needModifyJobTime = await job.OnModifyJob();
                    }
                    if (needModifyJobTime)
                    {
                        var trigger = await this.Scheduler.GetTrigger(triggerKey);
                        // A trigger created by the interval overload is not an ICronTrigger, so
                        // this cast gives null for such jobs.
                        ICronTrigger cronTrigger = trigger as ICronTrigger;
                        // A job first added with a simple interval has no cron trigger; a new one
                        // is built here and replaces the stored trigger.
                        if (cronTrigger == null)
                        {
                            cronTrigger = (ICronTrigger)TriggerBuilder.Create().StartNow().WithIdentity(triggerKey).WithCronSchedule(newCron).ForJob(jobName, jobGroup).Build();
                            // RescheduleJob swaps the stored trigger under the same key for the
                            // new cron trigger and keeps the existing job.
                            await this.Scheduler.RescheduleJob(triggerKey, cronTrigger);
                        }
                        else
                        {
                            // The same expression string leaves the schedule untouched; the
                            // comparison is on exact text, so an equivalent expression written
                            // differently still counts as a change.
                            if (cronTrigger.CronExpressionString != newCron)
                            {
                                // The expression is set on the fetched trigger object, which is
                                // then scheduled again together with the jobDetail fetched before
                                // deletion, so the job keeps its key and its data map.
                                cronTrigger.CronExpressionString = newCron;

                                //1、暂停触发器
                                await this.Scheduler.PauseTrigger(triggerKey);

                                //2、移除触发器中的任务
                                await this.Scheduler.UnscheduleJob(triggerKey);

                                //3、删除任务
                                await this.Scheduler.DeleteJob(jobKey);

                                //4、重新加入
                                await this.Scheduler.ScheduleJob(jobDetail, cronTrigger);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure inside, including one thrown by OnModifyJob, is rethrown as
                    // PriroRo2SchedulerException with the message and stack trace folded into the
                    // text; the original exception is not kept as an inner exception.
                    throw new PriroRo2SchedulerException("PriroRo2JobManager.ModifyJobTime==>Message:" + ex.Message + ",StackTrace:"
                        + ex.StackTrace);
                }
                // Also reached when the hook refused or the expression was unchanged, so this log
                // line does not prove a change was made.
                LogManager.Info($"{newCron}");
            }
            else
            {
                await this.AddJob<T>(jobGroup, jobId, planId, newCron);
            }
        }

        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="jobGroup">任务分组</param>
        /// <param name="jobId">任务Id</param>
        /// <param name="planId">计划Id</param>
        /// <returns></returns>
        public async Task DeleteJob(string jobGroup, int jobId, int planId)
        {
            // A job that does not exist is a silent no-op, as in the other keyed methods.
            string jobName = JobCommon.GetJobName(jobId, planId);
            bool existsJob = await this.CheckExistsJob(jobGroup, jobId, planId);
            if (existsJob)
            {
                var triggerKey = new TriggerKey(jobName, jobGroup);
                // A Blocked trigger keeps the job in place; the method logs and returns without an
                // exception.
                if ((await this.Scheduler.GetTriggerState(triggerKey)) == TriggerState.Blocked)
                {
                    LogManager.Info("PriroRo2JobManager.DeleteJob==>当前任务正在执行，不能禁用");
                    return;
                }
                var jobKey = new JobKey(jobName, jobGroup);
                var jobDetail = await this.Scheduler.GetJobDetail(jobKey);
                var job = jobDetail.JobDataMap[PriroRo2JobDataKey.PriroRo2Job];

                var obj = job as PriroRo2JobBase;
                if (obj != null)
                {
                    try
                    {
                        // OnDelete decides; false leaves the job and its trigger scheduled with no
                        // log and no exception.
                        var canDelete = await obj.OnDelete();
                        if (canDelete)
                        {
                            //1、暂停触发器
                            await this.Scheduler.PauseTrigger(triggerKey);

                            //2、移除触发器中的任务
                            await this.Scheduler.UnscheduleJob(triggerKey);

                            //3、删除任务
                            await this.Scheduler.DeleteJob(jobKey);
                        }

                    }
                    catch (Exception ex)
                    {
                        // Errors from the hook or from Quartz come back as
                        // PriroRo2SchedulerException with the original message and stack trace in
                        // the text.
                        throw new PriroRo2SchedulerException("PriroRo2JobManager.DeleteJob==>Message:" + ex.Message + ",StackTrace:" + ex.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// 停用任务
        /// </summary>
        /// <param name="jobGroup">任务分组</param>
        /// <param name="jobId">任务Id</param>
        /// <param name="planId">计划Id</param>
        /// <returns></returns>
        public async Task DisableJob(string jobGroup, int jobId, int planId)
        {
            string jobName = JobCommon.GetJobName(jobId, planId);
            bool existsJob = await this.CheckExistsJob(jobGroup, jobId, planId);
            if (existsJob)
            {
                var triggerKey = new TriggerKey(jobName, jobGroup);
                // Same Blocked rule as deletion: the method logs and returns without pausing.
                if ((await this.Scheduler.GetTriggerState(triggerKey)) == TriggerState.Blocked)
                {
                    LogManager.Info("PriroRo2JobManager.DeleteJob==>当前任务正在执行，不能禁用");
                    return;
                }
                var jobKey = new JobKey(jobName, jobGroup);
                var jobDetail = await this.Scheduler.GetJobDetail(jobKey);
                var job = jobDetail.JobDataMap[PriroRo2JobDataKey.PriroRo2Job];

                var obj = job as PriroRo2JobBase;
                if (obj != null)
                {
                    try
                    {
                        // OnDisable returning false leaves the job running on its schedule.
                        var canDisable = await obj.OnDisable();
                        if (canDisable)
                        {
                            // PauseJob pauses every trigger of the job; the pause lasts until
                            // EnableJob replaces the trigger.
                            await this.Scheduler.PauseJob(jobKey);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new PriroRo2SchedulerException("PriroRo2JobManager.DisableJob==>Message:" + ex.Message + ",StackTrace:" + ex.StackTrace);
                    }

                }
            }
        }

        /// <summary>
        /// 启用任务
        /// </summary>
        /// <param name="jobGroup">任务分组</param>
        /// <param name="planId">计划Id</param>
        /// <returns></returns>
        public async Task EnableJob(string jobGroup, int jobId, int planId)
        {
            string jobName = JobCommon.GetJobName(jobId, planId);
            string groupName = jobGroup.ToString();
            bool existsJob = await this.CheckExistsJob(jobGroup, jobId, planId);
            if (existsJob)
            {
                // No Blocked check and no veto hook here, unlike disable and delete.
                TriggerKey triggerKey = new TriggerKey(jobName, groupName);
                // The stored trigger's schedule is kept, whether it is a cron or a minute interval.
                ITrigger trigger = await this.Scheduler.GetTrigger(triggerKey);
                // The schedule builder carries the old trigger's settings; for an interval trigger
                // it carries the original repeat count, so a trigger with repeatCount 5 paused
                // after three fires gets six more fires after enabling.
                IScheduleBuilder schedule = trigger.GetScheduleBuilder();
                JobKey jobKey = new JobKey(jobName, groupName);
                IJobDetail detali = await this.Scheduler.GetJobDetail(jobKey);
                var obj = detali.JobDataMap[PriroRo2JobDataKey.PriroRo2Job];
                var job = obj as PriroRo2JobBase;


                //1、暂停触发器 
                await this.Scheduler.PauseTrigger(triggerKey);

                //2、移除触发器中的任务
                await this.Scheduler.UnscheduleJob(triggerKey);

                //3、删除任务
                await this.Scheduler.DeleteJob(jobKey);

                //重新添加
                ITrigger ctrigger = TriggerBuilder.Create().StartNow().WithIdentity(triggerKey).WithSchedule(schedule).Build();

                // The new trigger starts unpaused, which is what undoes the pause set by
                // DisableJob.
                await this.Scheduler.ScheduleJob(detali, ctrigger);

                if (job != null)
                {
                    // OnEnable runs only after the job is back in the scheduler, and it cannot
                    // cancel the re-enable.
                    await job.OnEnable();
                }
            }
        }

        /// <summary>
        /// 立即执行任务
        /// </summary>
        /// <param name="jobGroup"></param>
        /// <param name="jobId"></param>
        /// <param name="planId"></param>
        /// <param name="paramList"></param>
        /// <returns></returns>
        public async Task TriggerJob(string jobGroup, int jobId, int planId, params object[] paramList)
        {
            string jobName = JobCommon.GetJobName(jobId, planId);
            bool existsJob = await this.CheckExistsJob(jobGroup, jobId, planId);
            if (existsJob)
            {
                var jobKey = new JobKey(jobName, jobGroup);
                var jobDetail = await this.Scheduler.GetJobDetail(jobKey);

                // Parameters are attached to the job object in the data map;
                // PriroRo2JobInstance.Execute reads them and sets ParamList back to null, so they
                // go to one run only.
                var job = jobDetail.JobDataMap[PriroRo2JobDataKey.PriroRo2Job] as PriroRo2JobBase;
                if (job != null)
                {
                    job.ParamList = paramList;
                }

                // Fires the job once now, outside its schedule; the regular trigger is unaffected.
                await this.Scheduler.TriggerJob(jobKey);

            }
        }

        /// <summary>
        /// 停止执行任务
        /// </summary>
        /// <param name="jobGroup"></param>
        /// <param name="jobId"></param>
        /// <param name="planId"></param>
        /// <returns></returns>
        public async Task StopJob(string jobGroup, int jobId, int planId)
        {
            string jobName = JobCommon.GetJobName(jobId, planId);
            bool existsJob = await this.CheckExistsJob(jobGroup, jobId, planId);
            if (existsJob)
            {
                var jobKey = new JobKey(jobName, jobGroup);
                var jobDetail = await this.Scheduler.GetJobDetail(jobKey);

                var job = jobDetail.JobDataMap[PriroRo2JobDataKey.PriroRo2Job] as PriroRo2JobBase;
                if (job != null)
                {
                    // The job's own Stop hook runs first, then Quartz is asked to interrupt every
                    // running execution of this job key.
                    await job.Stop();
                }

                await this.Scheduler.Interrupt(jobKey);
            }
        }

        /// <summary>
        /// 获取任务执行状态
        /// </summary>
        /// <param name="jobGroup"></param>
        /// <param name="jobId"></param>
        /// <param name="planId"></param>
        /// <returns></returns>
        public async Task<TriggerState> GetTriggerState(string jobGroup, int jobId, int planId)
        {

            // No existence check is made; for an unknown key Quartz reports TriggerState.None.
            string jobName = JobCommon.GetJobName(jobId, planId);
            TriggerKey triggerKey = new TriggerKey(jobName, jobGroup);
            return await this.Scheduler.GetTriggerState(triggerKey);
        }

        /// <summary>
        /// 检查任务是否存在
        /// </summary>
        /// <param name="jobGroup">任务分组</param>
        /// <param name="jobId">任务Id</param>
        /// <param name="planId">计划Id</param>
        /// <returns></returns>
        public async Task<bool> CheckExistsJob(string jobGroup, int jobId, int planId)
        {
            string jobName = JobCommon.GetJobName(jobId, planId);
            JobKey jobKey = new JobKey(jobName, jobGroup);
            // Only the job key is checked, not whether a trigger exists for it.
            return await this.Scheduler.CheckExists(jobKey);
        }

        /// <summary>
        /// 关闭任务
        /// </summary>
        /// <returns></returns>
        public async Task Shutdown()
        {
            if (this.Scheduler.IsStarted)
            {
                // Shutdown here does not wait for running jobs to complete.
                await this.Scheduler.Shutdown();
            }
        }
    }
}
