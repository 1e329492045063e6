/*
 * Syncs one folder of a full sync. If the folder is not the plan's root, it is first created on
 * the target. The source folder's children are then listed page by page: each subfolder is pushed
 * onto the handler's shared FolderQueue, and each file is synced in parallel. Instances are built
 * by the handler for the root and by SyncFolder for every child. The handler supplies the plan,
 * task, config and queue, and its task's Stop status is polled between pages, subfolders and
 * files. Failures of a single folder or file are logged and recorded as failed union log entries
 * instead of being thrown.
 */
using MelvoZa.Document;
using MelvoZa.Package.Log;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// 文件夹处理共享类
    /// </summary>
    public class FolderQueueInfo
    {

        /// <summary>
        /// The handler is shared by every FolderQueueInfo of one run, so a Config set here is seen
        /// by all later folders.
        /// </summary>
        private SyncHandlerBase SyncHandler { get; set; }
        private int FolderId { get; set; }
        private string FolderName { get; set; }
        public string TargetFolderPath { get; set; }

        public string SourceFullPath { get; set; }

        /// <summary>
        /// PageNumber starts at 1 and advances after every processed page; each request asks for up
        /// to 1000 children.
        /// </summary>
        private int PageNumber = 1;
        private int PageSize = 1000;

        /// <summary>
        /// Cleared only when a page comes back empty; a stop breaks out of the loop without
        /// clearing it.
        /// </summary>
        public bool Loop = true;
        /// <summary>
        /// 
        /// </summary>
        /// <param name="syncHandler"></param>
        /// <param name="folderId"></param>
        /// <param name="folderName"></param>
        /// <param name="targetFolderPath"></param>
        /// <param name="sourceFullPath">源文件夹完整路径</param>
        public FolderQueueInfo(SyncHandlerBase syncHandler, int folderId, string folderName, string targetFolderPath, string sourceFullPath)
        {
            this.FolderId = folderId;
            this.FolderName = folderName;
            this.SyncHandler = syncHandler;
            this.TargetFolderPath = targetFolderPath;
            this.SourceFullPath = sourceFullPath;
            // The plan id is cached for the per-folder config lookup in SyncFolder.
            this.planId = syncHandler.Plan.PlanId;
        }

        public int planId;

        /// <summary>
        /// 获取目录下的子文件和目录，然后同步
        /// </summary>
        public void SyncFolder()
        {
            // The plan's root source folder is not created; its contents go straight into the
            // plan's target folder.
            if (SyncHandler.Plan.SourceFolderId != FolderId)
            {
                //先处理文件夹本身
                FolderCreate folderCreate = new FolderCreate()
                {
                    ObjectId = FolderId,
                    ObjectName = FolderName,
                    SourceFullPath = SourceFullPath,
                    TargetFolderPath = TargetFolderPath
                };
                // A failed folder creation is logged and recorded, but its children are still
                // listed and synced.
                try
                {
                    LogManager.Info("folderCreate -> folderName:"+folderCreate.ObjectName+",sourcePath:"+SourceFullPath+",targetPath:"+folderCreate.TargetFolderPath);
                    folderCreate.Sync(this.SyncHandler);
                }
                catch (Exception ex)
                {
                    LogManager.Error("FolderQueueInfo.folderCreate", $"FolderQueueInfo.folderCreate.Sync --> {ex.Message}，Stack --> {ex.StackTrace}");
                    folderCreate.CreateUnionLog(this.SyncHandler, 1, UnionSyncLogStatus.Failed, 1, ex.Message);
                }
            }
            // Defaults to one file at a time when no config exists; a configured ThreadCount must
            // be positive or -1, since ParallelOptions rejects 0.
            int threadCount = 1;
            //获取每批任务数
            var config = UnionSyncService.GetSyncConfig(planId);
            if (config != null)
            {
                //设置配置
                SyncHandler.Config = config;
                threadCount = config.ThreadCount;
            }

            
            //获取文件和文件夹
            while (Loop)
            {
                // Checked once per page, before the next listing request.
                if (SyncHandler.UnionTask.TaskStatus == UnionTaskStatus.Stop)//判断任务是否中止
                {
                    break;
                }

                string argXml = GetArgXml(PageNumber, PageSize);

                var folders = UnionUtil.Instance.PriroRo2Api.GetFolderChildren(UnionUtil.Instance.SourceToken, FolderId, argXml);
                //没有数据则退出
                if (folders == null || (folders.FoldersInfo.Count == 0 && folders.FilesInfo.Count == 0))
                {
                    // The listing ends only on a null or empty page, so 1500 children take pages 1
                    // (1000 items), 2 (500) and an empty page 3.
                    Loop = false;
                    return;
                }
                //获取此folder的路径
                var parentFullPath = folders.ThisFullPath;

                //将此目录下的子目录加入队列
                foreach (var item in folders.FoldersInfo)
                {
                    if (SyncHandler.UnionTask.TaskStatus == UnionTaskStatus.Stop)//判断任务是否中止
                    {
                        break;
                    }
                    // Child folder items are read by the "id" and "name" keys.
                    var childId = Convert.ToInt32(item["id"]);
                    var childName = Convert.ToString(item["name"]);
                    // The target path grows from this folder's own target path, while the source
                    // path comes from the server-reported ThisFullPath. For example, target "12"
                    // and child "Docs" give "12\Docs".
                    var chidTargetFolderPath = TargetFolderPath + "\\" + childName;
                    var fullPath = parentFullPath + "\\" + childName;
                    // Enqueued on the calling thread before the parallel file step, so subfolders
                    // are processed after this folder finishes, in breadth-first order.
                    this.SyncHandler.FolderQueue.Enqueue(new FolderQueueInfo(this.SyncHandler, childId, childName, chidTargetFolderPath, fullPath));
                }


                //处理此目录下的文件
                ParallelOptions options = new ParallelOptions();
                options.MaxDegreeOfParallelism = threadCount;
                // Parallel.ForEach blocks until every file of this page is done, so pages never
                // overlap.
                Parallel.ForEach(folders.FilesInfo, options, (item, ParallelLoopState) =>
                {
                    if (SyncHandler.UnionTask.TaskStatus == UnionTaskStatus.Stop)//判断任务是否中止
                    {
                        // Stop prevents new iterations from starting, but the current body keeps
                        // running and still syncs its file.
                        ParallelLoopState.Stop();
                    }

                    // File items are read by the "id", "name" and "remark" keys.
                    var fileId = Convert.ToInt32(item["id"]);
                    var fileName = Convert.ToString(item["name"]);
                    var fileRemark = Convert.ToString(item["remark"]);
                    var fullPath = parentFullPath + "\\" + fileName;

                    FileCreate fileCreate = new FileCreate()
                    {
                        ObjectId = fileId,
                        ObjectName = fileName,
                        ObjectRemark = fileRemark,
                        ParentFolderName = FolderName,
                        SourceFullPath = fullPath,
                        OperationId = null,
                        TargetFolderPath = TargetFolderPath
                    };
                    try
                    {
                        LogManager.Info($"fileCreate -> fileId:{fileId},fileName:{fileName},sourcePath:{fileCreate.SourceFullPath},targetPath:{fileCreate.TargetFolderPath}");
                        // Each file syncs against the shared handler using this folder's target
                        // path.
                        fileCreate.Sync(this.SyncHandler);
                    }
                    catch (Exception ex)
                    {
                        LogManager.Error("FolderQueueInfo-fileCreate", $"FolderQueueInfo.fileCreate.Sync -> planId: {SyncHandler.Plan.PlanId}，fileId:{fileId}，{ex.Message}，Stack --> {ex.StackTrace}");

                        // A failed file is logged with plan and file id and recorded as a failed
                        // union log entry; the other files continue.
                        fileCreate.CreateUnionLog(this.SyncHandler, 2, UnionSyncLogStatus.Failed, 1, ex.Message);
                    }
                }
                );

                // The next page is requested only after the current page's files have all
                // finished.
                PageNumber++;
            }
        }

        private string GetArgXml(int pageNumber, int pageSize)
        {
            // For page 2 this yields
            // <GetListArgs><PageNum>2</PageNum><PageSize>1000</PageSize></GetListArgs>.
            return $"<GetListArgs>" +
                     $"<PageNum>{pageNumber}</PageNum>" +
                     $"<PageSize>{pageSize}</PageSize>" +
                    "</GetListArgs>";
        }
    }
}
