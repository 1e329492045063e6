/*
 * Builds the environment for the union sync tests. It writes JSON seed data for a source and a
 * target server, starts both servers, and runs the program's own entry point on a background
 * thread. It then waits until the program reports healthy and has a job manager. The static
 * helpers send form posts and scheduler messages to the program. They read each server's
 * /unionstate snapshot to list a plan's tasks or flatten a folder tree into sorted path strings.
 * The fixture is shared by one test collection that runs serially.
 */
using System.Diagnostics;
using System.Text;
using MelvoZa.Scheduler;
using MelvoZa.UnionSync;
using MelvoZa.UnionSync.Core;
using MelvoZa.UnionSync.Core.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static MelvoZa.Tests.TestHost;

namespace MelvoZa.Tests.UnionSync
{
    /// <summary>
    /// The union sync program as it starts (its Main, in this process, on 8082) between two
    /// DocServer stand-ins: the source on 6260/6261 (the addresses the program names) and the
    /// target on 6270. Plan n syncs source folder n*10 into target folder 1000+n.
    /// </summary>
    public class UnionSyncFixture : IDisposable
    {
        public const string Source = "http://127.0.0.1:6260";
        public const string Target = "http://127.0.0.1:6270";
        public const string Program = "http://unionsync:8082";
        /// <summary>
        /// This cron is used for every plan except plan 7 (no cron) and plan 9 (every five
        /// seconds), and also for the disabled plan 12.
        /// </summary>
        public const string FarCron = "0 0 0 1 1 ? 2099";

        public static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        /// <summary>
        /// The 2,500,000 bytes are seeded with Random(8) in the constructor, so the content is the
        /// same on every run. The file big.bin in folder 12 uses them.
        /// </summary>
        public readonly byte[] Big = new byte[2_500_000];
        private readonly List<Process> servers = new List<Process>();

        public UnionSyncFixture()
        {
            new Random(8).NextBytes(Big);
            var dir = Directory.CreateTempSubdirectory("unionsync").FullName;
            File.WriteAllText(Path.Combine(dir, "source.json"), JsonConvert.SerializeObject(SourceData()));
            File.WriteAllText(Path.Combine(dir, "target.json"), JsonConvert.SerializeObject(TargetData()));
            // The source server listens on two ports, 6260 and 6261. Only 6260 is probed for
            // readiness.
            servers.Add(StartDocServer(Source, "--urls", "http://127.0.0.1:6260;http://127.0.0.1:6261", "--data", Path.Combine(dir, "source.json")));
            servers.Add(StartDocServer(Target, "--urls", Target, "--data", Path.Combine(dir, "target.json")));

            // These variables are set before Main is invoked, so they are already present when the
            // program starts.
            Environment.SetEnvironmentVariable("AppAccount", "unionsync");
            Environment.SetEnvironmentVariable("AppSecret", "s3cret");
            var main = typeof(MelvoZa.UnionSyncService.Program).Assembly.EntryPoint;
            // The thread is a background thread, so a Main that never returns does not keep the
            // test process alive.
            new Thread(() => main.Invoke(null, new object[] { new string[0] })) { IsBackground = true }.Start();
            // Both checks must hold: the health endpoint answers "Healthy" and the job manager has
            // been created.
            WaitUntil(() => Get(Program + "/healthcheck") == "Healthy" && UnionUtil.Instance.JobManager != null, "the program did not start");
        }

        private object SourceData()
        {
            var folders = new List<object> { Folder(1, "Root", 0), Folder(5, "Outside", 1) };
            var files = new List<object>();
            var plans = new List<object>();
            for (int n = 1; n <= 11; n++)
            {
                folders.Add(Folder(n * 10, "P" + n, 1));
                // Each plan n differs from the default in one way. Plan 4 saves deletions and
                // skips updates. Plan 5 points at port 6299, where no server is started. Plan 6
                // uses a password the target's user does not have. Plan 7 is a FileApproval job
                // with no cron and no target server. Plan 9 has a five-second cron.
                plans.Add(Plan(n, n == 9 ? "0/5 * * * * ?" : n == 7 ? null : FarCron, n == 5 ? "http://127.0.0.1:6299" : Target, n == 6 ? "wrong" : "pw", n == 7 ? JobType.FileApproval : JobType.Plan,
                    n == 4 ? UnionDeleteStrategy.Save : UnionDeleteStrategy.Delete, n == 4 ? UnionUpdateStrategy.Skip : UnionUpdateStrategy.UpdateVersion));
            }
            // Plan 12 shares source folder 10 and target folder 1001 with plan 1 but is disabled.
            plans.Add(new { PlanId = 12, JobId = 12, PlanName = "disabled", SourceFolderId = 10, TargetFolderId = 1001, IsEnabled = false, JobCron = FarCron });
            // Folder 12 sits under 11, which sits under 10, giving plan 1 a two-level nesting.
            // Folders 31 to 35 are five siblings under plan 3's folder 30.
            folders.AddRange(new[] { Folder(11, "A", 10), Folder(12, "B", 11), Folder(31, "A", 30), Folder(32, "B", 30), Folder(33, "C", 30), Folder(34, "D", 30), Folder(35, "E", 30) });

