/*
 * Runs an incremental sync inside Authorize by first registering a union task through the API and
 * then resuming from the recorded time of the plan's end operation. With no end operation or no
 * recorded time, it hands the same task to DiffSyncByFirstHandler instead.
 */
namespace MelvoZa.UnionSync.Core
{
    using System;
    using System.Threading.Tasks;
    using MelvoZa.Api;
    using MelvoZa.Scheduler;

    /// <summary>
    /// 增量同步
    /// </summary>
    public class DiffSyncByNextHandler : SyncHandlerBase
    {
        /// <inheritdoc/>
        public override Task<SyncResult> Sync(PriroRo2JobBase job, PriroRo2UnionSyncTask lastTask = null)
        {
            // Job is set before Authorize so that BuildTask and the delegated handler can read it.
            Job = job;
            string sourceToken = UnionUtil.Instance.SourceToken;
            return Authorize(async (SyncResult result) =>
            {
                var task = this.BuildTask(result);
                int taskId = UnionUtil.Instance.PriroRo2Api.CreateTask(UnionUtil.Instance.SourceToken, task);
                task.TaskId = taskId;
                this.UnionTask = task;
                // The task is created before this check, so a failed result still gets a task id.
                if (!result.IsSuccess)
                {
                    return result;
                }

                DateTime? finishDateTime = null;
                string endOperatioionId = this.Plan.EndOperationId;
                if (string.IsNullOrEmpty(endOperatioionId))
                {
                    // The fallback reuses this task, Job, Plan and TargetToken.
                    return await new DiffSyncByFirstHandler() { UnionTask = task, Job = this.Job, Plan = this.Plan, TargetToken = this.TargetToken }.Sync(null);
                }

                var dt = UnionUtil.Instance.PriroRo2Api.GetSynWatchFileDateTime(sourceToken, endOperatioionId);
                if (string.IsNullOrEmpty(dt))
                {
                    return await new DiffSyncByFirstHandler() { UnionTask = task, Job = this.Job, Plan = this.Plan, TargetToken = this.TargetToken }.Sync(null);
                }

                finishDateTime = UnionUtil.ToDate(dt, DateTime.MinValue);
                // Adding one millisecond starts the sync just after the recorded time, so
                // 10:00:00.000 becomes 10:00:00.001.
                finishDateTime = finishDateTime.Value.AddMilliseconds(1);
                var queueInfo = new DiffSyncQueueInfo
                {
                };
                queueInfo.Sync(this, finishDateTime.Value, "");
                // Only this path calls FinishedTask here.
                this.FinishedTask();
                return result;
            });
        }
    }
}
