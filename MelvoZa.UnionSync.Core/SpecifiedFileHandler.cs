/*
 * Copies a given list of file ids into one target folder as a single task. Sync sets the target
 * sync id, authorizes, and in the callback either builds and creates a new task or reuses the
 * passed one as a retry. It then looks up each file by id and replays it as a FileCreate in
 * parallel, bounded by the plan's thread count. A missing file or a failing copy is logged against
 * that id alone, and the task is finished after the parallel loop returns.
 */
using MelvoZa.Api;
using MelvoZa.Document;
using MelvoZa.Package.Log;
using MelvoZa.UnionSync.Core.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// 文件同步
    /// </summary>
    public class SpecifiedFileHandler : SyncHandlerBase
    {
        public SpecifiedFileHandler(SyncParameter syncParameter)
        {
            // The parameter supplies the target sync id, target folder, file ids and update
            // strategy.
            this.Parameter = syncParameter; ;
        }

        private SyncParameter Parameter { get; set; }

        /// <summary>
        /// 文件同步
        /// </summary>
        /// <param name="job"></param>
        /// <param name="task"></param>
        /// <returns></returns>
        public override Task<SyncResult> Sync(Scheduler.PriroRo2JobBase job, PriroRo2UnionSyncTask task = null)
        {
            // This is set before Authorize is called, so it is already on the handler when the
            // callback runs.
            this.SpecifiedTargetSyncId = Parameter.TargetSyncId;
            this.Job = job;

            return Authorize(result =>
            {
                // A null task means a new run: the task is built from the authorization result,
                // created through the API, and given the returned id.
                if (task == null)
                {
                    var taskModel = this.BuildTask(result);
                    var taskId = UnionUtil.Instance.PriroRo2Api.CreateTask(UnionUtil.Instance.SourceToken, taskModel);
                    taskModel.TaskId = taskId;
                    this.UnionTask = taskModel;
                    //授权失败
                    if (!result.IsSuccess)
                    {
                        // On this path the new task stays recorded, but no error status is set and
                        // FinishedTask is not called.
                        return Task.FromResult(result);
                    }
                }
                else
                {//重传
                    this.UnionTask = task;
                    //授权失败
                    if (!result.IsSuccess)
                    {
                        // On a retry the passed task gets the error code, reason and Error status
                        // before it is finished.
                        UnionTask.ErrorCode = result.PriroRo2ErrorCode;
                        UnionTask.ErrorMsg = result.Reason;
                        UnionTask.TaskStatus = UnionTaskStatus.Error;
                        this.FinishedTask();
                        return Task.FromResult(result);
                    }
                }

                // Every file goes straight into the one target folder, with no source subfolder
                // path kept.
                var targetFolderPath = Parameter.TargetFolderId.ToString();
                // Each id in the list becomes one FileCreate, processed independently of the
                // others.
                var fileIds = Parameter.FileIds;

                // Unlike the other handlers this does not store the config on the handler.
                int threadCount = 1;
                //获取每批任务数
                var config = UnionSyncService.GetSyncConfig(Plan.PlanId);
                if (config != null)
                {
                    threadCount = config.ThreadCount;
                }
                ParallelOptions options = new ParallelOptions();
                options.MaxDegreeOfParallelism = threadCount;
                //循环文件id 列表
                Parallel.ForEach(fileIds, options, (fileId, ParallelLoopState) =>
                {
                    // OperationId is null because no change record exists; the update strategy is
                    // taken from the parameter.
                    FileCreate fileCreate = new FileCreate()
                    {
                        ObjectId = fileId,
                        OperationId = null,
                        TargetFolderPath = targetFolderPath,
                        UpdateStrategy = Parameter.UpdateStrategy
                    };
                    //获取文件信息
                    var file = UnionUtil.Instance.PriroRo2Api.GetFileById("", fileId, "");
                    // A missing file is logged as failed with code 601 and an empty message, and
                    // only this id is skipped.
                    if (file == null)
                    {
                        LogManager.Info($"SpecifiedFileHandler--fileCreate.Sync -> planId: {Plan.PlanId}，fileId:{fileId}，文件不存在");
                        //增加日志
                        fileCreate.CreateUnionLog(this, 2, UnionSyncLogStatus.Failed, 601, "");
                        //跳出
                        return;
                    }
                    // Name, remark and source path are filled in only after the lookup succeeds.
                    fileCreate.ObjectName = file.FileName;
                    fileCreate.ObjectRemark = file.FileRemark;
                    fileCreate.SourceFullPath = file.RelativePath;
                    try
                    {
                        LogManager.Info($"SpecifiedFileHandler--FileCreate -> fileId:{fileId},fileName:{file.FileName},sourcePath:{fileCreate.SourceFullPath},targetPath:{fileCreate.TargetFolderPath}");
                        fileCreate.Sync(this);
                    }
                    catch (Exception ex)
                    {
                        LogManager.Error("SpecifiedFileHandler--fileCreate.Sync", $"SpecifiedFileHandler--fileCreate.Sync -> planId: {Plan.PlanId}，fileId:{fileId}，{ex.Message}，Stack --> {ex.StackTrace}");

                        // A copy failure is logged with code 1 and the exception message, using
                        // the same object type value 2 as the missing-file case.
                        fileCreate.CreateUnionLog(this, 2, UnionSyncLogStatus.Failed, 1, ex.Message);
                    }
                }
                );

                // The task is finished after all started files complete, whether they succeeded or
                // failed.
                this.FinishedTask();
                // The authorization result is returned; per-file outcomes appear only in the union
                // logs.
                return Task.FromResult(result);
            });
        }


    }
}
