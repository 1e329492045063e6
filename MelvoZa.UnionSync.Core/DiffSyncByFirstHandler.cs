/*
 * Runs a difference sync that starts from the plan's first sync task. The override first
 * authorizes. In the callback it builds a task from the authorization result, registers it through
 * the API to get its id, and stores it as UnionTask, all before checking success. On success, the
 * second Sync reads the first task's start date, passes it to DiffSyncQueueInfo, then marks the
 * task finished.
 */
using System;
using System.Threading.Tasks;
using MelvoZa.Scheduler;
using MelvoZa.Package.Log;

namespace MelvoZa.UnionSync.Core
{
    public class DiffSyncByFirstHandler : SyncHandlerBase
    {
        public override Task<SyncResult> Sync(PriroRo2JobBase job, PriroRo2UnionSyncTask firstTask = null)
        {
            this.Job = job;
            return Authorize(async result =>
            {
                var task = this.BuildTask(result);
                // The task is created and recorded even when authorization failed, so a failed
                // attempt still leaves a task with an id.
                int taskId = UnionUtil.Instance.PriroRo2Api.CreateTask(UnionUtil.Instance.SourceToken, task);
                task.TaskId = taskId;
                this.UnionTask = task;
                if (result.IsSuccess)
                {
                    return await Sync(firstTask);
                }
                else
                    return result;
            });


        }

        public Task<SyncResult> Sync(PriroRo2UnionSyncTask firstTask)
        {
            string sourceToken = UnionUtil.Instance.SourceToken;

            int targetFolderId = Plan.TargetFolderId;
            int sourceFolderId = Plan.SourceFolderId;
            string baseRelativePath = Plan.SourceFolderRelativePath;
            int planId = Plan.PlanId;
            SyncResult result = new SyncResult();
            if (firstTask == null)
            {
                firstTask = UnionUtil.Instance.PriroRo2Api.GetFistUnionTaskByPlanId(sourceToken, planId);
            }
            // lastTime.Value throws if the first task has no start date.
            DateTime? lastTime = firstTask.TaskStartDate;

            DiffSyncQueueInfo diffSync = new DiffSyncQueueInfo();
            diffSync.Sync(this, lastTime.Value, "");

            this.FinishedTask();
            result.IsSuccess = true;
            return Task.FromResult(result);

        }


    }
}
