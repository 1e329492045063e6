/*
 * Handles a folder moved out of its place in the source folder. After stripping the markers, it
 * maps the old location to a target relative path and looks it up on the target server; if the
 * folder is not there, the step is logged as skipped. A move that lands inside the plan's source
 * folder becomes a move on the target, creating the destination parent first. If that destination
 * already exists, it becomes a queued folder sync instead. A move to anywhere else is replayed as
 * a FolderDelete on the mapped old path.
 */
using System;
using System.Collections.Generic;
using MelvoZa.ObjectReflection;
using MelvoZa.UnionSync.Core.Model;

namespace MelvoZa.UnionSync.Core
{
    public class FolderMoveOut : ObjectOperateBase
    {
        public string MoveOutPath { get; set; }
        public string MoveInPath { get; set; }
        public override void Sync(SyncHandlerBase syncHandler)
        {
            //数据库这个[moveout]标记当前不知道干什么的，同步的时候需要替换掉
            SourceFullPath = SourceFullPath.Replace("[moveout]", string.Empty);
            TargetFolderPath = TargetFolderPath.Replace("[moveout]", string.Empty);
            MoveInPath = MoveInPath.Replace("[movein]", string.Empty);
            MoveOutPath = MoveOutPath.Replace("[moveout]", string.Empty);

            //当前机构包含目标[TargetOrCompanyCode]的文件夹，通过目标机构代码为索引找到同步到目标端的根目录
            var moveOutPath = UnionUtil.GetTargetObjectFolderRelativePath(syncHandler.Plan, MoveOutPath, (int)SyncObjectType.FolderMoveOut);
            _ = UnionUtil.Instance.SourceToken;
            var sourceToken = syncHandler.TargetToken;
            var sourceServer = syncHandler.Plan.TargetUnionSyncServer;
            var folderId = UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(sourceToken, moveOutPath, sourceServer);

            if (folderId == 0)
            {
                CreateUnionLog(syncHandler, (int)SyncObjectType.FolderMoveOut, UnionSyncLogStatus.Success, 0, "跳过移动-目标不存在该文件夹");
                return;
            }

            //还是得获取到文件路径，因为总会有包含关系，比如机构根目录包含a、b、c文件夹，a返回包含了文件，这时c的父文件夹名应该是a\\c，而不是c
            var moveInPath = MoveInPath;
            var contain = syncHandler.Plan.SourceFolderRelativePath;
            // The trailing backslash keeps the prefix test on whole path segments.
            if (!contain.EndsWith("\\")) contain += "\\";
            if (moveInPath.StartsWith(contain))
            {
                //外面移到这个机构目录的情况，如果在目标端不存在还需要创建
                moveInPath = UnionUtil.GetTargetObjectFolderRelativePath(syncHandler.Plan, moveInPath, (int)SyncObjectType.FolderMoveOut);
                // The folder is moved on the target only when the mapped destination is missing
                // there.
                if (UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(sourceToken, moveInPath, sourceServer) == 0)
                {
                    // Strips the folder's own name to get its parent: \\dept\\a\\c with ObjectName
                    // c gives \\dept\\a. This only holds when the path ends with a backslash plus
                    // ObjectName.
                    var parentFolderPath = moveInPath.Substring(0, moveInPath.Length - ("\\" + ObjectName).Length);
                    var createFolder = RecursiveCreateFolder(sourceToken, syncHandler, parentFolderPath, sourceServer);//文件夹一个一个移动
                    // Moves the existing target folder (folderId) under the created parent, which
                    // is Item2 of the result.
                    var errorCode = UnionUtil.Instance.PriroRo2Api.MoveFolderFiles(sourceToken, folderId, 0, createFolder.Item2, sourceServer);
                    // Code 2006 is counted as success and logged as 0.
                    if (errorCode == 0 || errorCode == 2006)
                    {
                        if (errorCode == 2006) errorCode = 0;
                        CreateUnionLog(syncHandler, (int)SyncObjectType.FolderRename, UnionSyncLogStatus.Success, errorCode, "");
                    }
                    else
                    {
                        CreateUnionLog(syncHandler, (int)SyncObjectType.FolderRename, UnionSyncLogStatus.Failure, errorCode, "");
                    }
                }
                else
                {
                    //暂时把文件夹放入队列中，下一个文件夹任务再执行
                    if (syncHandler.FolderQueue == null) syncHandler.FolderQueue = new Queue<FolderQueueInfo>();
                    // The queued entry carries the mapped target path plus the original
                    // MoveInPath.
                    FolderQueueInfo queueInfo = new FolderQueueInfo(syncHandler, ObjectId, ObjectName, moveInPath, MoveInPath);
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
            else
            {//移走可能通过删除处理
                // The delete reuses this object's id, name, remark and operation id, so its log
                // lines match this operation.
                var folderDelete = new FolderDelete()
                {
                    ObjectId = this.ObjectId,
                    ObjectName = this.ObjectName,
                    ObjectRemark = this.ObjectRemark,
                    OperationId = this.OperationId,
                    SourceFullPath = this.SourceFullPath,
                    TargetFolderPath = moveOutPath//就是一个标记，删除的时候会用目标端的具体相对路径代替
                };
                folderDelete.Sync(syncHandler);
            }
        }       
    }
}
