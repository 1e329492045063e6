/*
 * Replays a folder rename on the target server and tolerates reruns. It first checks whether the
 * new path already exists. If not, it rebuilds the old path from OldName and renames that folder.
 * If neither path exists, it creates the folder under its new name through FolderCreate.
 */
using MelvoZa.UnionSync.Core.Model;

namespace MelvoZa.UnionSync.Core
{
    public class FolderRename : ObjectOperateBase
    {
        public string OldName { get; set; }
        public override void Sync(SyncHandlerBase syncHandler)
        {
            _ = UnionUtil.Instance.SourceToken;
            var sourceToken = syncHandler.TargetToken;
            var sourceServer = syncHandler.Plan.TargetUnionSyncServer;
            var planId = syncHandler.Plan.PlanId;
            var unionTaskId = syncHandler.UnionTask.TaskId;

            var modifyRelativePath = TargetFolderPath;
            var folderId = UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(sourceToken, modifyRelativePath, sourceServer);
            if (folderId > 0) //已经有更新的名字，可能就把名字已经同步过去了
            {
                CreateUnionLog(syncHandler, (int)SyncObjectType.FolderRename, UnionSyncLogStatus.Success);
                return; //直接完成
            }

            //还缺重命名，没重名名可能是因为上次重新命名失败，脏数据
            modifyRelativePath = (TargetFolderPath.EndsWith("\\" + ObjectName, System.StringComparison.Ordinal)
                ? TargetFolderPath.Substring(0, TargetFolderPath.Length - ("\\" + ObjectName).Length)
                : TargetFolderPath.Replace("\\" + ObjectName, "")) + "\\" + OldName;

            //避免重复执行修改名字，查不到则修改失败了，再创建一次文件夹就行了
            folderId = UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(sourceToken, modifyRelativePath, sourceServer);
            // The old path swaps the last segment: \\docs\\new with ObjectName new and OldName old
            // gives \\docs\\old. If the name does not end the path, every \\new occurrence is
            // removed before \\old is appended.
            if (folderId > 0) //重命名
            {
                // Renames the found old-name folder in place to ObjectName; a nonzero code is
                // logged as a failure.
                var errorCode = UnionUtil.Instance.PriroRo2Api.ReNameFolder(sourceToken, folderId, ObjectName, sourceServer);
                if (errorCode == 0)
                {
                    CreateUnionLog(syncHandler, (int)SyncObjectType.FolderRename, UnionSyncLogStatus.Success, 0, "重命名");
                }
                else
                {
                    CreateUnionLog(syncHandler, (int)SyncObjectType.FolderRename, UnionSyncLogStatus.Failure, errorCode);

                }
            }
            else
            {
                // Rechecks the new path before creating, so a folder created since the first
                // lookup is not made twice.
                modifyRelativePath = TargetFolderPath;

                //避免重复执行创建文件夹
                folderId = UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(sourceToken, modifyRelativePath, sourceServer);
                if (folderId > 0)
                {
                    CreateUnionLog(syncHandler, (int)SyncObjectType.FolderRename, UnionSyncLogStatus.Success,0, "重命名-目标已存在新名字的文件夹");
                    return;
                }

                // Falls back to creating the folder under the new name, using this operation's ids
                // and paths.
                var createFolder = new FolderCreate()
                {
                    ObjectId = ObjectId,
                    ObjectName = ObjectName,
                    ObjectRemark = string.Empty,
                    OperationId = OperationId,
                    SourceFullPath = SourceFullPath,
                    TargetFolderPath = TargetFolderPath
                };

                createFolder.Sync(syncHandler);
            }
        }
    }
}
