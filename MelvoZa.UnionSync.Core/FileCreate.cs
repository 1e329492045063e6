/*
 * Copies one file from the source server to a target folder. It loads the upload size limits,
 * makes sure the target folder path exists and applies the plan's rename or skip strategy. It then
 * finds a downloadable version of the source file and streams its bytes through
 * FileDownload.Execute into PutObject calls on the handler's shared HTTP client. A file no larger
 * than the part threshold goes up in a single put. A larger file is buffered into parts that share
 * one uploadId and are flagged first and last. Results and failures are written through
 * CreateUnionLog, and progress entries are saved for files above a second size limit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using MelvoZa.Document;
using MelvoZa.Package.Log;
using MelvoZa.Region;
using MelvoZa.UnionSync.Core.Model;

namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// FileMoveIn, FileMoveOut and FileRename also build instances of this class with the same
    /// object fields and call Sync directly.
    /// </summary>
    public class FileCreate : ObjectOperateBase
    {
        /// <summary>
        /// 重名时的更新策略
        /// 独立设置，用于手动上传时使用
        /// </summary>
        public UnionUpdateStrategy? UpdateStrategy = null;

        public override void Sync(SyncHandlerBase syncHandler)
        {
            // This is stamped on the shared handler at the start of each file copy, so each later
            // copy overwrites it.
            syncHandler.startTime = DateTime.Now;
            var sourceToken = UnionUtil.Instance.SourceToken;
            var targetToken = syncHandler.TargetToken;
            var targetServer = syncHandler.Plan.TargetUnionSyncServer;
            var syncPlanId = syncHandler.Plan.PlanId;
            var taskId = syncHandler.UnionTask.TaskId;

            //最小大小，超出此大小分片上传
            long minSize = 5 * 1024 * 1024;
            // Both limits default to 5 MB and are replaced below when a sync config is found.
            // minSize is both the ceiling for a single put and the size at which a buffered part
            // is flushed.
            long progressFileSize = 5 * 1024 * 1024;

            #region 配置信息
            // The config is fetched once and cached on the handler, so later files in the same run
            // reuse it. If the plan has no config, the 5 MB defaults stay and the next file tries
            // the lookup again.
            if (syncHandler.Config == null)
            {
                var config = UnionSyncService.GetSyncConfig(syncPlanId);
                if (config != null)
                {
                    syncHandler.Config = config;

                    // ByteSize and ProgressFileSize are counts of megabytes. For example, ByteSize
                    // 10 gives 10 × 1024 × 1024 = 10,485,760 bytes.
                    minSize = 1 * 1024 * 1024 * config.ByteSize;//转换为MB
                    progressFileSize = 1 * 1024 * 1024 * config.ProgressFileSize;
                }
            }
            else
            {
                minSize = 1 * 1024 * 1024 * syncHandler.Config.ByteSize;//转换为MB
                progressFileSize = 1 * 1024 * 1024 * syncHandler.Config.ProgressFileSize;
            }
            #endregion

            #region 获取目标文件夹,不存在则创建
            // This creates any missing folders along TargetFolderPath and returns an error code
            // together with the final folder id. A non-zero code stops this file.
            var recursive = RecursiveCreateFolder(targetToken, syncHandler, TargetFolderPath, targetServer);
            if (recursive.Item1 != 0)
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, 4517, "目标文件夹创建失败");
                return;
            }
            var targetFolderId = recursive.Item2;
            #endregion

            #region 检查目标文件名更新策略
            // A strategy set explicitly, as for manual uploads, wins. Otherwise the plan's
            // strategy is copied onto this instance and kept for later calls on it.
            if (UpdateStrategy == null)
            {
                UpdateStrategy = syncHandler.Plan.UpdateStrategy;
            }
            // Under Skip, an existing file of the same name (a positive id from ExistsFileName)
            // ends the copy as finished. Any other strategy is passed to the server as the
            // updateStrategy parameter.
            if (UpdateStrategy.Value == UnionUpdateStrategy.Skip && UnionUtil.Instance.PriroRo2Api.ExistsFileName(targetToken, targetFolderId, ObjectName, targetServer) > 0)
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "跳过更新");
                return;
            }
            #endregion

            #region 获取物理文件信息
            var physicalFile = UnionUtil.Instance.PriroRo2Api.GetPhysicalFileVer(sourceToken, ObjectId);
            if (physicalFile.Item1 != 0)
            {
                // Only 635 and 636 are logged as skips, matching the messages for a file still
                // uploading and a reference file. Any other non-zero code is logged as failure
                // 4518.
                if (physicalFile.Item1 == 635)
                {
                    //正在上传，由发起任务时过滤，此处忽略
                    CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Skiped, physicalFile.Item1, "文件正在上传");
                    return;
                }
                else if (physicalFile.Item1 == 636)
                {
                    //引用，会在物理源文件处理时生成
                    CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Skiped, physicalFile.Item1, "跳过引用文件");
                    return;
                }
                else
                {
                    CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, 4518, "未获取到可下载的版本");
                    return;
                }
            }
            var fileVer = physicalFile.Item2;
            #endregion

            #region 下载参数
            // The download rule supplies the region address and hash that the download needs. A
            // non-zero nResult is logged as the failure code with an empty message.
            var downloadRule = UnionUtil.Instance.PriroRo2Api.GetDownloadRule(sourceToken, fileVer.File_VerId);
            if (downloadRule.nResult != 0)
            {
                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, downloadRule.nResult, "");
                return;
            }

            var RegionUrl = downloadRule.RegionUrl;
            // A local region with no URL falls back to a fixed transport address.
            if (string.IsNullOrEmpty(RegionUrl) && downloadRule.RegionType == RegionTypes.Local)
            {
                RegionUrl = "http://transport:6261";
            }

            DownloadParameter para = new DownloadParameter();
            para.Token = sourceToken;
            para.FileVerId = fileVer.File_VerId;
            para.FileSize = fileVer.File_Size;
            para.ServerAPIUrl = RegionUrl;
            para.RegionHash = downloadRule.RegionHash;

            // An empty remark is filled from the file version's remark, or from an empty string
            // when that is null, and the instance keeps it.
            if (string.IsNullOrEmpty(ObjectRemark))
            {
                ObjectRemark = fileVer.File_Remark ?? string.Empty;
            }

            // All puts of this file share these parameters. The multipart branch adds uploadId,
            // isFirstPart and isLastPart to the same dictionary.
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("token", targetToken);
            parameters.Add("updateStrategy", ((int)UpdateStrategy.Value).ToString());
            parameters.Add("folderId", targetFolderId.ToString());
            // The name is URL-encoded as UTF-8, and any remaining '+' and '&' characters are then
            // rewritten to their percent forms so no raw '+' or '&' is left in the value.
            parameters.Add("fileName", HttpUtility.UrlEncode(ObjectName, Encoding.UTF8).Replace("+", "%2B").Replace("&", "%26"));
            parameters.Add("fileSize", fileVer.File_Size.ToString());
            parameters.Add("fileRemark", HttpUtility.UrlEncode(ObjectRemark, Encoding.UTF8).Replace("+", "%2B").Replace("&", "%26"));
            #endregion

            // Returning here means FileDownload.Execute is never called for an empty file. The
            // empty stream is still put with the same parameters, so the update strategy and
            // remark apply.
            if (fileVer.File_Size == 0)
            {
                //空文件直接上传
                using (var emptyStream = new MemoryStream())
                {
                    var response = syncHandler.GetClient().PutObject(targetServer, emptyStream, null, parameters).Result;
                    if (!response.IsSuccess || response.ErrorCode != 0)
                    {
                        CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, response.ErrorCode, response.ErrorMsg);
                    }
                    else
                    {
                        CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "");
                    }
                }
                return;
            }

            MemoryStream ms = null;
            bool firstChuck = true;
            var totalSize = fileVer.File_Size;
            // One id covers all parts of this file. The "N" format gives 32 hex digits without
            // hyphens.
            var uploadId = Guid.NewGuid().ToString("N");
            LogManager.Info($"{SourceFullPath} -> totalSize: {totalSize}");
            // The callback runs once for each downloaded chunk. Its bool result goes back to
            // FileDownload.Execute, and false is returned after every logged failure.
            FileDownload.Execute(para, (int nResult, byte[] data, string msg) =>
            {
                if (nResult != 0)
                {
                    CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, nResult, msg);
                    return false;
                }

                // The buffer is created on demand and set to null after each put, so each part
                // starts from an empty stream.
                if (ms == null)
                {
                    ms = new MemoryStream();
                }
                ms.Write(data, 0, data.Length);

                #region 判断上传策略
                // A small file is uploaded only when the buffer holds all File_Size bytes. A
                // zero-byte file receives no data chunks and is put before the download starts.
                if (fileVer.File_Size <= minSize)
                {
                    // The test is equality, so the put happens on exactly the chunk that completes
                    // the file.
                    if (ms.Length == fileVer.File_Size)
                    {
                        //小文件一次性上传
                        var response = syncHandler.GetClient().PutObject(targetServer, ms, null, parameters).Result;
                        ms.Dispose();
                        ms = null;
                        if (!response.IsSuccess || response.ErrorCode != 0)
                        {
                            CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, response.ErrorCode, response.ErrorMsg);
                            return false;
                        }
                        else
                        {
                            CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "");
                        }
                    }
                }
                else
                {
                    var cacheSize = ms.Length;
                    // A part is sent when the buffer holds everything still owed (cacheSize equals
                    // the remaining totalSize) or reaches minSize. With minSize 5 MB, a 12 MB file
                    // and 1 MB chunks, parts go out at 5 MB (remaining 12→7), 5 MB (7→2) and 2 MB,
                    // the last one flagged isLastPart. A part can exceed minSize by up to one
                    // chunk.
                    if (cacheSize - totalSize == 0 || cacheSize >= minSize)
                    {
                        parameters["uploadId"] = uploadId;
                        // isFirstPart is present only on the first put and removed afterwards.
                        // isLastPart is only ever added, on the final put.
                        if (firstChuck)
                        {
                            parameters["isFirstPart"] = firstChuck.ToString();
                        }
                        else
                        {
                            parameters.Remove("isFirstPart");
                        }
                        bool isLast = cacheSize - totalSize == 0;
                        if (isLast)
                        {
                            parameters["isLastPart"] = true.ToString();
                        }

                        //大文件大块上传
                        var response = syncHandler.GetClient().PutObject(targetServer, ms, null, parameters).Result;
                        ms.Dispose();
                        ms = null;
                        firstChuck = false;

                        // Progress is this part's size over the whole file, so in the 12 MB
                        // example the entries read about 0.42, 0.42 and 0.17. The last entry is
                        // marked Finished, a failed put Failed, and the others Processing.
                        if (fileVer.File_Size > progressFileSize)
                        {
                            //大文件大于指定大小时才给进度条
                            var progress = cacheSize / (double)fileVer.File_Size;
                            var log_status = UnionSyncLogStatus.Processing;
                            if (isLast)
                            {
                                log_status = UnionSyncLogStatus.Finished;
                            }
                            else if (!response.IsSuccess || response.ErrorCode != 0)
                            {
                                log_status = UnionSyncLogStatus.Failed;
                            }
                            //日志进度
                            SaveSyncProgress(syncHandler, 2, log_status, progress);
                        }

                        if (!response.IsSuccess || response.ErrorCode != 0)
                        {
                            CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Failed, response.ErrorCode, response.ErrorMsg);
                            return false;
                        }
                        else
                        {
                            if (isLast)
                            {
                                CreateUnionLog(syncHandler, 2, UnionSyncLogStatus.Finished, 0, "");
                            }
                        }

                        // This is reached only after a successful put, so the remaining count
                        // drops by exactly the part just sent.
                        totalSize -= cacheSize;
                    }
                }
                #endregion

                return true;
            });
        }
    }
}
