/*
 * Runs a full sync of a plan's source folder tree after authorization, either for a new task or as
 * a retry of lastTask. It seeds the handler's shared FolderQueue with the root folder and drains
 * it. Each SyncFolder call enqueues its subfolders back onto the same queue, so the loop ends only
 * when no folders remain or the task is stopped. The returned Task is already completed and
 * carries the authorization result.
 */
using System.Collections.Generic;

using System.Threading.Tasks;
using MelvoZa.Package.Log;
using MelvoZa.Scheduler;

namespace MelvoZa.UnionSync.Core
{
    public class FirstSyncHandler : SyncHandlerBase
    {
        /// <param name="job"></param>
        /// <param name="lastTask"></param>
        /// <returns></returns>
        public override Task<SyncResult> Sync(PriroRo2JobBase job, PriroRo2UnionSyncTask lastTask = null)
        {
            this.Job = job;
            return Authorize(result =>
            {
                //判断是重传还是首次同步
                if (lastTask == null)
                {
                    //创建任务
                    var task = this.BuildTask(result);
                    // The task is created on the server before authorization is checked, so a
                    // record exists even when authorization fails.
                    var taskId = UnionUtil.Instance.PriroRo2Api.CreateTask(UnionUtil.Instance.SourceToken, task);
                    // The server-assigned id is stored so later status updates target this task.
                    task.TaskId = taskId;
                    this.UnionTask = task;
                    //授权失败
                    if (!result.IsSuccess)
                    {
                        // On this new-task path a failed authorization returns without
                        // FinishedTask, unlike the retry branch below.
                        return Task.FromResult(result);
                    }
                }
                else
                {
                    //重传
                    this.UnionTask = lastTask;
                    //授权失败
                    if (!result.IsSuccess)
                    {
                        // On retry the failure is written onto the earlier task, which is then
                        // finished.
                        UnionTask.ErrorCode = result.PriroRo2ErrorCode;
                        UnionTask.ErrorMsg = result.Reason;
                        UnionTask.TaskStatus = UnionTaskStatus.Error;
                        this.FinishedTask();
                        return Task.FromResult(result);
                    }
                }


                //先加入队列
                FolderQueueInfo folderQueueInfo = new FolderQueueInfo(this, this.Plan.SourceFolderId, this.Plan.SourceFolderName, this.Plan.TargetFolderId.ToString(), "");//设置属性
                // A fresh queue is created each run and must exist before SyncFolder, which
                // enqueues children into it. The root entry uses an empty source path and the
                // target folder id as its target path.
                this.FolderQueue = new Queue<FolderQueueInfo>();
                this.FolderQueue.Enqueue(folderQueueInfo);

                //获取文件列表
                while (this.FolderQueue.Count > 0)
                {
                    // The stop status is checked only between folders; a folder already being
                    // processed checks it itself.
                    if (this.UnionTask.TaskStatus == UnionTaskStatus.Stop)//判断任务是否中止
                        break;
                    if (this.FolderQueue.TryDequeue(out FolderQueueInfo queueInfo))
                    {
                        queueInfo.SyncFolder();
                    }
                }

                // Runs after the queue is empty or the loop broke on Stop.
                this.FinishedTask();
                return Task.FromResult(result);
            });
        }
    }
}
