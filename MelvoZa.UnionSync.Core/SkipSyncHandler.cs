/*
 * Authorizes, then creates a new task on the server from the authorization result and stores it,
 * with its assigned id, as the handler's UnionTask. No folders or files are processed here, and
 * the task is not finished.
 */
using MelvoZa.UnionSync.Core.Model;
using System.Threading.Tasks;

namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// 跳过错误同步
    /// </summary>
    public class SkipSyncHandler : SyncHandlerBase
    {
        /// <summary>
        /// 跳过错误同步
        /// </summary>
        /// <param name="job"></param>
        /// <param name="lastTask"></param>
        /// <returns></returns>
        public override Task<SyncResult> Sync(Scheduler.PriroRo2JobBase job, PriroRo2UnionSyncTask lastTask = null)
        {
            Job = job;
            return Authorize(result =>
            {

                //创建任务
                var task = BuildTask(result);
                // The task is created whether or not authorization succeeded, and the result is
                // returned unchanged.
                var taskId = UnionUtil.Instance.PriroRo2Api.CreateTask(UnionUtil.Instance.SourceToken, task);
                task.TaskId = taskId;
                UnionTask = task;

                return Task.FromResult(result);
            });
        }


    }
}
