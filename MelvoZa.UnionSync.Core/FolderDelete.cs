/*
 * Deletes the target folder of a removed source folder, but only when the folder exists on the
 * target and the plan's strategy is Delete. In every other case it returns without logging.
 */
using MelvoZa.Document;
using MelvoZa.Region;

namespace MelvoZa.UnionSync.Core
{
    public class FolderDelete : ObjectOperateBase
    {
        public override void Sync(SyncHandlerBase syncHandler)
        {
            #region 组装参数
            var sourceToken = UnionUtil.Instance.SourceToken;
            var targetToken = syncHandler.TargetToken;
            var targetServer = syncHandler.Plan.TargetUnionSyncServer;
            var syncPlanId = syncHandler.Plan.PlanId;
            var taskId = syncHandler.UnionTask.TaskId;
            #endregion

            string targetRootPath = TargetFolderPath;
            var folderId = UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(targetToken, targetRootPath, targetServer);
            if (folderId > 0 && syncHandler.Plan.DeleteStrategy == UnionDeleteStrategy.Delete)
            {
                // A folder id with file id 0 selects a folder delete. Error 2006 is logged as
                // finished, like success.
                var errorCode = UnionUtil.Instance.PriroRo2Api.DeleteFolderFiles(targetToken, folderId, 0, ObjectName, "", targetServer);
                if (errorCode == 0 || errorCode == 2006)
                {
                    CreateUnionLog(syncHandler, 1, UnionSyncLogStatus.Finished, 0, $"删除");
                }
                else
                {
                    CreateUnionLog(syncHandler, 1, UnionSyncLogStatus.Failed, errorCode, "");
                }
            }
        }
    }
}
