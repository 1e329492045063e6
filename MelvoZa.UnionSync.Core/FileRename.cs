/*
 * Applies a source file rename on the target. After making sure the target folder exists, it stops
 * if a file with the new name is already there. Otherwise it renames the file found under OldName,
 * or, when neither name exists, copies the file from the source through FileCreate. Checking the
 * new name first lets a repeated rename event finish without renaming twice.
 */
using MelvoZa.Document;
using MelvoZa.Region;
using MelvoZa.UnionSync.Core.Model;

namespace MelvoZa.UnionSync.Core
{
    public class FileRename : ObjectOperateBase
    {
        public string OldName { get; set; }

        public override void Sync(SyncHandlerBase syncHandler)
        {
            var sourceToken = UnionUtil.Instance.SourceToken;
            var targetToken = syncHandler.TargetToken;
            var targetServer = syncHandler.Plan.TargetUnionSyncServer;
            var syncPlanId = syncHandler.Plan.PlanId;
            var taskId = syncHandler.UnionTask.TaskId;

            #region 获取目标文件夹,不存在则创建
            var recursive = RecursiveCreateFolder(targetToken, syncHandler, TargetFolderPath, targetServer);
            if (recursive.Item1 != 0)
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, 4517, "目标文件夹创建失败");
                return;
            }
            var dbTargetFolderId = recursive.Item2;
            #endregion

            // A file already under the new name counts as done, with no error.
            var fileId = UnionUtil.Instance.PriroRo2Api.ExistsFileName(targetToken, dbTargetFolderId, ObjectName, targetServer) ;
            if (fileId > 0)
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "");
                return;
            }

            fileId = UnionUtil.Instance.PriroRo2Api.ExistsFileName(targetToken, dbTargetFolderId, OldName, targetServer);
            if (fileId > 0)
            {
                // The rename keeps the file id and changes only its name. A non-zero result is
                // logged as the failure code.
                var errorCode = UnionUtil.Instance.PriroRo2Api.RenameFile(targetToken, fileId, ObjectName, targetServer);
                if (errorCode == 0)
                {
                    CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "");
                }
                else
                {
                    CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, errorCode, "");
                }
            }
            else
            {
                // The copy reuses TargetFolderPath, so FileCreate runs folder creation again and
                // then applies the plan's update strategy.
                FileCreate fileCreate = new FileCreate
                {
                    ObjectId = ObjectId,
                    ObjectName = ObjectName,
                    ObjectRemark = ObjectRemark,
                    OperationId = OperationId,
                    ParentFolderName = ParentFolderName,
                    SourceFullPath = SourceFullPath,
                    TargetFolderPath = TargetFolderPath
                };
                fileCreate.Sync(syncHandler);
            }
        }
    }
}
