/*
 * A scheduled job, one per plan, that chooses and runs a single sync handler on each trigger. Run
 * reads the run type from its argument, defaulting to TimeUp, and looks up the plan's last union
 * task. Whether that task was a first sync, its status and the run type then decide between a
 * first sync, a difference sync, a skip or nothing. The chosen handler stays in Handler while it
 * runs, skips excepted. During that time OnDelete, OnDisable and OnModifyJob return false and log
 * that the plan is running, and Stop can mark its task Terminate.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using MelvoZa.Scheduler;
using MelvoZa.Package.Log;

using MelvoZa.UnionSync.Core.Model;

namespace MelvoZa.UnionSync.Core
{
    public class UnionSyncJob : PriroRo2JobBase
    {
        /// <summary>
        /// Null between runs; skipped runs never assign it.
        /// </summary>
        private SyncHandlerBase Handler;

        public UnionSyncJob(int jobId, int planId) : base(jobId, planId)
        {
        }

        /// <summary>
        /// Returns true unless the current handler's task is Syncing.
        /// </summary>
        public override Task<bool> OnDelete()
        {
            bool isBreak = true;

            if (Handler != null && Handler.UnionTask != null && Handler.UnionTask.TaskStatus == UnionTaskStatus.Syncing)
            {
                isBreak = false;
                LogManager.Info("计划正在执行，不能删除");
            }

            return Task.FromResult(isBreak);
        }

        public override Task<bool> OnDisable()
        {
            bool isBreak = true;

            if (Handler != null && Handler.UnionTask != null && Handler.UnionTask.TaskStatus == UnionTaskStatus.Syncing)
            {
                isBreak = false;
                LogManager.Info("计划正在执行，不能禁用");
            }

            return Task.FromResult(isBreak);
        }

        public override Task OnEnable()
        {
            return Task.FromResult(true);
        }

        public override Task<bool> OnModifyJob()
        {
            bool isBreak = true;

            if (Handler != null && Handler.UnionTask != null && Handler.UnionTask.TaskStatus == UnionTaskStatus.Syncing)
            {
                isBreak = false;
                LogManager.Info("计划正在执行，不能修改计划时间");
            }

            return Task.FromResult(isBreak);
        }

        /// <summary>
        /// A skip handler is left alone. A handler with a task has that task's status set to
        /// Terminate. With no handler, the API is asked for a syncing task of this plan, and if one
        /// is found it is saved as Terminate with the current end time. All branches return true.
        /// </summary>
        public override Task Stop()
        {
            bool isBreak = true;
            if (Handler != null)
            {
                if (Handler is SkipSyncHandler)
                {
                    return Task.FromResult(isBreak);
                }
                if (Handler.UnionTask != null)
                {
                    Handler.UnionTask.TaskStatus = UnionTaskStatus.Terminate;
                }
            }
            else
            {
                if (UnionUtil.Instance.PriroRo2Api.CheckExistSyncingTask(this.PlanId, out PriroRo2UnionSyncTask task))
                {
                    if (task != null)
                    {
                        task.TaskStatus = UnionTaskStatus.Terminate;
                        task.TaskEndDate = DateTime.Now;
                        UnionUtil.Instance.PriroRo2Api.UpdateTask(UnionUtil.Instance.SourceToken, task);
                    }
                }
            }
            return Task.FromResult(isBreak);
        }

        public override async Task Run(params object[] paramList)
        {
            SyncRunType runType = SyncRunType.TimeUp;
            // Only exactly one argument is read as the run type; no arguments, or more than one,
            // leave TimeUp.
            if (paramList.Length == 1)
            {
                runType = (SyncRunType)paramList[0];
            }
            LogManager.Info($"SyncRunType:{runType.ToString()}");
            SyncHandlerBase syncHandler = null;
            bool isFirstTask = false;
            // task stays null when the plan has no earlier task.
            UnionUtil.Instance.PriroRo2Api.GetLastUnionTaskByPlanId(this.PlanId, out PriroRo2UnionSyncTask task);
            if (task != null)
            {
                if (task.IsFirstSync)
                {
                    switch (task.TaskStatus)
                    {
                        //执行中
                        case UnionTaskStatus.Syncing:


                            // isFirstTask makes the interrupted task itself be passed to the new
                            // first sync instead of null.
                            if (runType == SyncRunType.ServiceStart)
                            {
                                //前同步任务，中断之后，本次重新执行同步
                                isFirstTask = true;
                                syncHandler = new FirstSyncHandler();
                            }
                            else
                            {
                                LogManager.Info("前初始化任务正在执行...");
                                // 跳过本次同步任务执行
                                syncHandler = new SkipSyncHandler();
                            }


                            break;
                        //失败
                        case UnionTaskStatus.Failed:
                        //终止
                        case UnionTaskStatus.Terminate:
                            // A failed or terminated first sync is not rerun at service start; any
                            // other trigger starts a new first sync. The break inside the if
                            // leaves the switch.
                            if (runType == SyncRunType.ServiceStart)
                            {
                                break;
                            }
                            else
                            {
                                syncHandler = new FirstSyncHandler();
                            }


                            break;
                        default:
                            if (runType == SyncRunType.ServiceStart)
                            {
                                break;
                            }
                            else
                            {

                                // A finished first sync with no completed files, no failed files
                                // and no log entry did no work, so it is redone as a first sync.
                                // For example, FileCompleted 0, FileFailed 0 and no log gives
                                // FirstSyncHandler, while FileCompleted 5 gives
                                // DiffSyncByFirstHandler.
                                var (eError, logInfo) = UnionUtil.Instance.PriroRo2Api.GetLastLogByTaskId(UnionUtil.Instance.SourceToken, task.TaskId);
                                if (task.FileCompleted == 0 && task.FileFailed == 0 && logInfo == null)
                                {
                                    syncHandler = new FirstSyncHandler();
                                }
                                else
                                {
                                    syncHandler = new DiffSyncByFirstHandler();
                                }
                            }

                            break;
                    }
                }
                else
                {
                    switch (task.TaskStatus)
                    {
                        //执行中
                        case UnionTaskStatus.Syncing:

                            // isFirstTask makes the interrupted difference task be passed on, so
                            // the continue handler works on it rather than on a new task.
                            if (runType == SyncRunType.ServiceStart)
                            {
                                isFirstTask = true;
                                // 前差异同步任务，本次接续前面的同步任务
                                syncHandler = new DiffSyncContinueHandler();
                            }
                            else
                            {
                                LogManager.Info("前差异同步任务正在执行...");
                                // 跳过本次同步任务执行
                                syncHandler = new SkipSyncHandler();
                            }


                            break;
                        //失败。（文件同步失败，或者执行记录中有失败记录）
                        case UnionTaskStatus.Failed:
                        //终止
                        case UnionTaskStatus.Terminate:
                        // Any other status of a difference task leads to a new
                        // DiffSyncByNextHandler, except at service start, where nothing runs.
                        default:
                            if (runType == SyncRunType.ServiceStart)
                            {
                                //任务已完成，直接跳过
                                break;
                            }
                            else
                            {
                                syncHandler = new DiffSyncByNextHandler();
                            }

                            break;

                    }

                }
            }
            else
            {
                // A plan with no earlier task gets a first sync on any trigger except service
                // start.
                if (runType != SyncRunType.ServiceStart)
                    syncHandler = new FirstSyncHandler();
            }


            if (syncHandler != null)
            {
                // Skip handlers are not stored, so a skipped run neither replaces nor later clears
                // Handler.
                var isSkipSync = syncHandler is SkipSyncHandler;
                if (!isSkipSync)
                {
                    Handler = syncHandler;
                }
                try
                {
                    SyncResult result = null;
                    // Only the two resume cases pass the previous task; every other handler
                    // receives null.
                    if (isFirstTask)
                    {
                        result = await syncHandler.Sync(this, task);
                    }
                    else
                    {
                        result = await syncHandler.Sync(this, null);
                    }

                    if (result.IsSuccess)
                    {
                        if (syncHandler.UnionTask != null)
                            LogManager.Info($"任务同步完成 => TaskStatus: {syncHandler.UnionTask.TaskStatus.ToString()}, planId: {PlanId}, planName: {syncHandler.Plan.PlanName}, EndDate: {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                    }
                    else
                    {
                        LogManager.Info($"同步出错1 => {result.Reason}");
                        // A failed result is recorded on the task through BuildTaskError after
                        // being logged.
                        syncHandler.BuildTaskError(result);
                    }
                }
                catch (Exception ex)
                {

                    // On an exception the task, if one exists, is marked Failed with the message
                    // and finished; the exception is not rethrown.
                    if (syncHandler.UnionTask != null)
                    {
                        syncHandler.UnionTask.TaskStatus = UnionTaskStatus.Failed;
                        syncHandler.UnionTask.ErrorMsg = ex.Message;
                        syncHandler.FinishedTask();
                    }
                    LogManager.Error($"同步出错2 => msg: {ex.Message}", ex.StackTrace);
                }
                // Handler is cleared after every non-skip run, whether it succeeded or failed, so
                // the checks above no longer see a running sync.
                if (!isSkipSync)
                {
                    Handler = null;
                }
            }

        }


    }
}