            // Id and VerId are files.Count + 1 at the moment of adding, so ids run 1, 2, 3 in the
            // order of the Add calls. A file without content gets the UTF-8 bytes of its name
            // followed by " bytes".
            void Add(int folderId, string name, object content = null, int delay = 0, bool uploading = false) =>
                files.Add(new { Id = files.Count + 1, VerId = files.Count + 1, FolderId = folderId, Name = name, Remark = "", Content = content ?? Encoding.UTF8.GetBytes(name + " bytes"), DownloadDelayMs = delay, Uploading = uploading });
            Add(10, "notes with space+plus&amp.txt"); Add(11, "a.txt"); Add(12, "big.bin", Big);
            // Each of the twelve files in folder 20 has a 400 ms download delay.
            for (int i = 1; i <= 12; i++) Add(20, $"s{i:00}.txt", delay: 400);
            Add(31, "a.txt"); Add(32, "b.txt"); Add(33, "c.txt"); Add(34, "d.txt"); Add(35, "e.txt"); Add(30, "old.txt"); Add(5, "o.txt");
            Add(40, "k.txt"); Add(40, "u.txt"); Add(50, "x.txt"); Add(60, "x.txt");
            Add(70, "f1.txt"); Add(70, "f2.txt"); Add(70, "f3.txt"); Add(90, "c.txt"); Add(100, "late.txt");
            // busy.txt is seeded with Uploading set to true, next to the plain ok.txt in the same
            // folder.
            Add(110, "ok.txt"); Add(110, "busy.txt", uploading: true);

            // The anonymous object is built after all 34 Add calls, so the seed operation's
            // ObjectId is 34 - 2 = 32. That is late.txt, the 32nd file added.
            return new
            {
                AppAccounts = new Dictionary<string, string> { ["unionsync"] = "s3cret" },
                Folders = folders, Files = files, Plans = plans,
                Configs = new[] { new { Id = 1, PlanId = 1, ThreadCount = 2, ByteSize = 1, ProgressFileSize = 1 } },
                UnionSyncs = new[] { new { SyncId = 2, ServerName = "target", SyncServer = Target, ServerUserName = "syncuser", ServerPwd = "pw" } },
                // Plan 10 was left in the middle of a diff sync: its first sync is done, the next task
                // is still Syncing, and a file was created at the source after the first sync.
                Tasks = new object[]
                {
                    new { TaskId = 1, PlanId = 10, IsFirstSync = true, TaskStatus = UnionTaskStatus.Success, FileCompleted = 1, TaskStartDate = new DateTime(2020, 1, 1), TaskEndDate = new DateTime(2020, 1, 1) },
                    new { TaskId = 2, PlanId = 10, IsFirstSync = false, TaskStatus = UnionTaskStatus.Syncing, TaskStartDate = new DateTime(2020, 1, 3) }
                },
                Operations = new[]
                {
                    new { OpationID = "seed", Type = OperationType.FileCreate, MessageTime = new DateTime(2020, 1, 2), ObjectId = files.Count - 2, ObjectName = "late.txt", ObjectType = 2, ParentFolderId = 100, ParentFolderName = "P10", RelativePath = "\\Root\\P10\\late.txt" }
                }
            };
        }

        private static object TargetData()
        {
            var folders = new List<object> { Folder(1, "Root", 0) };
            // The target starts with empty folders 1001 to 1011 under its root, one per plan.
            for (int n = 1; n <= 11; n++) folders.Add(Folder(1000 + n, "T" + n, 1));
            return new { Users = new Dictionary<string, string> { ["syncuser"] = "pw" }, Folders = folders };
        }

        private static object Folder(int id, string name, int parentId) => new { Id = id, Name = name, ParentId = parentId, Remark = "" };

