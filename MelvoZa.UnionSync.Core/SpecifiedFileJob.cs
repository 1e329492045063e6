/*
 * A scheduled job that serves file-approval sync requests for one plan. Run loops while IsRun is
 * true, polling the plan's queue from SpecifiedFileSyncQueueManager and sleeping ten seconds
 * whenever it is missing or empty. Each dequeued SyncParameter goes to a new background task,
 * which loads the union task by id and syncs it with a SpecifiedFileHandler. Stop, OnDelete and
 * OnDisable clear IsRun so the loop ends after its current pass. OnEnable sets IsRun again but
 * does not itself restart the loop.
 */
using MelvoZa.Package.Log;
using MelvoZa.Scheduler;

using System;
using System.Threading.Tasks;

namespace MelvoZa.UnionSync.Core
{
    public class SpecifiedFileJob : PriroRo2JobBase
    {

        public SpecifiedFileJob(int jobId, int planId) : base(jobId, planId)
        {
        }

        public bool IsRun { get; set; } = true;

        public override Task<bool> OnDelete()
        {
            bool isBreak = false;
            IsRun = false;
            return Task.FromResult(isBreak);
        }

        public override Task<bool> OnDisable()
        {
            bool isBreak = false;
            IsRun = false;
            return Task.FromResult(isBreak);
        }

        public override Task OnEnable()
        {
            IsRun = true;
            return Task.FromResult(true);
        }

        /// <summary>
        /// Changing the schedule needs no work here and always reports true.
        /// </summary>
        public override Task<bool> OnModifyJob()
        {
            return Task.FromResult(true);
        }

        public override Task Stop()
        {
            IsRun = false;
            return Task.FromResult(true);
        }


        /// <summary>
        /// Returns once IsRun is cleared. It polls the plan's queue and sleeps 10 seconds while the
        /// queue is missing or empty.
        /// </summary>
        public override Task Run(params object[] paramList)
        {
            while (IsRun)
            {
                try
                {
                    // The queue is looked up on every pass, so a queue created after the job
                    // started is still found.
                    var queue = SpecifiedFileSyncQueueManager.GetFileQueue(PlanId);
                    if (queue == null || queue.Count == 0)
                    {
                        System.Threading.Thread.Sleep(10000);
                        continue;
                    }
                    // TryDequeue fails when the queue was emptied in the meantime; the loop then
                    // simply polls again. The queue is its own lock, as in JoinQueue.
                    SyncParameter param;
                    bool dequeued;
                    lock (queue) dequeued = queue.TryDequeue(out param);
                    if (dequeued)
                    {
                        // The sync runs on its own task and is not awaited. The loop dequeues the
                        // next parameter at once, so several syncs for the plan can run at the
                        // same time. The parameter is passed as the state object and cast back
                        // inside.
                        Task.Factory.StartNew(async pa =>
                         {
                             SyncParameter syncParameter = (SyncParameter)pa;
                             SyncHandlerBase syncHandler = new SpecifiedFileHandler(syncParameter);
                             try
                             {
                                 // The task id carried in the parameter selects the existing union
                                 // task, which is handed to the handler as its first task.
                                 var task = UnionUtil.Instance.PriroRo2Api.GetUnionTaskById(syncParameter.TaskId);
                                 var result = await syncHandler.Sync(this, task);
                                 if (result.IsSuccess)
                                 {
                                     if (syncHandler.UnionTask != null)
                                         LogManager.Info($"任务同步完成 => TaskStatus: {syncHandler.UnionTask.TaskStatus.ToString()}, planId: {PlanId}, planName: {syncHandler.Plan.PlanName},taskId:{syncHandler.UnionTask.TaskId}, EndDate: {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                                 }
                                 else
                                 {
                                     LogManager.Info($"同步出错1 => {result.Reason}");
                                 }
                             }
                             catch (Exception ex)
                             {

                                 // The task is marked failed and finished only if the handler had
                                 // already set UnionTask; otherwise the error is only logged.
                                 if (syncHandler.UnionTask != null)
                                 {
                                     syncHandler.UnionTask.TaskStatus = UnionTaskStatus.Failed;
                                     syncHandler.UnionTask.ErrorMsg = ex.Message;
                                     syncHandler.FinishedTask();
                                 }
                                 LogManager.Error("SpecifiedFileJob-Run", $"同步出错2 => msg: {ex.Message}, StackTrace: {ex.StackTrace}");
                             }
                         }, param);
                    }


                }
                catch (Exception)
                {

                }
            }
            // Run returns only after the loop ends, and the ten-second Thread.Sleep blocks the
            // calling thread throughout.
            return Task.CompletedTask;

        }
    }
}
