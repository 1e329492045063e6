/*
 * Receives scheduler-wide events from Quartz once PriroRo2JobManager registers it in its
 * constructor, and writes one info log line for job add, delete, interrupt, pause and resume and
 * for scheduler start and shutdown. Every other callback completes at once without doing anything.
 * Each method is virtual, so a subclass can replace any single event without touching the rest.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MelvoZa.Package.Log;
using Quartz;

namespace MelvoZa.Scheduler {
    /// <summary>
    /// 调度程序级事件和初始化/ 后续方法的监听器 的默认实现。SampleSchedulerListener
    /// </summary>
    public class PriroRo2SchedulerListenerBase : ISchedulerListener
    {
        public virtual Task JobAdded(
            IJobDetail jobDetail,
            CancellationToken cancellationToken = default)
        {
            // Reads the entries that both PriroRo2JobManager.AddJob overloads write into the data
            // map, so this log line depends on that layout.
            var dataMap = jobDetail.JobDataMap;
            object jobGroup = dataMap[PriroRo2JobDataKey.GroupName];
            // Convert.ToInt32 turns a missing entry (null) into 0, so a job stored without ids
            // logs 0 rather than failing.
            int jobId = Convert.ToInt32(dataMap[PriroRo2JobDataKey.JobId]);
            int planId = Convert.ToInt32(dataMap[PriroRo2JobDataKey.PlanId]);
            // Jobs put back by ModifyJobTime and EnableJob go through ScheduleJob again, so they
            // can log as added a second time.
            LogManager.Info($"已添加计划 ---> Group:{jobGroup.ToString()}，PanId {planId}，JobId:{jobId}");
            return Task.CompletedTask;
        }

        public virtual Task JobDeleted(
            JobKey jobKey,
            CancellationToken cancellationToken = default)
        {
            // Only the key is available here, so the log shows group and the "jobId_planId" name
            // rather than the separate ids.
            LogManager.Info("已删除计划 ---> " + jobKey.Group + ": " + jobKey.Name);
            return Task.CompletedTask;
        }

        public virtual Task JobInterrupted(
            JobKey jobKey,
            CancellationToken cancellationToken = default)
        {
            LogManager.Info("已停止执行 ---> " + jobKey.Group + ": " + jobKey.Name);
            return Task.CompletedTask;
        }

        /// <summary>
        /// PriroRo2JobManager.DisableJob pauses through PauseJob, which is what reaches this
        /// callback.
        /// </summary>
        public virtual Task JobPaused(
            JobKey jobKey,
            CancellationToken cancellationToken = default)
        {
            LogManager.Info("已暂停计划 ---> " + jobKey.Group + ": " + jobKey.Name);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Resuming is never called by PriroRo2JobManager, so this logs only when another caller
        /// resumes.
        /// </summary>
        public virtual Task JobResumed(
            JobKey jobKey,
            CancellationToken cancellationToken = default)
        {
            LogManager.Info("已恢复计划 ---> " + jobKey.Group + ": " + jobKey.Name);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Left silent; the job-added log already covers new schedules from PriroRo2JobManager.
        /// </summary>
        public virtual Task JobScheduled(
            ITrigger trigger,
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public virtual Task JobsPaused(
            string jobGroup,
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public virtual Task JobsResumed(
            string jobGroup,
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public virtual Task JobUnscheduled(
            TriggerKey triggerKey,
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Scheduler errors are not logged here; a subclass must override this to see them.
        /// </summary>
        public virtual Task SchedulerError(string msg, SchedulerException cause,
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public virtual Task SchedulerInStandbyMode(
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Together with SchedulerStarting and SchedulerStarted, this gives the start and stop
        /// marks in the log; shutting-down and standby stay silent.
        /// </summary>
        public virtual Task SchedulerShutdown(
            CancellationToken cancellationToken = default)
        {
            LogManager.Info("Scheduler Shutdown.");
            return Task.CompletedTask;
        }

        public virtual Task SchedulerShuttingdown(
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public virtual Task SchedulerStarted(
            CancellationToken cancellationToken = default)
        {
            LogManager.Info("Scheduler Started.");
            return Task.CompletedTask;
        }

        public virtual Task SchedulerStarting(
            CancellationToken cancellationToken = default)
        {
            LogManager.Info("Scheduler Starting.");
            return Task.CompletedTask;
        }

        public virtual Task SchedulingDataCleared(
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public virtual Task TriggerFinalized(
            ITrigger trigger,
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public virtual Task TriggerPaused(
            TriggerKey triggerKey,
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public virtual Task TriggerResumed(
            TriggerKey triggerKey,
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public virtual Task TriggersPaused(
            string triggerGroup,
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public virtual Task TriggersResumed(
            string triggerGroup,
            CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }
    }
}
