/*
 * Resumes an incremental sync of a plan after authorization, reusing the task passed in as
 * lastTask rather than creating a new one. Inside the authorization callback it looks up the
 * plan's last logged operation. With no operation id it hands the whole run to a
 * DiffSyncByFirstHandler. Otherwise it runs the diff queue starting just after that operation's
 * recorded time. Except on that hand-off, the returned Task is already completed and carries the
 * authorization result.
 */
using MelvoZa.Package.Log;
using MelvoZa.Scheduler;
using MelvoZa.UnionSync;
using MelvoZa.UnionSync.Core;
using MelvoZa.UnionSync.Core.Model;
using System;
using System.Threading.Tasks;

namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// 差异增量同步 继续同步
    /// </summary>
    public class DiffSyncContinueHandler : SyncHandlerBase
    {
        /// <summary>
        /// 差异增量同步 继续同步
        /// </summary>
        /// <param name="job"></param>
        /// <param name="lastTask"></param>
        /// <returns></returns>
        public override Task<SyncResult> Sync(PriroRo2JobBase job, PriroRo2UnionSyncTask lastTask = null)
        {
            this.Job = job;
            // The source token is read once, before authorization, and reused for both server
            // lookups inside the callback.
            var token = UnionUtil.Instance.SourceToken;
            return Authorize(result =>
            {
                UnionTask = lastTask;
                //授权失败
                if (!result.IsSuccess)
                {
                    // A failed authorization is recorded on the existing task (status, reason,
                    // code), and the task is finished before returning.
                    UnionTask.TaskStatus = UnionTaskStatus.Error;
                    UnionTask.ErrorMsg = result.Reason;
                    UnionTask.ErrorCode = result.PriroRo2ErrorCode;
                    this.FinishedTask();
                    return Task.FromResult(result);
                }
                //获取方案id
                var targetFolderId = this.Plan.TargetFolderId;
                var sourceFolderId = this.Plan.SourceFolderId;
                var sourceFolderRelativePath = this.Plan.SourceFolderRelativePath;
                var planId = this.Plan.PlanId;
                DateTime? queryStartTime = null;
                //获取最后一条同步成功记录
                string lastOuid = string.Empty;
                // Item2 holds the log entry; a null entry leaves lastOuid empty and leads to the
                // hand-off below.
                var lastLog = UnionUtil.Instance.PriroRo2Api.GetLastLogByPlanId(token, planId);
                if (lastLog.Item2 != null)
                {
                    lastOuid = lastLog.Item2.OperationId;
                }
                if (string.IsNullOrEmpty(lastOuid))
                {
                    //最后一条同步成功记录为空  跳转为立刻同步
                    DiffSyncByFirstHandler diffSyncByFirstHandler = new DiffSyncByFirstHandler()
                    {
                        UnionTask = this.UnionTask,
                        Job = this.Job,
                        Plan = this.Plan,
                        TargetToken = this.TargetToken
                    };
                    // The new handler gets this handler's task, job, plan and target token, and
                    // its Task is returned directly, so FinishedTask below is not reached on this
                    // path.
                    return diffSyncByFirstHandler.Sync(null);
                }
                else
                {
                    //存在最后一条同步成功记录
                    //获取开始时间
                    var time = UnionUtil.Instance.PriroRo2Api.GetSynWatchFileDateTime(token, lastOuid);
                    // An unparsable time becomes DateTime.MinValue, so the sync starts from the
                    // earliest change.
                    queryStartTime = UnionUtil.ToDate(time, DateTime.MinValue);
                    // Moves the start one millisecond past the recorded time so the window begins
                    // strictly after it, e.g. 10:00:00.000 becomes 10:00:00.001; DateTime.MinValue
                    // plus 1 ms is still valid.
                    queryStartTime = queryStartTime.Value.AddMilliseconds(1.0);
                    DiffSyncQueueInfo diffSyncQueueInfo = new DiffSyncQueueInfo();
                    // Runs synchronously, given this handler for its task and plan, with the
                    // plan's EndOperationId as the other bound.
                    diffSyncQueueInfo.Sync(this, queryStartTime.Value, this.Plan.EndOperationId);
                }
                // Reached only after the diff queue returns, so the task is finished once the
                // whole incremental pass is done.
                this.FinishedTask();
                return Task.FromResult(result);
            });
        }


    }
}
