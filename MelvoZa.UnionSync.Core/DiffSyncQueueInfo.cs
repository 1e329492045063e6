/*
 * Fetches the changes recorded for the plan's source folder after a start time, one page of 1000
 * at a time, and replays each change through an operation object built from its type. The handler
 * passed in supplies the plan, the task whose status can stop the run, and receives the plan's
 * sync config. The outer loop fetches and processes pages one after another, while the items
 * inside a page run in parallel, bounded by the configured thread count. The run ends on an empty
 * page, on a stopped task, or after the page holding the item whose operation id equals the end
 * id. Failures are caught and logged for each item.
 */
using MelvoZa.Package.Log;
using MelvoZa.UnionSync.Core.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// Replays recorded changes page by page in parallel, from a start time up to an end operation
    /// id.
    /// </summary>
    public class DiffSyncQueueInfo
    {
        /// <summary>
        /// PageIndex and ContinueGet are instance state, so each run needs a fresh instance.
        /// </summary>
        private int PageSize = 1000;

        /// <summary>
        /// The first request asks for page 1, and the index then grows by one for each non-empty
        /// page.
        /// </summary>
        private int PageIndex = 1;

        /// <summary>
        /// Read by the outer loop and read and written by the parallel item delegates; it turns
        /// false on an empty page or when the end operation is reached.
        /// </summary>
        private bool ContinueGet = true;



        /// <summary>
        /// 
        /// </summary>
        /// <param name="syncHandler"></param>
        /// <param name="queryStartTime"></param>
        public void Sync(SyncHandlerBase syncHandler, DateTime queryStartTime, string endOperationId)
        {

            // This source token is used for every API call in the run, including the update of the
            // plan's end operation id.
            var token = UnionUtil.Instance.SourceToken;
            var targetFolderId = syncHandler.Plan.TargetFolderId;
            var sourceFolderId = syncHandler.Plan.SourceFolderId;
            var sourceFolderRelativePath = syncHandler.Plan.SourceFolderRelativePath;
            var planId = syncHandler.Plan.PlanId;


            // With no config for the plan, items in a page are processed one at a time.
            int threadCount = 1;
            //获取每批任务数
            var config = UnionSyncService.GetSyncConfig(planId);
            if (config != null)
            {
                // The config is stored on the handler that each operation's Sync receives.
                syncHandler.Config = config;
                threadCount = config.ThreadCount;
            }


            // An empty end id is set from the first page's last operation and stored on the plan,
            // so later runs stop at the same point.
            var theEndOperationId = endOperationId;

            //有数据处理
            while (ContinueGet && syncHandler.UnionTask.TaskStatus != UnionTaskStatus.Stop)
            {
                // The while condition has already checked the flag, so this check only repeats it
                // before the next fetch.
                if (ContinueGet == false)
                {
                    break;
                }

                // Every request uses the same queryStartTime and changes only the page index and
                // size.
                var mongoLogs = UnionUtil.Instance.PriroRo2Api.GetDiffLogByMongoDB(token, sourceFolderId, queryStartTime, PageIndex, PageSize);
                // An empty page ends the run even if the end operation was never reached.
                if (mongoLogs == null || mongoLogs.ChangeList.Count == 0)
                {
                    this.ContinueGet = false;
                    return;
                }
                // The index moves on before the items are processed, so failures inside this page
                // do not cause it to be fetched again.
                PageIndex += 1;
                //获取结束op
                if (string.IsNullOrEmpty(theEndOperationId))
                {
                    // Example: with an empty end id, if the first page's LastOperationId is "X",
                    // the run keeps fetching pages until an item whose OpationID is "X" has been
                    // seen.
                    theEndOperationId = mongoLogs.LastOperationId;
                    UnionUtil.Instance.PriroRo2Api.UpdateUnionPlanEndOperateId(token, planId, theEndOperationId);
                }
                // Example: a ThreadCount of 4 lets at most four changes of a page run at once, so
                // items can finish out of list order.
                ParallelOptions options = new ParallelOptions();
                options.MaxDegreeOfParallelism = threadCount;
                //循环处理数据
                Parallel.ForEach(mongoLogs.ChangeList, options, (item, ParallelLoopState) =>
                {
                    // Stop only prevents new items from starting; this item still runs to the end
                    // of the delegate.
                    if (syncHandler.UnionTask.TaskStatus == UnionTaskStatus.Stop)//判断任务是否中止
                    {
                        ParallelLoopState.Stop();
                    }
                    // Once another item has matched the end operation, items that check the flag
                    // after that call Stop, and no new items are started.
                    if (ContinueGet == false)
                    {
                        ParallelLoopState.Stop();
                    }


                    //判断是否是最后一条数据
                    if (theEndOperationId.Equals(item.OpationID))
                    {
                        // The matching item is still replayed below, and the outer loop stops once
                        // this page's parallel loop returns.
                        this.ContinueGet = false;
                    }

                    var objectId = item.ObjectId;
                    var objName = item.ObjectName;
                    var objectPath = item.ObjectPath;
                    var sourceFullPath = item.RelativePath;
                    var messageTime = item.MessageTime;
                    var objectType = item.ObjectType;
                    var parentFolderId = item.ParentFolderId;
                    var parentFolderName = item.ParentFolderName;
                    // The target folder path is derived from the plan, the change's relative path
                    // and its object type.
                    var targetFolderPath = UnionUtil.GetTargetObjectFolderRelativePath(syncHandler.Plan, sourceFullPath, objectType);


                    ObjectOperateBase operateBase = null;
                    // The raw integer type is cast to OperationType, and the switch below picks
                    // the operation object from it.
                    var operationType = (OperationType)item.Type;
                    switch (operationType)
                    {
                        case OperationType.FileUpdate:
                        // An overwrite from a PC client records an update followed by a create for
                        // the same file.
                        case OperationType.FileCreate://文件新建 在pc上覆盖文件会产生 update 和create 两个消息
                            // Only an update looks ahead in the page; a create is always replayed.
                            if (operationType == OperationType.FileUpdate)
                            {
                                // IndexOf finds the first equal item, so this relies on list
                                // position to find the paired create.
                                int nextIndex = mongoLogs.ChangeList.IndexOf(item) + 1;
                                if (mongoLogs.ChangeList.Count > nextIndex)
                                {
                                    // The pairing needs the same object id, name, relative path
                                    // and parent folder id, and it is honoured only while
                                    // ContinueGet is true; otherwise the update is replayed as a
                                    // create itself.
                                    var next = mongoLogs.ChangeList[nextIndex];
                                    // When the matching create follows, this update is skipped
                                    // and the create handles the file.
                                    if (ContinueGet && next.Type == (int)OperationType.FileCreate && next.ObjectId == item.ObjectId && next.ObjectName.Equals(item.ObjectName) && next.RelativePath.Equals(item.RelativePath) && next.ParentFolderId.Equals(item.ParentFolderId))
                                    {
                                        // Returning from the delegate ends only this item; the
                                        // parallel loop goes on with the rest.
                                        return;
                                    }
                                }
                            }

                            // A FileUpdate that is not skipped becomes a FileCreate as well, so
                            // updates are replayed as creates.
                            operateBase = new FileCreate()
                            {
                                OperationId = item.OpationID,
                                ObjectId = objectId,
                                ObjectName = objName,
                                ParentFolderName = parentFolderName,
                                SourceFullPath = item.RelativePath,
                                TargetFolderPath = targetFolderPath
                            };
                            break;
                        case OperationType.FileDelete:
                            // Deletes carry the same fields as creates: operation id, object id,
                            // name, parent folder name and both paths.
                            operateBase = new FileDelete()
                            {
                                OperationId = item.OpationID,
                                ObjectId = objectId,
                                ObjectName = objName,
                                ParentFolderName = parentFolderName,
                                SourceFullPath = item.RelativePath,
                                TargetFolderPath = targetFolderPath
                            };
                            break;
                        case OperationType.FileReName:
                            // A rename carries OldName next to the current ObjectName.
                            operateBase = new FileRename()
                            {
                                OperationId = item.OpationID,
                                ObjectId = objectId,
                                OldName = item.OldName,
                                ParentFolderName = parentFolderName,
                                ObjectName = objName,
                                SourceFullPath = item.RelativePath,
                                TargetFolderPath = targetFolderPath
                            };
                            break;
                        case OperationType.FileMove:
                            //移动的文件夹名为空则跳过
                            if (string.IsNullOrEmpty(item.OldName))
                            {
                                // An empty OldName skips only this item.
                                return;
                            }
                            // A path ending in [movein] marks the move-in side; the in and out
                            // paths are swapped between the two branches.
                            if (item.RelativePath.EndsWith("[movein]"))
                            {
                                // Example: RelativePath "\A\x.doc[movein]" with OldName "\B\x.doc"
                                // gives MoveInPath "\A\x.doc[movein]", with the suffix kept, and
                                // MoveOutPath "\B\x.doc".
                                operateBase = new FileMoveIn()
                                {
                                    OperationId = item.OpationID,
                                    ObjectId = objectId,
                                    ParentFolderName = parentFolderName,
                                    ObjectName = objName,
                                    MoveInPath = item.RelativePath,
                                    MoveOutPath = item.OldName,
                                    SourceFullPath = item.RelativePath,
                                    TargetFolderPath = targetFolderPath
                                };
                            }
                            else
                            {
                                // Without the suffix, RelativePath is the move-out path and
                                // OldName is the move-in path.
                                operateBase = new FileMoveOut()
                                {
                                    OperationId = item.OpationID,
                                    ObjectId = objectId,
                                    ParentFolderName = parentFolderName,
                                    ObjectName = objName,
                                    MoveInPath = item.OldName,
                                    MoveOutPath = item.RelativePath,
                                    SourceFullPath = item.RelativePath,
                                    TargetFolderPath = targetFolderPath
                                };
                            }
                            break;
                        case OperationType.FolderCreate:
                            operateBase = new FolderCreate()
                            {
                                OperationId = item.OpationID,
                                ObjectId = objectId,
                                ParentFolderName = parentFolderName,
                                ObjectName = objName,
                                SourceFullPath = item.RelativePath,
                                TargetFolderPath = targetFolderPath
                            };
                            break;
                        case OperationType.FolderDelete:
                            operateBase = new FolderDelete()
                            {
                                OperationId = item.OpationID,
                                ObjectId = objectId,
                                ParentFolderName = parentFolderName,
                                ObjectName = objName,
                                SourceFullPath = item.RelativePath,
                                TargetFolderPath = targetFolderPath
                            };
                            break;
                        case OperationType.FolderReName:
                            operateBase = new FolderRename()
                            {
                                OperationId = item.OpationID,
                                ObjectId = objectId,
                                OldName = item.OldName,
                                ParentFolderName = parentFolderName,
                                ObjectName = objName,
                                SourceFullPath = item.RelativePath,
                                TargetFolderPath = targetFolderPath
                            };
                            break;
                        case OperationType.FolderMove:
                            //移动的文件夹名为空则跳过
                            if (string.IsNullOrEmpty(item.OldName))
                            {
                                // As with file moves, an empty OldName skips only this folder
                                // move.
                                return;
                            }
                            // Folder moves use the same suffix rule and the same path swap as file
                            // moves.
                            if (item.RelativePath.EndsWith("[movein]"))
                            {
                                operateBase = new FolderMoveIn()
                                {
                                    OperationId = item.OpationID,
                                    ObjectId = objectId,
                                    ParentFolderName = parentFolderName,
                                    ObjectName = objName,
                                    MoveInPath = item.RelativePath,
                                    MoveOutPath = item.OldName,
                                    SourceFullPath = item.RelativePath,
                                    TargetFolderPath = targetFolderPath
                                };
                            }
                            else
                            {
                                operateBase = new FolderMoveOut()
                                {
                                    OperationId = item.OpationID,
                                    ObjectId = objectId,
                                    ParentFolderName = parentFolderName,
                                    ObjectName = objName,
                                    MoveInPath = item.OldName,
                                    MoveOutPath = item.RelativePath,
                                    SourceFullPath = item.RelativePath,
                                    TargetFolderPath = targetFolderPath
                                };
                            }
                            break;
                        case OperationType.FolderCopy:
                            //文件夹复制
                            operateBase = new FolderCopy()
                            {
                                OperationId = item.OpationID,
                                ObjectId = objectId,
                                ParentFolderName = parentFolderName,
                                ObjectName = objName,
                                MoveInPath = item.RelativePath,
                                SourceFullPath = item.RelativePath,
                                TargetFolderPath = targetFolderPath
                            };
                            break;
                    }

                    // Operation types with no case here leave operateBase null and are skipped
                    // without a log.
                    if (operateBase != null)
                    {
                        try
                        {
                            // The message is written before Sync runs, so a log entry exists even
                            // when Sync throws.
                            string message = $"OperateType:{operationType.ToString()} -> objectId:{item.ObjectId}，ObjName:{operateBase.ObjectName},sourcePath:{operateBase.SourceFullPath},targetPath:{operateBase.TargetFolderPath}";
                            // Renames add the old name and moves add the other path, both taken
                            // from OldName.
                            if (operationType == OperationType.FileReName || operationType == OperationType.FolderReName)
                                message += ", oldName:" + item.OldName;
                            else if (operationType == OperationType.FileMove || operationType == OperationType.FolderMove)
                                message += ", move: " + item.OldName;
                            LogManager.Info(message);

                            // Sync runs on a parallel worker thread; any exception it throws is
                            // caught below and ends only this item.
                            operateBase.Sync(syncHandler);
                        }
                        catch (Exception ex)
                        {
                            // The plan id, operation type, object id, exception message and stack
                            // trace are written together in one entry.
                            LogManager.Info($"DiffSyncQueueInfo.objectOperate.Sync -> planId: {syncHandler.Plan.PlanId}， operateType -> {operationType.ToString()}，objectId:{item.ObjectId}，{ex.Message}，Stack --> {ex.StackTrace}");
                            // A failure is logged against this one change and the page continues,
                            // so one bad item does not stop the run.
                            operateBase.CreateUnionLog(syncHandler, item.ObjectType, UnionSyncLogStatus.Failed, 1, ex.Message);
                        }
                    }
                }
                );
            }
        }
    }
}
