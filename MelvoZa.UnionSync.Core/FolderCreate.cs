/*
 * Creates one target folder to match a source folder. It returns quietly, without a log entry,
 * when the source folder cannot be read or the target path already exists. Otherwise it creates
 * the parent path, then the folder itself with the source folder's remark, and logs the result.
 */
using MelvoZa.Document;
using MelvoZa.Region;
using MelvoZa.UnionSync.Core.Model;

namespace MelvoZa.UnionSync.Core
{
    public class FolderCreate : ObjectOperateBase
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

            #region 获取源文件夹
            var sourceFolder = UnionUtil.Instance.PriroRo2Api.GetFolderById(sourceToken, ObjectId, "");
            if (sourceFolder == null)
            {
                return;
            }
            #endregion

            #region 先检查是否存在
            var folderId = UnionUtil.Instance.PriroRo2Api.GetFolderByFolderPath(targetToken, TargetFolderPath, targetServer);
            if (folderId > 0)
            {
                return;
            }
            #endregion

            #region 逐级创建文件夹
            string targetParentFolderPath = null, folder = ObjectName;
            // TargetFolderPath must end with a backslash followed by ObjectName, and the parent is
            // whatever precedes that. For example, Root\A\B with name B gives Root\A. A path
            // shorter than that suffix makes Substring throw.
            targetParentFolderPath = TargetFolderPath.Substring(0, TargetFolderPath.Length - ("\\" + folder).Length);

            var recursive = RecursiveCreateFolder(targetToken, syncHandler, targetParentFolderPath, targetServer);
            if (recursive.Item1 != 0)
            {
                CreateUnionLog(syncHandler, 1, UnionSyncLogStatus.Failed, 4517, "目标文件夹创建失败");
                return;
            }
            var targetParentFolderId = recursive.Item2;

            // The remark is read from the source folder's current version.
            var folderRemark = UnionUtil.Instance.PriroRo2Api.GetFolderRemark(sourceToken, sourceFolder.FolderCurVerId);
            var result = UnionUtil.Instance.PriroRo2Api.CreateFolder(targetToken, folder, targetParentFolderId, folderRemark, targetServer);

            // The log is built here and written directly rather than through CreateUnionLog. On
            // failure it carries the create call's error code.
            var unionLog = BuildUnionLog(syncHandler, 1);
            if (result.Item1 == 0)
            {
                unionLog.SyncStatus = UnionSyncLogStatus.Finished;
                UnionUtil.Instance.PriroRo2Api.CreateUnionLog(UnionSyncService.GetService().Instance.SourceToken, unionLog);
            }
            else
            {
                unionLog.SyncStatus = UnionSyncLogStatus.Failed;
                unionLog.ErrorCode = result.Item1;
                UnionUtil.Instance.PriroRo2Api.CreateUnionLog(UnionSyncService.GetService().Instance.SourceToken, unionLog);
            }
            #endregion
        }
    }
}
