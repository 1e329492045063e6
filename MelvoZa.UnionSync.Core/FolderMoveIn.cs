/*
 * Handles a folder moved into the plan's source folder from elsewhere. It strips the [movein] and
 * [moveout] markers and skips moves whose origin already lies inside the source folder. It then
 * makes sure the target folder path exists on the target server. Finally it queues the folder and
 * drains the handler's shared folder queue, so the queued syncs run before Sync returns.
 */
using System;
using System.Collections.Generic;
using MelvoZa.UnionSync.Core.Model;

namespace MelvoZa.UnionSync.Core
{
    public class FolderMoveIn : ObjectOperateBase
    {
        public string MoveOutPath { get; set; }
        public string MoveInPath { get; set; }

        public override void Sync(SyncHandlerBase syncHandler)
        {
            //数据库这个[movein]标记当前不知道干什么的，同步的时候需要替换掉
            TargetFolderPath = TargetFolderPath.Replace("[movein]", string.Empty);
            MoveInPath = MoveInPath.Replace("[movein]", string.Empty);
            MoveOutPath = MoveOutPath.Replace("[moveout]", string.Empty);

            //外面移进来，当前机构在目标端不存在的文件夹需要创建
            string sourceRelativePath = syncHandler.Plan.SourceFolderRelativePath;
            // The trailing backslash makes the prefix test match whole segments, so \\dept does
            // not match \\department\\x.
            if (!sourceRelativePath.EndsWith("\\")) sourceRelativePath += "\\";

            //移出的文件夹包含「机构根目录」正则不需要移入
            if (MoveOutPath.StartsWith(sourceRelativePath))
            {
                return;
            }

            _ = UnionUtil.Instance.SourceToken;
            var sourceToken = syncHandler.TargetToken;
            var sourceServer = syncHandler.Plan.TargetUnionSyncServer;
            var createRootFolder = RecursiveCreateFolder(sourceToken, syncHandler, TargetFolderPath, sourceServer);
            // A creation failure is logged, which marks the task not completed, but the folder is
            // still queued below.
            if (createRootFolder.Item1 != 0)
            {
                CreateUnionLog(syncHandler, (int)SyncObjectType.FolderMoveOut, UnionSyncLogStatus.Failure, 4517, "目标文件夹创建失败");//4517：目标文件夹创建失败
            }

            //暂时把文件夹放入队列中，下一个文件夹任务再执行
            if (syncHandler.FolderQueue == null) syncHandler.FolderQueue = new Queue<FolderQueueInfo>();
            FolderQueueInfo queueInfo = new FolderQueueInfo(syncHandler, ObjectId, ObjectName, TargetFolderPath, MoveInPath);
            syncHandler.FolderQueue.Enqueue(queueInfo);

            while (syncHandler.FolderQueue.Count > 0) //要等文件夹任务完后再执行同步
            {
                if (syncHandler.FolderQueue.TryDequeue(out FolderQueueInfo workQueue))
                {
                    workQueue.SyncFolder();
                }
            }
        }
    }
}
