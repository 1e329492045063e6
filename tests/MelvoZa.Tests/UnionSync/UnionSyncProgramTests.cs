/*
 * Exercises the union-sync service end to end against the fixture's Source and Target servers:
 * each test sends scheduler messages or starts a plan, waits for task records, then compares
 * folder trees, logs or Quartz triggers. Across these tests, plan n reads Source folder n*10 and
 * writes Target folder 1000+n. The service state lives in the UnionUtil.Instance singleton and the
 * shared fixture, so tests use distinct plans to stay apart.
 */
using System.Text;
using MelvoZa.Scheduler;
using MelvoZa.UnionSync;
using MelvoZa.UnionSync.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Quartz;
using Xunit;
using static MelvoZa.Tests.UnionSync.UnionSyncFixture;
using static MelvoZa.Tests.TestHost;

namespace MelvoZa.Tests.UnionSync
{
    /// <summary>
    /// xUnit runs classes in one collection one after another and hands them the same collection
    /// fixture, which the shared servers and scheduler need.
    /// </summary>
    [Collection("UnionSync")]
    public class UnionSyncProgramTests
    {
        private readonly UnionSyncFixture fixture;

        public UnionSyncProgramTests(UnionSyncFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Name and folder together pick the file because the same name can sit in several folders;
        /// First throws when nothing matches, failing the test instead of sending a wrong id.
        /// </summary>
        private static int FileId(string name, int folderId) => (int)State(Source)["Files"].First(x => (string)x["Name"] == name && (int)x["FolderId"] == folderId)["Id"];

        /// <summary>
        /// Triggers are keyed "JobId_PlanId" in group "UnionSync", and these tests use equal ids,
        /// so both halves are n; a missing or non-cron trigger yields null, hence the callers'
        /// "?.".
        /// </summary>
        private static ICronTrigger Trigger(int n) => UnionUtil.Instance.JobManager.Scheduler.GetTrigger(new TriggerKey($"{n}_{n}", "UnionSync")).Result as ICronTrigger;

        private static bool JobExists(int n) => UnionUtil.Instance.JobManager.CheckExistsJob("UnionSync", n, n).Result;

        [Fact]
        public void StartAsksTheLicenceAndSchedulesEnabledPlansWithACron()
        {
            // The service is expected to ask the licence endpoint with fun=IsModuleEnable during
            // startup, before any test starts a plan.
            var calls = JArray.Parse(Get(Source + "/calls?path=/WebCore"));
            Assert.Contains(calls, c => (string)c["Form"]?["fun"] == "IsModuleEnable");
            Assert.Equal(FarCron, Trigger(1).CronExpressionString);
            // Plan 10 has a job from startup, while plan 12 must have none.
            Assert.True(JobExists(10));
            Assert.False(JobExists(12));
        }

        [Fact]
        public void HealthcheckAnswers()
        {
            Assert.Equal("Healthy", Get(Program + "/healthcheck"));
        }

        [Fact]
        public void EmptyJsonMsgAnswers7()
        {
            // An empty message body must be refused with the wrong-format code rather than throw.
            Assert.Equal(PriroRo2ApiConst.ERROR_WRONG_FORMAT, Send(""));
        }

        [Fact]
        public void FirstSyncCopiesTheFolderTreeAndFiles()
        {
            Start(1);
            var task = WaitForTasks(1, 1);

            Assert.True((bool)task["IsFirstSync"]);
            Assert.Equal(3, (int)task["FileCompleted"]);
            Assert.Equal(Tree(Source, 10), Tree(Target, 1001));
            // Tree entries are "path base64-content", so the big binary file is compared byte for
            // byte.
            Assert.Contains("/A/B/big.bin " + Convert.ToBase64String(fixture.Big), Tree(Target, 1001));
        }

        [Fact]
        public void DiffSyncsReplayTheSourceChangesAtTheTarget()
        {
            Start(3);
            WaitForTasks(3, 1);
            Assert.Equal(Tree(Source, 30), Tree(Target, 1003));

            // The new folder's id comes from the CreateFolder response and is reused as upload and
            // copy target.
            var created = (int)WebCore(Source, ("module", "WebClient"), ("fun", "CreateFolder"), ("name", "New"), ("parentFolderId", 30), ("remark", ""))["folder"]["id"];
            // This batch covers create, empty upload, file and folder renames, overwrite, file and
            // folder moves, copy and deletes, all to be replayed in one diff run.
            Upload(Source, created, "n.txt", "new");
            Upload(Source, created, "empty.txt", "");
            WebCore(Source, ("module", "WebClient"), ("fun", "RenameFile"), ("fileId", FileId("old.txt", 30)), ("newName", "renamed.txt"));
            WebCore(Source, ("module", "WebClient"), ("fun", "ChangeFolderName"), ("folderId", 32), ("newName", "B2"));
            Upload(Source, 32, "b.txt", "b changed");
            WebCore(Source, ("module", "WebClient"), ("fun", "MoveFolderFiles"), ("files", FileId("a.txt", 31)), ("destFolderId", 33));
            WebCore(Source, ("module", "WebClient"), ("fun", "MoveFolderFiles"), ("folders", 34), ("destFolderId", 33));
            WebCore(Source, ("module", "WebClient"), ("fun", "MoveFolderFiles"), ("files", FileId("o.txt", 5)), ("destFolderId", 30));
            WebCore(Source, ("module", "WebClient"), ("fun", "CopyFolderFiles"), ("folders", 35), ("destFolderId", created));
            WebCore(Source, ("module", "WebClient"), ("fun", "DeleteFolderFiles"), ("files", FileId("c.txt", 33)));
            WebCore(Source, ("module", "WebClient"), ("fun", "DeleteFolderFiles"), ("folders", 31));
            Start(3);
            // WaitForTasks(3, 2) waits for the second task record, which must be a diff sync, not
            // another first sync.
            Assert.False((bool)WaitForTasks(3, 2)["IsFirstSync"]);
            Assert.Equal(Tree(Source, 30), Tree(Target, 1003));

            // A third run checks that a file renamed by the previous diff can itself be renamed
            // again.
            WebCore(Source, ("module", "WebClient"), ("fun", "RenameFile"), ("fileId", FileId("renamed.txt", 30)), ("newName", "final.txt"));
            Start(3);
            WaitForTasks(3, 3);
            Assert.Equal(Tree(Source, 30), Tree(Target, 1003));
        }

        [Fact]
        public void DiffSyncKeepsDeletedAndSameNamedFilesUnderSaveAndSkip()
        {
            Start(4);
            WaitForTasks(4, 1);
            // Snapshot after the first sync; the target must keep it despite the delete and
            // overwrite below.
            var before = Tree(Target, 1004);

            WebCore(Source, ("module", "WebClient"), ("fun", "DeleteFolderFiles"), ("files", FileId("k.txt", 40)));
            Upload(Source, 40, "u.txt", "u changed");
            Start(4);
            WaitForTasks(4, 2);

            Assert.Equal(before, Tree(Target, 1004));
            // The kept delete must still be logged for plan 4 with this ErrorMsg.
            Assert.Contains(State(Source)["Logs"], l => (int)l["PlanId"] == 4 && (string)l["ErrorMsg"] == "删除策略保留");
        }

        [Fact]
        public void StopMessageEndsARunningSync()
        {
            Start(2);
            // Waiting for two entries makes the Stop arrive while copying is under way, not before
            // it starts.
            WaitUntil(() => Tree(Target, 1002).Count >= 2, "the sync did not start copying");
            // Send returns 0 when the service accepts the message.
            Assert.Equal(0, Send(new { Group = SchedulerJobGroup.UnionSync, JobId = 2, PlanId = 2, MsgType = SchedulerMessageType.Stop, JobType = JobType.Plan }));
            WaitForTasks(2, 1);
            var copied = Tree(Target, 1002).Count;

            // Sleeping 1.5 s and recounting shows copying really stopped, not only that a task
            // record was written.
            Thread.Sleep(1500);
            Assert.InRange(copied, 2, 11);
            Assert.Equal(copied, Tree(Target, 1002).Count);
        }

        [Fact]
        public void MessagesChangeTheScheduledJobs()
        {
            const string modified = "0 0 12 1 1 ? 2099", added = "0 30 0 1 1 ? 2099";
            // One anonymous job is reused so each message targets job 8 of plan 8.
            var job = new { Group = SchedulerJobGroup.UnionSync, JobId = 8, PlanId = 8, JobType = JobType.Plan };
            Send(new { job.Group, job.JobId, job.PlanId, job.JobType, MsgType = SchedulerMessageType.Disable });
            // Messages are handled asynchronously, so each change is polled for instead of checked
            // at once.
            WaitUntil(() => UnionUtil.Instance.JobManager.GetTriggerState("UnionSync", 8, 8).Result == TriggerState.Paused, "Disable did not pause the job");
            Send(new { job.Group, job.JobId, job.PlanId, job.JobType, MsgType = SchedulerMessageType.Enable });
            WaitUntil(() => UnionUtil.Instance.JobManager.GetTriggerState("UnionSync", 8, 8).Result == TriggerState.Normal, "Enable did not resume the job");
            Send(new { job.Group, job.JobId, job.PlanId, job.JobType, MsgType = SchedulerMessageType.Modify, Cron = modified });
            WaitUntil(() => Trigger(8)?.CronExpressionString == modified, "Modify did not change the cron");
            // Del precedes New so that New must create the job afresh instead of finding the old
            // one.
            Send(new { job.Group, job.JobId, job.PlanId, job.JobType, MsgType = SchedulerMessageType.Del });
            WaitUntil(() => !JobExists(8), "Del did not delete the job");
            Send(new { job.Group, job.JobId, job.PlanId, job.JobType, MsgType = SchedulerMessageType.New, Cron = added });
            WaitUntil(() => Trigger(8)?.CronExpressionString == added, "New did not add the job");
        }

        [Fact]
        public void FileApprovalStartSyncsTheNamedFiles()
        {
            var parameter = new { FileIds = new[] { FileId("f1.txt", 70), FileId("f3.txt", 70) }, TargetFolderId = 1007, UpdateStrategy = UnionUpdateStrategy.UpdateVersion, TaskId = 0, TargetSyncId = 2 };
            // ExtendedAttr carries the approval parameter as a JSON string naming the files,
            // target folder and strategy.
            Assert.Equal(0, Send(new { Group = SchedulerJobGroup.UnionSync, JobId = 7, PlanId = 7, MsgType = SchedulerMessageType.Start, JobType = JobType.FileApproval, ExtendedAttr = JsonConvert.SerializeObject(parameter) }));

            WaitForTasks(7, 1);
            // Only the two named files may reach the target folder.
            Assert.Equal(new[] { "/f1.txt " + Base64("f1.txt bytes"), "/f3.txt " + Base64("f3.txt bytes") }, Tree(Target, 1007));
        }

        [Fact]
        public void StopMessageEndsTheFileApprovalJob()
        {
            // This Start has no ExtendedAttr; the test checks only that the job appears and that
            // Stop removes it.
            Assert.Equal(0, Send(new { Group = SchedulerJobGroup.UnionSync, JobId = 7, PlanId = 7, MsgType = SchedulerMessageType.Start, JobType = JobType.FileApproval }));
            WaitUntil(() => JobExists(7), "Start did not add the job");
            Assert.Equal(0, Send(new { Group = SchedulerJobGroup.UnionSync, JobId = 7, PlanId = 7, MsgType = SchedulerMessageType.Stop, JobType = JobType.FileApproval }));
            WaitUntil(() => !JobExists(7), "Stop did not end the job");
        }

        [Fact]
        public void TheCronRunsTheScheduledPlan()
        {
            // No Start is sent here, so only plan 9's own cron can fill the target folder.
            WaitUntil(() => Tree(Target, 1009).Count == 1, "the cron did not sync plan 9");
            Assert.Equal(Tree(Source, 90), Tree(Target, 1009));
        }

        [Fact]
        public void StartResumesAnInterruptedDiffSync()
        {
            // Task 2 of plan 10 must get an end date without any Start in this test, meaning the
            // service resumed it by itself.
            WaitUntil(() => Tasks(10).Any(t => t.Value<int>("TaskId") == 2 && t.Value<DateTime?>("TaskEndDate") != null), "the interrupted task was not resumed");
            Assert.Equal(new[] { "/late.txt " + Base64("late.txt bytes") }, Tree(Target, 1010));
        }

        [Fact]
        public void UnreachableTargetRecordsAFailedTask()
        {
            Start(5);
            var task = WaitForTasks(5, 1);
            // Plan 5's target cannot be reached, so the task ends Failed with the connect error
            // code.
            Assert.Equal(PriroRo2ApiConst.ERROR_UNIONSYNC_TARGETCONNECTERROR, (int)task["ErrorCode"]);
            Assert.Equal((int)UnionTaskStatus.Failed, (int)task["TaskStatus"]);
        }

        [Fact]
        public void WrongTargetPasswordRecordsAFailedTask()
        {
            Start(6);
            Assert.Equal(PriroRo2ApiConst.ERROR_UNIONSYNC_TARGETACCOUNTERROR, (int)WaitForTasks(6, 1)["ErrorCode"]);
            // A rejected login must leave the target folder empty.
            Assert.Empty(Tree(Target, 1006));
        }

        [Fact]
        public void FileStillUploadingIsSkipped()
        {
            Start(11);
            WaitForTasks(11, 1);
            Assert.Equal(new[] { "/ok.txt " + Base64("ok.txt bytes") }, Tree(Target, 1011));
            // The file still uploading is logged as Skip with the uploading error code, and the
            // other file is copied.
            Assert.Contains(State(Source)["Logs"], l => (string)l["ObjectName"] == "busy.txt" && (int)l["ErrorCode"] == PriroRo2ApiConst.ERROR_FILE_DOWNLOAD_STATE_UPLOADING && (int)l["SyncStatus"] == (int)UnionSyncLogStatus.Skip);
        }

        [Fact]
        public void PostReturnsAFailureWhenTheServerAnswersTheProbeButRefusesTheCall()
        {
            // Task.Run lets a hanging Post be bounded by the 40-second Wait instead of blocking
            // the test run.
            var post = Task.Run(() => UnionUtil.Instance.PriroRo2Api.Post(new Dictionary<string, string> { ["module"] = "WebClient", ["fun"] = "NoSuchFunction" }, Target));
            Assert.True(post.Wait(TimeSpan.FromSeconds(40)), "Post did not return");
            // The target answers the probe but refuses the unknown function, and Post must report
            // code 1 instead of retrying without end.
            Assert.Equal(1, post.Result.Code);
        }

        /// <summary>
        /// Matches the base64 form Tree uses for file contents.
        /// </summary>
        private static string Base64(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
    }
}
