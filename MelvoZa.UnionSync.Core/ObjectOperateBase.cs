/*
 * Common base for folder sync operations: each subclass fills the shared object fields and
 * implements Sync against a SyncHandlerBase. The base supplies log entries stamped with the
 * handler's plan, task and start time, along with progress saving. It also provides
 * RecursiveCreateFolder, which builds missing folders on a server one level at a time. Any failure
 * logged through CreateUnionLog marks the handler's task as not completed.
 */
using MelvoZa.ObjectReflection;
using MelvoZa.UnionSync.Core.Model;
using System;

namespace MelvoZa.UnionSync.Core
{
    public abstract class ObjectOperateBase
    {
        public abstract void Sync(SyncHandlerBase syncHandler);


        public int ObjectId { get; set; }
        public string ObjectName { get; set; }
        public string ObjectRemark { get; set; }
        public string ParentFolderName { get; set; }
        /// <summary>
        /// 相对机构目录的路径，包含了文件夹名字，如\\test\\文件夹名字
        /// </summary>
        public string TargetFolderPath { get; set; }
        public string SourceFullPath { get; set; }
        public string OperationId { get; set; }

        protected PriroRo2UnionSyncLog BuildUnionLog(SyncHandlerBase syncHandler,int objectType) {
            var planId = syncHandler.Plan.PlanId;
            var unionTaskId = syncHandler.UnionTask.TaskId;
            // CreateTime is the handler's start time, and EndTime is the moment the entry is
            // built.
            var log = new PriroRo2UnionSyncLog()
            {
                CreateTime = syncHandler.startTime,
                OperationId = OperationId,
                ObjectId = ObjectId,
                ObjectName = ObjectName,
                ObjectPath = SourceFullPath,//文件名可能重复，可以定位文件
                PlanId = planId,
                ObjectType = objectType,
                TaskId = unionTaskId,
                EndTime = DateTime.Now
            };
            return log;
        }

        internal virtual void CreateUnionLog(SyncHandlerBase syncHandler, int objectType,UnionSyncLogStatus unionSyncLogStatus,int errorCode =0, string errorMsg="")
        {
            var log = BuildUnionLog(syncHandler, objectType);
            log.SyncStatus = unionSyncLogStatus;
            log.ErrorCode = errorCode;
            log.ErrorMsg = errorMsg;
            log.EndTime = DateTime.Now;
            // Logs are always written with the instance's SourceToken, whatever token the
            // operation itself used.
            UnionUtil.Instance.PriroRo2Api.CreateUnionLog(UnionUtil.Instance.SourceToken,log);

            if (unionSyncLogStatus == UnionSyncLogStatus.Failure) {//记录有出错，则标记同步出错
                // Nothing here sets the status back, so one failure keeps the task not completed.
                syncHandler.UnionTask.TaskStatus = UnionTaskStatus.NotCompleted;
            }
        }

        /// <summary>
        /// 保存发送文件的进度
        /// </summary>
        internal virtual void SaveSyncProgress(SyncHandlerBase syncHandler, int objectType, UnionSyncLogStatus unionSyncLogStatus, double progress)
        {
            var log = BuildUnionLog(syncHandler, objectType);
            var progressModel = new Model.UnionSyncProgress();
            // The progress record is passed through AutoMapping with the built log before its
            // status and progress are set.
            log.AutoMapping(progressModel);
            progressModel.SyncStatus = unionSyncLogStatus;
            progressModel.Progress = progress;
            UnionUtil.Instance.PriroRo2Api.SaveSyncProgress(progressModel);
        }

        /// <summary>
        /// 返回目标节点的根目录ID和[根目录下]子文件夹ID
        /// </summary>
        public (int, int) RecursiveCreateFolder(string token, SyncHandlerBase syncHandler, string targetFolderPath, string server)
        {
            //文件夹的目录地址统一使用\\分隔
            //这里不考虑目标目录可能是0的全路径情况 就 0 的相对路径0 的\\，不知道0\\ 会决定哪个目录
            var folderId = UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(token, targetFolderPath, server);
            // Item1 of the result is 0 on success or the failing error code, and Item2 is the
            // folder id. Example: for \\a\\b\\c with only \\a present, it looks up \\a\\b,
            // recurses to create b under a, then creates c under b. An error at any level returns
            // (code, 0) up the chain without creating deeper folders.
            if (folderId == 0) //创建文件夹
            {
                var folderName = targetFolderPath.Substring(targetFolderPath.LastIndexOf("\\") + 1);
                // The path is expected to begin with a backslash, so every level has a parent
                // segment before it.
                var parentFolderPath = targetFolderPath.Substring(0, targetFolderPath.Length - ("\\" + folderName).Length);
                //根据父文件夹相对路径查找到父文件夹才能构建子文件夹的数据
                var parentFolderId = UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(token, parentFolderPath, server);
                if (parentFolderId == 0)
                {
                    var createParent = RecursiveCreateFolder(token, syncHandler, parentFolderPath, server);
                    if (createParent.Item1 != 0)//不为0不可以创建子文件夹
                    {
                        return (createParent.Item1, 0);
                    }
                    parentFolderId = createParent.Item2;
                }
                var createResult = UnionUtil.Instance.PriroRo2Api.CreateFolder(token, folderName, parentFolderId, "", server);
                if (createResult.Item1 != 0)//部分盒子-创建文件夹返回的err_code无效
                {
                    return (createResult.Item1, 0);
                }

                folderId = createResult.Item3;
            }
            return (0, folderId);
        }

    }
}
