/*
 * Base class for sync handlers. Authorize loads and checks a plan and its target server, then
 * passes the result to a callback. BuildTask, FinishedTask and BuildTaskError create and close the
 * task record. Operations such as FileCreate read Plan, Config, UnionTask, FolderQueue and the
 * HTTP client from the handler. Plan must be set, as Authorize does, before TargetToken is read.
 * Impersonation tokens are cached in a static dictionary shared by every handler and keyed by
 * target sync id.
 */
using MelvoZa.Document;
using MelvoZa.Package.Log;
using MelvoZa.Scheduler;
using MelvoZa.UnionSync.Core.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// 同步任务处理
    /// </summary>
    public abstract class SyncHandlerBase
    {
        /// <summary>
        /// 文件夹队列
        /// </summary>
        public Queue<FolderQueueInfo> FolderQueue { get; set; }

        /// <summary>
        /// 任务开始时间 
        /// </summary>
        public DateTime startTime { get; set; }

        /// <summary>
        /// Created on the first GetClient call and reused for the handler's lifetime.
        /// </summary>
        private UnionHttpClient _client;

        /// <summary>
        /// Because the dictionary is static, one token per target sync id serves all handlers in
        /// the process.
        /// </summary>
        public static Dictionary<int, string> TargetTokenDic = new Dictionary<int, string>();

        /// <summary>
        /// 调度记录
        /// </summary>
        public PriroRo2JobBase Job { get; set; }

        /// <summary>
        /// 同步计划
        /// </summary>
        public UnionSyncPlanInfo Plan { get; set; }

        /// <summary>
        /// 同步日志
        /// </summary>
        public PriroRo2UnionSyncTask UnionTask { get; set; }

        /// <summary>
        /// 上传设置
        /// </summary>
        public UnionSyncConfig Config { get; set; }

        /// <summary>
        /// 不根据计划的目标服务器选择同步任务目标服务器，手动传入
        /// </summary>
        public int SpecifiedTargetSyncId { get; set; }

        /// <summary>
        /// Reads Plan.TargetSyncId, so Plan must be set. A missing entry is created by
        /// impersonating the plan's target user. An existing entry is checked with CheckToken on
        /// every read and replaced when the check fails. The key is tested again inside the lock,
        /// so two threads that both find no entry impersonate only once.
        /// </summary>
        public string TargetToken
        {
            get
            {
                string str = string.Empty;
                int id = Plan.TargetSyncId;

                if (!TargetTokenDic.ContainsKey(id))
                {
                    lock (TargetTokenDic)//锁防止阻塞
                    {
                        if (!TargetTokenDic.ContainsKey(id))
                        {
                            str = UnionUtil.Instance.PriroRo2Api.Impersonation(Plan.TargetUnionSyncUserName, Plan.TargetUnionSyncServer);
                            TargetTokenDic.Add(id, str);
                        }
                    }
                }
                else if (!UnionUtil.Instance.PriroRo2Api.CheckToken(TargetTokenDic[id], Plan.TargetUnionSyncServer))
                {
                    // This refresh path overwrites the entry in place under the same lock, so the
                    // key is never missing and concurrent refreshes cannot add it twice.
                    lock (TargetTokenDic)
                    {
                        str = UnionUtil.Instance.PriroRo2Api.Impersonation(Plan.TargetUnionSyncUserName, Plan.TargetUnionSyncServer);
                        TargetTokenDic[id] = str;
                    }
                }

                return TargetTokenDic[id];
            }
            // Stores a token for the current plan's target id, replacing any cached one.
            set
            {
                TargetTokenDic[Plan.TargetSyncId] = value;
            }
        }

        /// <summary>
        /// 同步鉴权
        /// </summary>
        /// <returns></returns>
        public async Task<SyncResult> Authorize(Func<SyncResult, Task<SyncResult>> func)
        {
            // Checks run in order and the first failure returns: plan exists, target address set
            // (4511), server reachable (4512), credentials set (4513) and valid (4514), then, for
            // direct jobs, the source (4515) and target (4516) folders. Only the folder failures
            // and success reach func, so func must check IsSuccess. Earlier failures and
            // exceptions return without calling it.
            LogManager.Info($"开始同步前的验证 => planId: {Job.PlanId}");
            SyncResult result = new SyncResult();

            try
            {
                #region 检查同步计划是否存在
                UnionSyncPlanInfo plan = UnionUtil.Instance.PriroRo2Api.GetUnionSyncPlan(Job.PlanId);
                // A missing plan returns a reason but no error code.
                if (plan == null)
                {
                    result.Reason = UnionUtil.GetReason(Job.PlanId, "计划不存在", "");
                    LogManager.Info(result.Reason);
                    return result;
                }

                #region 被动同步时修改同步计划信息里的目标信息
                // For a passive job the target comes from SpecifiedTargetSyncId. Its id, name,
                // address and credentials overwrite the plan's before Plan is stored, so
                // TargetToken later uses that server.
                if (plan.JobType == JobType.PriroRo2SolutionJob)
                {
                    var targetServer = UnionUtil.Instance.PriroRo2Api.GetUnionSyncById(SpecifiedTargetSyncId);
                    if (targetServer == null)
                    {
                        result.Reason = UnionUtil.GetReason(plan.PlanId, "被动同步,目标服务器不存在，请确认", plan.PlanName);
                        Console.WriteLine(result.Reason);
                        return result;
                    }
                    else
                    {
                        plan.TargetSyncId = targetServer.SyncId;
                        plan.TargetUnionSyncName = targetServer.ServerName;
                        plan.TargetUnionSyncServer = targetServer.SyncServer;
                        plan.TargetUnionSyncServerPwd = targetServer.ServerPwd;
                        plan.TargetUnionSyncUserName = targetServer.ServerUserName;
                    }
                }
                #endregion

                // Plan must be set before the folder checks below, because TargetToken reads
                // Plan.TargetSyncId.
                Plan = plan;
                #endregion

                #region 检查能否连接对端服务器
                // An empty address fails with 4511 before any connection attempt.
                if (string.IsNullOrEmpty(plan.TargetUnionSyncServer))
                {
                    result.PriroRo2ErrorCode = 4511;
                    result.Reason = UnionUtil.GetReason(plan.PlanId, "目标服务器地址为空", plan.PlanName);
                    LogManager.Info(result.Reason);
                    return result;
                }

                if (string.IsNullOrEmpty(plan.TargetUnionSyncServer) || !UnionUtil.Instance.PriroRo2Api.TryConnectServer(plan.TargetUnionSyncServer).Item1)
                {
                    result.PriroRo2ErrorCode = 4512;
                    result.Reason = UnionUtil.GetReason(plan.PlanId, "不能连接目标服务器 => " + plan.TargetUnionSyncServer, plan.PlanName);
                    LogManager.Info(result.Reason);
                    return result;
                }
                #endregion

                #region 检查账号密码
                string userName = plan.TargetUnionSyncUserName;

                if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(plan.TargetUnionSyncServerPwd))
                {
                    result.PriroRo2ErrorCode = 4513;
                    result.Reason = UnionUtil.GetReason(plan.PlanId, "目标服务器的账号或密码未设置 => " + plan.TargetUnionSyncServer, plan.PlanName);
                    LogManager.Info(result.Reason);
                    return result;
                }

                // The password is verified against the target server itself; a rejection gives
                // 4514.
                if (!UnionUtil.Instance.PriroRo2Api.CheckUserPwdValidity(userName, plan.TargetUnionSyncServerPwd, plan.TargetUnionSyncServer))
                {
                    result.PriroRo2ErrorCode = 4514;
                    result.Reason = UnionUtil.GetReason(plan.PlanId, "目标服务器的账号密码错误 => " + plan.TargetUnionSyncServer, plan.PlanName);
                    LogManager.Info(result.Reason);
                    return result;
                }
                #endregion

                #region 目标文件夹是否存在，由被动同步创建，直传同步则提前检测
                // Only direct jobs check folders here. The resolved source and target folders are
                // stored on Plan.
                if (plan.JobType == JobType.PriroRo2Job)
                {
                    IEDoc2Folder sourceFolder = UnionUtil.Instance.PriroRo2Api.GetFolderById(UnionUtil.Instance.SourceToken, plan.SourceFolderId, "");
                    if (sourceFolder == null || sourceFolder.FolderId == 0 || sourceFolder.IsDeleted)
                    {
                        result.PriroRo2ErrorCode = 4515;
                        result.Reason = UnionUtil.GetReason(plan.PlanId, $"源文件夹不存在，folderId:{plan.SourceFolderId}", plan.PlanName);
                        LogManager.Info(result.Reason);
                        return await func.Invoke(result);
                    }
                    Plan.SourceFolder = sourceFolder;

                    IEDoc2Folder targetFolder = UnionUtil.Instance.PriroRo2Api.GetFolderById(TargetToken, plan.TargetFolderId, plan.TargetUnionSyncServer);
                    if (targetFolder == null || targetFolder.FolderId == 0 || targetFolder.IsDeleted)
                    {
                        result.PriroRo2ErrorCode = 4516;
                        result.Reason = UnionUtil.GetReason(plan.PlanId, $"目标服务器{Plan.TargetUnionSyncServer}的文件夹不存在，folderId:{plan.TargetFolderId}", plan.PlanName);
                        LogManager.Info(result.Reason);
                        return await func.Invoke(result);
                    }
                    Plan.TargetFolder = targetFolder;

                    // The trailing backslash is trimmed so the stored root never ends with one;
                    // for example, D\Target\ becomes D\Target.
                    string path = UnionUtil.Instance.PriroRo2Api.GetFolderRelativePath(TargetToken, targetFolder.FolderId, plan.TargetUnionSyncServer);//切割后没有后缀反斜杠
                    if (path.EndsWith("\\"))
                    {
                        path = path.Substring(0, path.Length - 1);
                    }
                    Plan.TargetFolderRelativePath = path;
                }
                #endregion

                result.IsSuccess = true;
                LogManager.Info($"验证成功, 开始同步 => planId: {Job.PlanId}, planName:{Plan.PlanName}, StartDate:{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");

                return await func.Invoke(result);
            }
            catch (Exception ex)
            {
                // Any exception ends authorization as a failure whose reason carries the message
                // and stack trace, and func is not called.
                result.Reason = "Authorize error -> msg: " + ex.Message + ", StackTrace: " + ex.StackTrace;
                return result;
            }
        }

        /// <summary>
        /// 创建任务
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        protected PriroRo2UnionSyncTask BuildTask(SyncResult result)
        {
            // Counts start at zero, and the reason from authorization becomes the task's error
            // message.
            PriroRo2UnionSyncTask task = new PriroRo2UnionSyncTask
            {
                FileCompleted = 0,
                FileFailed = 0,
                PlanId = Plan.PlanId,
                ErrorCode = 0,
                ErrorMsg = result.Reason,
                TaskStartDate = DateTime.Now
            };

            // IsFirstSync is set by handler type, for both failed and successful tasks.
            if (this is FirstSyncHandler)
            {
                task.IsFirstSync = true;
            }

            // A failed result gives a task that is already ended and marked Failed. It is returned
            // without being stored in UnionTask.
            if (!result.IsSuccess)
            {
                task.TaskEndDate = task.TaskStartDate;
                task.TaskStatus = UnionTaskStatus.Failed;
                return task;
            }
            else
            {
                // SkipSyncHandler tasks end immediately as Skiped, and others wait. Only tasks
                // from a successful result become UnionTask.
                if (this is SkipSyncHandler)
                {
                    task.TaskStatus = UnionTaskStatus.Skiped;
                    task.TaskEndDate = task.TaskStartDate;
                }
                else
                {
                    task.TaskStatus = UnionTaskStatus.Waiting;
                }

                UnionTask = task;
                return task;
            }
        }

        internal void FinishedTask()
        {
            // Needs UnionTask with a TaskId. The completed and failed counts come from the server
            // rather than being tallied here.
            var completedAndFailedCount = UnionUtil.Instance.PriroRo2Api.GetTaskCompletedAndFailedFileCount(UnionUtil.Instance.SourceToken, UnionTask.TaskId);
            UnionTask.TaskEndDate = DateTime.Now;
            // A task already marked Failed keeps that status, and any other becomes Finished.
            if (UnionTask.TaskStatus != UnionTaskStatus.Failed)
            {
                UnionTask.TaskStatus = UnionTaskStatus.Finished;
            }
            UnionTask.FileCompleted = completedAndFailedCount.Item1;
            UnionTask.FileFailed = completedAndFailedCount.Item2;

            UnionUtil.Instance.PriroRo2Api.UpdateTask(UnionUtil.Instance.SourceToken, UnionTask);
        }

        internal void BuildTaskError(SyncResult result)
        {
            // The reason is split on both "=>" and "&". Only with three or more pieces is a failed
            // task created, with the second piece as its message. For example, "a => b => c" gives
            // ["a ", " b ", " c"] and ErrorMsg " b ". A reason with fewer separators creates no
            // task.
            var reasons = result.Reason.Replace("=>", "&").Trim().Split('&');
            if (reasons.Length > 2)
            {
                PriroRo2UnionSyncTask task = new PriroRo2UnionSyncTask
                {
                    FileCompleted = 0,
                    FileFailed = 0,
                    PlanId = Plan.PlanId,
                    ErrorCode = result.PriroRo2ErrorCode,
                    ErrorMsg = reasons[1],
                    TaskStartDate = DateTime.Now,
                    TaskEndDate = DateTime.Now,
                    TaskStatus = UnionTaskStatus.Failed
                };

                // Unlike BuildTask, this writes the task to the server directly.
                UnionUtil.Instance.PriroRo2Api.CreateTask(UnionUtil.Instance.SourceToken, task);
            }
        }

        /// <summary>
        /// 同步任务
        /// </summary>
        /// <param name="job"></param>
        /// <param name="lastTask"></param>
        /// <returns></returns>
        public abstract Task<SyncResult> Sync(PriroRo2JobBase job, PriroRo2UnionSyncTask lastTask = null);

        /// <summary>
        /// 获取工具类
        /// </summary>
        /// <returns></returns>
        public UnionHttpClient GetClient()
        {
            // Created on first use and then reused for every put made through this handler,
            // including all parts of a multipart upload.
            if (this._client == null)
            {
                this._client = new UnionHttpClient();
            }
            return this._client;
        }
    }
}
