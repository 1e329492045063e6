/*
 * Copies a folder tree. It creates the target folder path, then seeds the handler's shared folder
 * queue with this folder and drains it, calling SyncFolder on each entry until the queue is empty.
 * Entries added to the queue during SyncFolder are processed by the same loop.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.UnionSync.Core
{
    public class FolderCopy : ObjectOperateBase
    {
        public string MoveInPath { get; set; }

        public override void Sync(SyncHandlerBase syncHandler)
        {
            #region 组装参数
            TargetFolderPath = TargetFolderPath;
            MoveInPath = MoveInPath;
            var sourceRootPath = syncHandler.Plan.SourceFolderRelativePath;
            if (!sourceRootPath.EndsWith("\\"))
            {
                sourceRootPath += "\\";
            }
            var sourceToken = UnionUtil.Instance.SourceToken;
            var targetToken = syncHandler.TargetToken;
            var targetServer = syncHandler.Plan.TargetUnionSyncServer;
            #endregion

            #region 先创建文件夹
            var recursive = RecursiveCreateFolder(targetToken, syncHandler, TargetFolderPath, targetServer);
            // A failed folder creation is logged, but the queue is still processed.
            if (recursive.Item1 != 0)
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, 4517, "目标文件夹创建失败");
            }
            #endregion

            #region 文件夹入队列

            // The queue lives on the handler and is created on first use.
            if (syncHandler.FolderQueue == null)
            {
                syncHandler.FolderQueue = new Queue<FolderQueueInfo>();
            }
            // The entry carries the folder's id, name, target path and MoveInPath for SyncFolder
            // to work from.
            FolderQueueInfo folderQueue = new FolderQueueInfo(syncHandler, ObjectId, ObjectName, TargetFolderPath, MoveInPath);
            syncHandler.FolderQueue.Enqueue(folderQueue);
            while (syncHandler.FolderQueue.Count > 0)
            {
                if (syncHandler.FolderQueue.TryDequeue(out FolderQueueInfo queue))
                {
                    queue.SyncFolder();
                }
            }
            #endregion
        }
    }
}
