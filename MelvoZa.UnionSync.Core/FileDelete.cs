/*
 * Removes the target copy of a deleted source file. Nothing is deleted when the plan keeps deleted
 * files, or when the target folder or a file of that name is missing; each of these outcomes is
 * logged as finished.
 */
using MelvoZa.Document;
using MelvoZa.Region;
using MelvoZa.UnionSync.Core.Model;

namespace MelvoZa.UnionSync.Core
{
    public class FileDelete : ObjectOperateBase
    {
        public override void Sync(SyncHandlerBase syncHandler)
        {
            var sourceToken = UnionUtil.Instance.SourceToken;
            var targetToken = syncHandler.TargetToken;
            var targetServer = syncHandler.Plan.TargetUnionSyncServer;
            var syncPlanId = syncHandler.Plan.PlanId;
            var taskId = syncHandler.UnionTask.TaskId;

            // The Save strategy logs success without touching the target.
            if (syncHandler.Plan.DeleteStrategy == UnionDeleteStrategy.Save)
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "删除策略保留");
                return;
            }

            // A folder id of 0 means the target path does not exist.
            var folderId = UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(targetToken, TargetFolderPath, targetServer);
            if (folderId == 0)
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "跳过删除-目标不存在该文件");
                return;
            }

            // ExistsFileName returns the file id, with 0 meaning the folder has no file of this
            // name.
            var fileId = UnionUtil.Instance.PriroRo2Api.ExistsFileName(targetToken, folderId, ObjectName, targetServer);
            if (fileId == 0)
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "跳过删除-目标不存在该文件");
                return;
            }

            // Folder id 0 together with a file id selects a single-file delete.
            var errorCode = UnionUtil.Instance.PriroRo2Api.DeleteFolderFiles(targetToken, 0, fileId, ObjectName, "", targetServer);
            // Error 2006 from the delete is logged the same way as success.
            if (errorCode == 0 || errorCode == 2006)
            {
                errorCode = 0;
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, $"删除");
            }
            else
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, errorCode, "");
            }
        }
    }
}
