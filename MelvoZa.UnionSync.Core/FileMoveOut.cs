/*
 * Mirrors a file moved away from its source folder. The old location is converted to a target path
 * and the file is looked up there. If the new location is still under the source root, the target
 * file is moved into the matching folder, or created from the source when the target lacks it. If
 * the new location is outside the root, the target copy is removed through FileDelete, which still
 * honours the plan's delete strategy.
 */
using MelvoZa.Document;
using MelvoZa.Region;
using System;

namespace MelvoZa.UnionSync.Core
{
    public class FileMoveOut : ObjectOperateBase
    {
        public string MoveOutPath { get; set; }

        public string MoveInPath { get; set; }

        public override void Sync(SyncHandlerBase syncHandler)
        {
            #region 组装参数
            // The marker is stripped before conversion, and MoveOutPath is overwritten with the
            // target-side path that FileDelete later receives.
            MoveOutPath = MoveOutPath.Replace("[moveout]", string.Empty);
            MoveOutPath = UnionUtil.GetTargetObjectFolderRelativePath(syncHandler.Plan, MoveOutPath, 2);
            #endregion

            var sourceToken = UnionUtil.Instance.SourceToken;
            var targetToken = syncHandler.TargetToken;
            var targetServer = syncHandler.Plan.TargetUnionSyncServer;
            var syncPlanId = syncHandler.Plan.PlanId;
            var taskId = syncHandler.UnionTask.TaskId;
            string targetRootPath = syncHandler.Plan.TargetFolderRelativePath;

            var folderId = UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(targetToken, MoveOutPath, targetServer);
            // When the old target folder is missing, the whole operation ends here as finished,
            // even if the new location lies inside the root, so nothing is created.
            if (folderId == 0)
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "跳过移动-目标不存在该文件");
                return;
            }

            // fileId is 0 when the old target folder has no file of this name. The branches below
            // choose between move and create, or between delete and skip, based on it.
            var fileId = UnionUtil.Instance.PriroRo2Api.ExistsFileName(targetToken, folderId, ObjectName, targetServer);

            var targetParentPath = MoveInPath;
            var sourceRootPath = syncHandler.Plan.SourceFolderRelativePath;
            if (!sourceRootPath.EndsWith("\\"))
            {
                sourceRootPath += "\\";
            }
            // The comparison uses a trailing backslash, as in FileMoveIn, so only paths inside the
            // root folder itself count.
            if (targetParentPath.StartsWith(sourceRootPath))
            {
                targetParentPath = UnionUtil.GetTargetObjectFolderRelativePath(syncHandler.Plan, targetParentPath, 2);

                if (fileId > 0)
                {
                    // The destination folders are created only when there is an existing file to
                    // move into them.
                    var recursive = RecursiveCreateFolder(targetToken, syncHandler, targetParentPath, targetServer);
                    if (recursive.Item1 != 0)
                    {
                        CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, 4519, "移动时，目标父文件夹创建失败");
                        return;
                    }
                    var targetFolderId = recursive.Item2;

                    // Folder id 0 together with a file id moves that single file into
                    // targetFolderId. Error 2006 is logged as success with code 0.
                    var errorCode = UnionUtil.Instance.PriroRo2Api.MoveFolderFiles(targetToken, 0, fileId, targetFolderId, targetServer);
                    if (errorCode == 0 || errorCode == 2006)//目标文件夹存在，重命名
                    {
                        if (errorCode == 2006)
                        {
                            errorCode = 0;
                        }
                        CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, errorCode, "");
                    }
                    else
                    {
                        CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, errorCode, "");
                    }
                }
                else
                {
                    #region 转移到设置内，创建
                    FileCreate fileCreate = new FileCreate
                    {
                        ObjectId = ObjectId,
                        ObjectName = ObjectName,
                        ObjectRemark = ObjectRemark,
                        OperationId = OperationId,
                        SourceFullPath = SourceFullPath,
                        TargetFolderPath = targetParentPath,//复制不检测路径是否存在
                        ParentFolderName = ParentFolderName
                    };
                    fileCreate.Sync(syncHandler);
                    #endregion
                }
            }
            else
            {
                // Outside the root, a target copy is deleted from its old folder. When there is
                // none, there is nothing to undo.
                if (fileId > 0)
                {
                    #region 转移到设置处，删除
                    FileDelete fileDelete = new FileDelete
                    {
                        ObjectId = ObjectId,
                        ObjectName = ObjectName,
                        ObjectRemark = ObjectRemark,
                        OperationId = OperationId,
                        SourceFullPath = SourceFullPath,
                        TargetFolderPath = MoveOutPath
                    };
                    fileDelete.Sync(syncHandler);
                    #endregion
                }
                else
                {
                    CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "跳过移动-目标不存在该文件,且已被移出到设置外");
                }
            }
        }
    }
}