        private static object Plan(int n, string cron, string server, string pwd, JobType jobType, UnionDeleteStrategy deleteStrategy, UnionUpdateStrategy updateStrategy) => new
        {
            PlanId = n, JobId = n, PlanName = "plan" + n, SourceSyncId = 1, TargetSyncId = 2, SourceFolderId = n * 10, TargetFolderId = 1000 + n,
            UpdateStrategy = updateStrategy, DeleteStrategy = deleteStrategy, JobType = jobType, IsEnabled = true, JobCron = cron,
            TargetUnionSyncServer = jobType == JobType.FileApproval ? null : server, TargetUnionSyncUserName = "syncuser", TargetUnionSyncServerPwd = pwd
        };

        public static string Get(string url)
        {
            try { return Http.GetStringAsync(url).Result; } catch { return null; }
        }

        public static JObject State(string server) => JObject.Parse(Get(server + "/unionstate"));

        public static JObject WebCore(string server, params (string, object)[] fields)
        {
            // Each value is sent through ToString, so ints and enums go as their default string
            // form.
            var form = new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Item1, f.Item2.ToString())));
            return JObject.Parse(Http.PostAsync(server + "/WebCore", form).Result.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// The file name is placed into the query string as given.
        /// </summary>
        public static void Upload(string server, int folderId, string name, string text) =>
            Http.PutAsync($"{server}/union?folderId={folderId}&fileName={name}&updateStrategy=0", new StringContent(text)).Result.EnsureSuccessStatusCode();

        /// <summary>OperationSend with the message as form field jsonMsg; answers its nResult.</summary>
        public static int Send(object message)
        {
            // A string is sent as it stands, so a test can post any text. Any other object is
            // serialized to JSON first.
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["jsonMsg"] = message as string ?? JsonConvert.SerializeObject(message) });
            return (int)JObject.Parse(Http.PostAsync(Program + "/UnionSync/OperationSend", form).Result.Content.ReadAsStringAsync().Result)["nResult"];
        }

        /// <summary>A Start message (MsgType Trigger) for plan n.</summary>
        public static void Start(int n) => Assert.Equal(0, Send(new { Group = SchedulerJobGroup.UnionSync, JobId = n, PlanId = n, MsgType = SchedulerMessageType.Start, JobType = JobType.Plan }));

        /// <summary>
        /// Reads tasks from the source server's state and keeps those whose PlanId matches.
        /// </summary>
        public static List<JObject> Tasks(int planId) => State(Source)["Tasks"].Cast<JObject>().Where(t => (int)t["PlanId"] == planId).ToList();

        /// <summary>Waits until plan n has count ended tasks; answers the last.</summary>
        public static JObject WaitForTasks(int planId, int count)
        {
            List<JObject> ended = null;
            // Counts only tasks whose TaskEndDate is not null. After 60 seconds without enough of
            // them, WaitUntil fails the test.
            WaitUntil(() => (ended = Tasks(planId).Where(t => t["TaskEndDate"].Type != JTokenType.Null).ToList()).Count >= count, $"plan {planId} has not {count} ended tasks");
            // Returns the last ended task in the order the state lists them.
            return ended.Last();
        }

        /// <summary>The folders and files under a folder: their paths below it, a file with its bytes.</summary>
        public static List<string> Tree(string server, int folderId)
        {
            var state = State(server);
            var list = new List<string>();
            // Each file becomes "path/name content" and each folder "path/name/", after which the
            // walk recurses into that folder.
            void Walk(int id, string path)
            {
                foreach (var file in state["Files"].Where(x => (int)x["FolderId"] == id)) list.Add(path + "/" + file["Name"] + " " + file["Content"]);
                foreach (var folder in state["Folders"].Where(x => (int)x["ParentId"] == id))
                {
                    list.Add(path + "/" + folder["Name"] + "/");
                    Walk((int)folder["Id"], path + "/" + folder["Name"]);
                }
            }
            Walk(folderId, "");
            // The sort is ordinal, so uppercase comes before lowercase. For Tree(Source, 10) this
            // gives /A/, /A/B/, /A/B/big.bin …, /A/a.txt …, then /notes with space+plus&amp.txt ….
            list.Sort(StringComparer.Ordinal);
            return list;
        }

        public void Dispose()
        {
            // Kill(true) ends each server's whole process tree. The program itself runs on a
            // background thread of this process.
            foreach (var process in servers) process.Kill(true);
        }
    }

    /// <summary>
    /// Tests in this collection share one fixture instance and run one at a time, because they all
    /// use the same servers and ports.
    /// </summary>
    [CollectionDefinition("UnionSync", DisableParallelization = true)]
    public class UnionSyncCollection : ICollectionFixture<UnionSyncFixture>
    {
    }
}
