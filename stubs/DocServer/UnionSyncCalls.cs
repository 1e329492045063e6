// Stand-in for the document server: the calls the union sync program makes (MelvoZa.UnionSync.Core PriroRo2Api,
// UnionHttpClient, FileDownload), as source and as target server. It keeps folders, files (their
// bytes), plans, tasks, logs and an operation log in memory, filled from the --data file (JSON
// properties of UnionState below). Every change made through its calls is appended to the
// operation log, which GetDiffLogByMongoDB answers, so a diff sync has something to replay.
// Licence: SystemManager/IsModuleEnable always answers not enabled. GET /unionstate shows what is held.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DocServer
{
    public class UnionFolder
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>0 for a top folder.</summary>
        public int ParentId { get; set; }
        public string Remark { get; set; }
    }

    public class UnionFile
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int FolderId { get; set; }
        public string Remark { get; set; }
        /// <summary>Id of the current version, the one GetPhysicalFileVer and the download name.</summary>
        public int VerId { get; set; }
        public byte[] Content { get; set; }
        /// <summary>Still being uploaded: GetPhysicalFileVer answers 635.</summary>
        public bool Uploading { get; set; }
        /// <summary>The download of this file is answered after so many milliseconds.</summary>
        public int DownloadDelayMs { get; set; }
    }

    /// <summary>One entry of the operation log, in the shape of MelvoZa.UnionSync.Core Model/DiffObject.</summary>
    public class UnionOperation
    {
        public string OpationID { get; set; }
        /// <summary>MelvoZa.UnionSync.Core Model/OperationType: 0 FolderCreate, 1 FolderDelete, 2 FolderReName, 3 FolderMove,
        /// 4 FileDelete, 5 FileUpdate, 6 FileReName, 7 FileMove, 8 FileCreate, 10 FolderCopy.</summary>
        public int Type { get; set; }
        public DateTime MessageTime { get; set; }
        public int ObjectId { get; set; }
        public string ObjectName { get; set; }
        public string ObjectPath { get; set; }
        /// <summary>1 folder, 2 file.</summary>
        public int ObjectType { get; set; }
        public int ParentFolderId { get; set; }
        public string ParentFolderName { get; set; }
        /// <summary>Path of the object (names from the top folder, each after a backslash); a move is
        /// logged twice: the old path marked [moveout] with the new one as OldName, and the new path
        /// marked [movein] with the old one as OldName.</summary>
        public string RelativePath { get; set; }
        public string OldName { get; set; }
    }

    /// <summary>What the union sync calls work on. Plans, configs, union sync servers, tasks and logs
    /// are kept as the JSON objects the program sends and reads (MelvoZa and MelvoZa.UnionSync.Core shapes).</summary>
    public class UnionState
    {
        public List<UnionFolder> Folders { get; set; } = new List<UnionFolder>();
        public List<UnionFile> Files { get; set; } = new List<UnionFile>();
        /// <summary>Login name → password (CheckUserPwdValidity, ImpersonationLoginByUserName).</summary>
        public Dictionary<string, string> Users { get; set; } = new Dictionary<string, string>();
        /// <summary>Integration account → secret (GetAppintegrationToken).</summary>
        public Dictionary<string, string> AppAccounts { get; set; } = new Dictionary<string, string>();
        public List<JObject> Plans { get; set; } = new List<JObject>();
        public List<JObject> Configs { get; set; } = new List<JObject>();
        public List<JObject> UnionSyncs { get; set; } = new List<JObject>();
        public List<JObject> Tasks { get; set; } = new List<JObject>();
        public List<JObject> Logs { get; set; } = new List<JObject>();
        public List<JObject> Progress { get; set; } = new List<JObject>();
        public List<UnionOperation> Operations { get; set; } = new List<UnionOperation>();
    }

    public static class UnionSyncCalls
    {
        private static UnionState u;
        private static DocState doc;
        private static readonly Dictionary<string, MemoryStream> uploads = new Dictionary<string, MemoryStream>();

        public static void Map(WebApplication app, DocState state)
        {
            doc = state;
            u = new UnionState();
            var data = app.Configuration["data"];
            if (!string.IsNullOrEmpty(data))
            {
                JsonConvert.PopulateObject(File.ReadAllText(data), u);
            }

            app.MapGet("/unionstate", () => { lock (u) { return Answer.Json(u); } });
            app.MapPost("/DownLoad/DownLoadCheck", (HttpRequest r) => Locked(() => DownLoadCheck(r)));
            app.MapGet("/downLoad/Index", DownLoadIndex);
            app.MapPut("/union", PutUnion);

            Reg("SystemManager", "IsModuleEnable", f => new { result = 0, isEnable = false });

            Reg("OrgnizationManager", "GetAppintegrationToken", f =>
            {
                var account = f["account"].ToString();
                if (!u.AppAccounts.TryGetValue(account, out var secret) || Sha1(account + secret + f["timestamp"]) != f["secretkey"].ToString())
                {
                    return new { result = 1, token = "" };
                }
                return new { result = 0, token = NewToken(account) };
            });
            Reg("OrgnizationManager", "ImpersonationLoginByUserName", f =>
                u.Users.ContainsKey(f["userName"].ToString()) ? new { result = 0, data = NewToken(f["userName"]) } : (object)new { result = 1 });
            Reg("OrgnizationManager", "CheckUserPwdValidity", f =>
                new { result = u.Users.TryGetValue(f["loginName"].ToString(), out var pwd) && pwd == f["password"].ToString() });
            Reg("OrgnizationManager", "CheckToken", f => new { result = doc.Tokens.ContainsKey(f["token"].ToString()) ? 0 : 1 });

            Reg("UnionSyncManager", "GetAllUnionSyncPlan", f => new { result = 0, plans = u.Plans.Select(PlanAnswer) });
            Reg("UnionSyncManager", "GetUnionSyncPlan", f => Found(Plan(Int(f["planId"])), p => new { result = 0, data = PlanAnswer(p) }));
            Reg("UnionSyncManager", "GetUnionConfig", f => new { result = 0, data = u.Configs.FirstOrDefault(c => (int)c["PlanId"] == Int(f["planId"])) });
            Reg("UnionSyncManager", "GetUnionSync", f => Found(u.UnionSyncs.FirstOrDefault(s => (int)s["SyncId"] == Int(f["syncId"])), s => new { result = 0, data = s }));
            Reg("UnionSyncManager", "GetLastUnionTaskByPlanId", f => TaskAnswer(PlanTasks(f).LastOrDefault()));
            Reg("UnionSyncManager", "GetFistUnionTaskByPlanId", f => TaskAnswer(PlanTasks(f).FirstOrDefault()));
            Reg("UnionSyncManager", "GetUnionTaskById", f => TaskAnswer(u.Tasks.FirstOrDefault(t => (int)t["TaskId"] == Int(f["taskId"]))));
            Reg("UnionSyncManager", "CheckExistSyncingTask", f =>
            {
                var task = PlanTasks(f).LastOrDefault(t => (int)t["TaskStatus"] == 2);
                return task == null ? new { exists = false } : (object)new { exists = true, task };
            });
            Reg("UnionSyncManager", "CreateUnionSyncTask", f =>
            {
                var task = JObject.Parse(f["jsonUnionSyncTask"]);
                task["TaskId"] = u.Tasks.Select(t => (int)t["TaskId"]).DefaultIfEmpty(0).Max() + 1;
                u.Tasks.Add(task);
                return new { result = 0, taskId = (int)task["TaskId"] };
            });
            Reg("UnionSyncManager", "UpdateUnionSyncTask", f =>
            {
                var task = JObject.Parse(f["jsonUnionSyncTask"]);
                var i = u.Tasks.FindIndex(t => (int)t["TaskId"] == (int)task["TaskId"]);
                if (i < 0)
                {
                    return new { result = 1 };
                }
                u.Tasks[i] = task;
                return new { result = 0 };
            });
            Reg("UnionSyncManager", "GetTaskCompletedAndFailedFileCount", f =>
            {
                var fileLogs = u.Logs.Where(l => (int)l["TaskId"] == Int(f["taskId"]) && (int)l["ObjectType"] == 2).ToList();
                return new { result = 0, completedCount = fileLogs.Count(l => (int)l["SyncStatus"] == 0), failedCount = fileLogs.Count(l => (int)l["SyncStatus"] == 1) };
            });
            Reg("UnionSyncManager", "CreateUnionSyncLog", f =>
            {
                var log = JObject.Parse(f["jsonUnionSyncLog"]);
                log["LogId"] = (u.Logs.Count + 1).ToString();
                u.Logs.Add(log);
                return new { result = 0, logId = (string)log["LogId"] };
            });
            // The last successful log of the plan; of the task: its last log.
            Reg("UnionSyncManager", "GetLastLogByPlanId", f => new { result = 0, data = u.Logs.LastOrDefault(l => (int)l["PlanId"] == Int(f["planId"]) && (int)l["SyncStatus"] == 0) });
            Reg("UnionSyncManager", "GetLastLogByTaskId", f => new { result = 0, data = u.Logs.LastOrDefault(l => (int)l["TaskId"] == Int(f["taskId"])) });
            Reg("UnionSyncManager", "SaveFileSyncProgress", f => { u.Progress.Add(JObject.Parse(f["data"])); return new { result = 0 }; });
            Reg("UnionSyncManager", "UpdateUnionPlanEndOperateId", f => Found(Plan(Int(f["planId"])), p => { p["EndOperationId"] = f["operateId"].ToString(); return new { result = 0 }; }));

            Reg("WebClient", "GetFolderById", f => Found(Folder(Int(f["folderId"])), d => new { result = 0, folder = FolderAnswer(d) }));
            Reg("WebClient", "GetFolderChildren", GetFolderChildren);
            Reg("WebClient", "GetFolderRemark", f => new { result = 0, folderRemark = Folder(Int(f["folderCurVerId"]))?.Remark ?? "" });
            Reg("WebClient", "GetFolderPath", f => Found(Folder(Int(f["folderId"])), d => new { result = 0, path = PathOf(d) }));
            Reg("WebClient", "GetFolderByFolderPath", f => new { result = 0, folderId = FolderByPath(f["folderPath"]) });
            Reg("WebClient", "CreateFolder", CreateFolder);
            Reg("WebClient", "ExistsFileName", f => new { result = 0, fileId = u.Files.FirstOrDefault(x => x.FolderId == Int(f["parentFolderId"]) && x.Name == f["fileName"])?.Id ?? 0 });
            Reg("WebClient", "DeleteFolderFiles", DeleteFolderFiles);
            Reg("WebClient", "RenameFile", RenameFile);
            Reg("WebClient", "ChangeFolderName", ChangeFolderName);
            Reg("WebClient", "MoveFolderFiles", MoveFolderFiles);
            // Not called by the program: the copy a user makes at the source, logged as FolderCopy.
            Reg("WebClient", "CopyFolderFiles", CopyFolderFiles);
            Reg("WebClient", "GetPhysicalFileVer", f => Found(u.Files.FirstOrDefault(x => x.Id == Int(f["fileId"])), x => x.Uploading ? new { result = 635 } : (object)new { result = 0, fileVer = FileVer(x) }));
            Reg("WebClient", "GetDiffLogByMongoDB", GetDiffLog);
            Reg("WebClient", "GetSynWatchFileDateTime", f => new { result = 0, date = u.Operations.FirstOrDefault(o => o.OpationID == f["operateId"])?.MessageTime.ToString("yyyyMMddHHmmssfff") ?? "" });
            Reg("FileManager", "GetFileByFileId", f => Found(u.Files.FirstOrDefault(x => x.Id == Int(f["fileId"])), x => new { result = 0, file = new { FileId = x.Id, FileName = x.Name, FileRemark = x.Remark, FolderId = x.FolderId, RelativePath = PathOf(x) } }));
        }

        private static void Reg(string module, string fun, Func<IFormCollection, object> handler)
        {
            WebCore.Register(module, fun, (form, http) => Locked(() => handler(form)));
        }

        private static T Locked<T>(Func<T> f)
        {
            lock (u)
            {
                return f();
            }
        }

        private static object Found<T>(T item, Func<T, object> answer) where T : class
        {
            return item == null ? new { result = 1, message = "not found" } : answer(item);
        }

        private static int Int(object value) => int.TryParse(value?.ToString(), out var i) ? i : 0;

        private static string Sha1(string text) => Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();

        private static string NewToken(string loginName)
        {
            var token = Guid.NewGuid().ToString("N");
            lock (doc)
            {
                doc.Tokens[token] = loginName;
            }
            return token;
        }

        private static JObject Plan(int planId) => u.Plans.FirstOrDefault(p => (int)p["PlanId"] == planId);

        /// <summary>The plan with the source folder's name and path, as the server joins them.</summary>
        private static JObject PlanAnswer(JObject plan)
        {
            var answer = (JObject)plan.DeepClone();
            var source = Folder((int)plan["SourceFolderId"]);
            answer["SourceFolderName"] = source?.Name;
            answer["SourceFolderRelativePath"] = source == null ? null : PathOf(source);
            return answer;
        }

        private static IEnumerable<JObject> PlanTasks(IFormCollection f) => u.Tasks.Where(t => (int)t["PlanId"] == Int(f["planId"])).OrderBy(t => (int)t["TaskId"]);

        private static object TaskAnswer(JObject task) => task == null ? new { result = 0 } : (object)new { result = 0, task };

        private static UnionFolder Folder(int id) => u.Folders.FirstOrDefault(d => d.Id == id);

        private static string PathOf(UnionFolder folder)
        {
            var parent = Folder(folder.ParentId);
            return (parent == null ? "" : PathOf(parent)) + "\\" + folder.Name;
        }

        private static string PathOf(UnionFile file) => PathOf(Folder(file.FolderId)) + "\\" + file.Name;

        /// <summary>"12\A\B": folder 12, then its child A, then B; 0 when one is missing.</summary>
        private static int FolderByPath(string path)
        {
            var parts = (path ?? "").Split('\\', StringSplitOptions.RemoveEmptyEntries);
            var folder = parts.Length == 0 ? null : Folder(Int(parts[0]));
            foreach (var name in parts.Skip(1))
            {
                folder = folder == null ? null : u.Folders.FirstOrDefault(d => d.ParentId == folder.Id && d.Name == name);
            }
            return folder?.Id ?? 0;
        }

        private static object FolderAnswer(UnionFolder d)
        {
            return new
            {
                id = d.Id, folderType = 1, name = d.Name, parentFolderId = d.ParentId,
                childFileCount = u.Files.Count(x => x.FolderId == d.Id), childFolderCount = u.Folders.Count(x => x.ParentId == d.Id),
                code = "", creatorId = 1, path = PathOf(d), isDeleted = false, createTime = DateTime.Today, modifyTime = DateTime.Today,
                size = 0, maxFileSize = 0, maxFolderSize = 0, state = 0, securityLevel = 0, alertSize = 0, forbiddenFileExtensions = ""
            };
        }

        private static object FileVer(UnionFile x)
        {
            return new { File_VerId = x.VerId, File_Id = x.Id, File_Remark = x.Remark, File_Size = x.Content.LongLength, File_VerName = x.Name, Dir_Id = x.FolderId };
        }

        private static object GetFolderChildren(IFormCollection f)
        {
            var folder = Folder(Int(f["fId"]));
            if (folder == null)
            {
                return new { result = 1 };
            }
            var args = XElement.Parse(f["argsXml"].ToString());
            var size = Int(args.Element("PageSize")?.Value);
            var skip = (Int(args.Element("PageNum")?.Value) - 1) * size;
            var folders = u.Folders.Where(d => d.ParentId == folder.Id).OrderBy(d => d.Id).Skip(skip).Take(size).Select(d => new { id = d.Id, name = d.Name });
            var files = u.Files.Where(x => x.FolderId == folder.Id).OrderBy(x => x.Id).Skip(skip).Take(size).Select(x => new { id = x.Id, name = x.Name, remark = x.Remark });
            return new { result = 0, docListInfo = new { FoldersInfo = folders, FilesInfo = files }, thisFolder = new { namePath = PathOf(folder) } };
        }

        private static object CreateFolder(IFormCollection f)
        {
            var parent = Folder(Int(f["parentFolderId"]));
            if (parent == null)
            {
                return new { result = 4, msg = "parent folder not found" };
            }
            if (u.Folders.Any(d => d.ParentId == parent.Id && d.Name == f["name"]))
            {
                return new { result = 2, msg = "folder exists" };
            }
            var folder = new UnionFolder { Id = NextFolderId(), Name = f["name"], ParentId = parent.Id, Remark = f["remark"] };
            u.Folders.Add(folder);
            Log(0, folder, PathOf(folder));
            return new { result = 0, msg = "", folder = FolderAnswer(folder) };
        }

        private static int NextFolderId() => u.Folders.Select(d => d.Id).DefaultIfEmpty(0).Max() + 1;

        private static List<int> Ids(string value) => (value ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(Int).ToList();

        private static object DeleteFolderFiles(IFormCollection f)
        {
            foreach (var file in u.Files.Where(x => Ids(f["files"]).Contains(x.Id)).ToList())
            {
                Log(4, file, PathOf(file));
                u.Files.Remove(file);
            }
            foreach (var folder in u.Folders.Where(d => Ids(f["folders"]).Contains(d.Id)).ToList())
            {
                Log(1, folder, PathOf(folder));
                RemoveTree(folder);
            }
            return new { result = 0 };
        }

        private static void RemoveTree(UnionFolder folder)
        {
            foreach (var child in u.Folders.Where(d => d.ParentId == folder.Id).ToList())
            {
                RemoveTree(child);
            }
            u.Files.RemoveAll(x => x.FolderId == folder.Id);
            u.Folders.Remove(folder);
        }

        private static object RenameFile(IFormCollection f)
        {
            var file = u.Files.FirstOrDefault(x => x.Id == Int(f["fileId"]));
            if (file == null)
            {
                return new { result = 1 };
            }
            if (u.Files.Any(x => x.FolderId == file.FolderId && x.Name == f["newName"]))
            {
                return new { result = 2 };
            }
            var oldName = file.Name;
            file.Name = f["newName"];
            Log(6, file, PathOf(file), oldName);
            return new { result = 0 };
        }

        private static object ChangeFolderName(IFormCollection f)
        {
            var folder = Folder(Int(f["folderId"]));
            if (folder == null)
            {
                return new { result = 1 };
            }
            if (u.Folders.Any(d => d.ParentId == folder.ParentId && d.Name == f["newName"]))
            {
                return new { result = 2 };
            }
            var oldName = folder.Name;
            folder.Name = f["newName"];
            Log(2, folder, PathOf(folder), oldName);
            return new { result = 0 };
        }

        private static object MoveFolderFiles(IFormCollection f)
        {
            var dest = Folder(Int(f["destFolderId"]));
            if (dest == null)
            {
                return new { result = 4 };
            }
            foreach (var file in u.Files.Where(x => Ids(f["files"]).Contains(x.Id)).ToList())
            {
                var oldPath = PathOf(file);
                file.FolderId = dest.Id;
                Log(7, file, oldPath + "[moveout]", PathOf(file));
                Log(7, file, PathOf(file) + "[movein]", oldPath);
            }
            foreach (var folder in u.Folders.Where(d => Ids(f["folders"]).Contains(d.Id)).ToList())
            {
                var oldPath = PathOf(folder);
                folder.ParentId = dest.Id;
                Log(3, folder, oldPath + "[moveout]", PathOf(folder));
                Log(3, folder, PathOf(folder) + "[movein]", oldPath);
            }
            return new { result = 0 };
        }

        private static object CopyFolderFiles(IFormCollection f)
        {
            var dest = Folder(Int(f["destFolderId"]));
            if (dest == null)
            {
                return new { result = 4 };
            }
            foreach (var folder in u.Folders.Where(d => Ids(f["folders"]).Contains(d.Id)).ToList())
            {
                var copy = CopyTree(folder, dest.Id);
                Log(10, copy, PathOf(copy));
            }
            return new { result = 0 };
        }

        private static UnionFolder CopyTree(UnionFolder folder, int parentId)
        {
            var copy = new UnionFolder { Id = NextFolderId(), Name = folder.Name, ParentId = parentId, Remark = folder.Remark };
            u.Folders.Add(copy);
            foreach (var file in u.Files.Where(x => x.FolderId == folder.Id).ToList())
            {
                AddFile(copy.Id, file.Name, file.Remark, file.Content);
            }
            foreach (var child in u.Folders.Where(d => d.ParentId == folder.Id && d.Id != copy.Id).ToList())
            {
                CopyTree(child, copy.Id);
            }
            return copy;
        }

        private static UnionFile AddFile(int folderId, string name, string remark, byte[] content)
        {
            var file = new UnionFile
            {
                Id = u.Files.Select(x => x.Id).DefaultIfEmpty(0).Max() + 1, Name = name, FolderId = folderId, Remark = remark,
                VerId = NextVerId(), Content = content
            };
            u.Files.Add(file);
            return file;
        }

        private static int NextVerId() => u.Files.Select(x => x.VerId).DefaultIfEmpty(0).Max() + 1;

        private static void Log(int type, UnionFolder folder, string relativePath, string oldName = null)
        {
            var parent = Folder(folder.ParentId);
            Append(new UnionOperation
            {
                Type = type, ObjectId = folder.Id, ObjectName = folder.Name, ObjectPath = relativePath, ObjectType = 1,
                ParentFolderId = folder.ParentId, ParentFolderName = parent?.Name, RelativePath = relativePath, OldName = oldName
            });
        }

        private static void Log(int type, UnionFile file, string relativePath, string oldName = null)
        {
            Append(new UnionOperation
            {
                Type = type, ObjectId = file.Id, ObjectName = file.Name, ObjectPath = relativePath, ObjectType = 2,
                ParentFolderId = file.FolderId, ParentFolderName = Folder(file.FolderId)?.Name, RelativePath = relativePath, OldName = oldName
            });
        }

        /// <summary>Times are whole milliseconds and rise by at least one, as the program reads them to
        /// the millisecond and starts a diff one millisecond after the last one it replayed.</summary>
        private static void Append(UnionOperation operation)
        {
            var now = DateTime.Now;
            now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMillisecond));
            var last = u.Operations.Select(o => o.MessageTime).DefaultIfEmpty(DateTime.MinValue).Max();
            operation.MessageTime = now > last ? now : last.AddMilliseconds(1);
            operation.OpationID = Guid.NewGuid().ToString("N");
            u.Operations.Add(operation);
        }

        /// <summary>Result (capital R): the operations since startTime on objects under the folder, a
        /// page of them, and the id of the last one of all.</summary>
        private static object GetDiffLog(IFormCollection f)
        {
            var folder = Folder(Int(f["folderId"]));
            if (folder == null)
            {
                return new { Result = new { ResultCode = 1, ChangeList = new object[0] } };
            }
            var root = PathOf(folder) + "\\";
            var start = DateTime.ParseExact(f["startTime"].ToString(), "yyyyMMddHHmmssfff", null);
            var all = u.Operations.Where(o => o.MessageTime >= start && o.RelativePath.Replace("[movein]", "").Replace("[moveout]", "").StartsWith(root)).OrderBy(o => o.MessageTime).ToList();
            var size = Int(f["pageSize"]);
            var page = all.Skip((Int(f["pageIndex"]) - 1) * size).Take(size).ToList();
            return new { Result = new { ResultCode = 0, ChangeList = page, LastOperationId = all.LastOrDefault()?.OpationID } };
        }

        /// <summary>The download rule (the whole body): a local region with no URL, so the program
        /// downloads from its transport address.</summary>
        private static IResult DownLoadCheck(HttpRequest request)
        {
            var ok = u.Files.Any(x => x.VerId == Int(request.Query["ver_id"]));
            return Answer.Json(new { nResult = ok ? 0 : 2006, msg = ok ? "" : "version not found", RegionId = 0, RegionType = 0, RegionHash = "", RegionUrl = "" });
        }

        /// <summary>The bytes of a version with their length; an unknown one answers the error body
        /// {"nResult":2006} without a length, as FileDownload reads it.</summary>
        private static async Task DownLoadIndex(HttpContext http)
        {
            UnionFile file;
            lock (u)
            {
                file = u.Files.FirstOrDefault(x => x.VerId == Int(http.Request.Query["ver_id"]));
            }
            if (file == null)
            {
                await http.Response.WriteAsync("{\"nResult\":2006}");
                return;
            }
            await Task.Delay(file.DownloadDelayMs);
            http.Response.ContentType = "application/octet-stream";
            http.Response.ContentLength = file.Content.Length;
            await http.Response.Body.WriteAsync(file.Content);
        }

        /// <summary>FileCreate sends fileName and fileRemark URL-encoded (lower-case hex) in the raw
        /// query, its spaces then as "%2B": undo that, "%2B" back to "+" and one URL decoding.</summary>
        private static string Encoded(HttpRequest request, string key) =>
            WebUtility.UrlDecode(request.QueryString.Value.TrimStart('?').Split('&')
                .Where(p => p.StartsWith(key + "=")).Select(p => p.Substring(key.Length + 1).Replace("%2B", "+")).FirstOrDefault());

        /// <summary>PUT /union?token&amp;updateStrategy&amp;folderId&amp;fileName&amp;fileSize&amp;fileRemark, the bytes as
        /// body; in parts with uploadId, isFirstPart on the first and isLastPart on the last. A name
        /// the folder holds: updateStrategy 2 (skip) keeps it, 0 and 1 replace its bytes.</summary>
        private static async Task<IResult> PutUnion(HttpRequest request)
        {
            var body = new MemoryStream();
            await request.Body.CopyToAsync(body);
            var q = request.Query;
            lock (u)
            {
                var folder = Folder(Int(q["folderId"]));
                if (folder == null)
                {
                    return Answer.Json(new { ErrorCode = 4, ErrorMsg = "folder not found" });
                }
                var uploadId = q["uploadId"].ToString();
                if (!string.IsNullOrEmpty(uploadId))
                {
                    if (q.ContainsKey("isFirstPart") || !uploads.ContainsKey(uploadId))
                    {
                        uploads[uploadId] = new MemoryStream();
                    }
                    body.Position = 0;
                    body.CopyTo(uploads[uploadId]);
                    if (!q.ContainsKey("isLastPart"))
                    {
                        return Answer.Json(new { ErrorCode = 0, ErrorMsg = "" });
                    }
                    body = uploads[uploadId];
                    uploads.Remove(uploadId);
                }
                var name = Encoded(request, "fileName");
                var file = u.Files.FirstOrDefault(x => x.FolderId == folder.Id && x.Name == name);
                if (file == null)
                {
                    file = AddFile(folder.Id, name, Encoded(request, "fileRemark"), body.ToArray());
                    Log(8, file, PathOf(file));
                }
                else if (Int(q["updateStrategy"]) != 2)
                {
                    file.Content = body.ToArray();
                    file.VerId = NextVerId();
                    Log(5, file, PathOf(file));
                }
                return Answer.Json(new { ErrorCode = 0, ErrorMsg = "" });
            }
        }
    }
}
