/*
 * Tests configs of the other API type (SyncType.Otrh) against a local OrgSource process that
 * serves a JSON file. The fixture copies the repository's org.json to a new temp folder and starts
 * the OrgSource build with dotnet. It waits until POST /api/org answers, then sets the HostUrl and
 * AccessToken environment variables for the program's runs. Dispose clears those variables and
 * kills the process tree. Tests change what OrgSource serves by rewriting the copied file or the
 * token, and restore both in finally.
 */
using System.Diagnostics;
using MelvoZa.Data.DataProviders;
using MelvoZa.SyncApi;
using Xunit;
using static MelvoZa.Tests.OrgSync.OrgSyncFixture;
using static MelvoZa.Tests.TestHost;

namespace MelvoZa.Tests.OrgSync
{
    /// <summary>
    /// The OrgSource stand-in on 127.0.0.1:6280 serving a copy of tests/OrgSync/org.json; the
    /// program finds it through HostUrl and sends AccessToken.
    /// </summary>
    public class OrgSourceFixture : IDisposable
    {
        public const string Url = "http://127.0.0.1:6280";
        /// <summary>
        /// The copy sits in a fresh temp folder, so tests can rewrite it without touching the
        /// repository's file.
        /// </summary>
        public static readonly string Data = Path.Combine(Directory.CreateTempSubdirectory("orgsource").FullName, "org.json");
        private readonly Process process;

        public OrgSourceFixture()
        {
            // TrimEnd keeps the last folder from having an empty name. The base folder is
            // bin/configuration/framework under the test project, so five parents up is the
            // repository root, and the same two names locate the OrgSource build.
            var bin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
            var root = bin.Parent.Parent.Parent.Parent.Parent.FullName;
            File.Copy(Path.Combine(root, "tests", "OrgSync", "org.json"), Data);
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var arg in new[] { Path.Combine(root, "stubs", "OrgSource", "bin", bin.Parent.Name, bin.Name, "OrgSource.dll"), "--data", Data, "--urls", Url, "--Logging:LogLevel:Default=Warning" })
            {
                start.ArgumentList.Add(arg);
            }
            process = Process.Start(start);
            // Output is redirected and drained by empty handlers so the child's pipes never fill
            // and block it.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // PostAsync faults only when the connection fails, so any HTTP answer counts as
            // started.
            WaitUntil(() => Http.PostAsync(Url + "/api/org", null).ContinueWith(t => t.IsCompletedSuccessfully).Result, "OrgSource did not start");
            Environment.SetEnvironmentVariable("HostUrl", Url);
            Environment.SetEnvironmentVariable("AccessToken", "orgsource-token");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HostUrl", null);
            Environment.SetEnvironmentVariable("AccessToken", null);
            process.Kill(true);
        }
    }

    /// <summary>Configs of the other API (sync type 4) against OrgSource.</summary>
    public partial class OrgSyncProgramTests : IClassFixture<OrgSourceFixture>
    {
        /// <summary>
        /// Only the shared fields are set; where and how to fetch come from HostUrl and
        /// AccessToken.
        /// </summary>
        private static SyncConfigInfo OtherApi() => new SyncConfigInfo { PriroroAccount = "admin", AwaitTime = 600, EverydayTime = "" };

        [Fact]
        public void RunFromTheOtherApiBringsDepartmentsAndStopsUsersAtTheLicence()
        {
            int index = Save("other", SyncType.Otrh, OtherApi());
            Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
            WaitForRuns(index, 1);

            // org.json yields O1, O11 and O12 and the user gina, whom the licence keeps out.
            Assert.Subset(Departments().ToHashSet(), new HashSet<string> { "O1", "O11", "O12" });
            Assert.Null(DataProviderManager.Instance.UserDataProvider.GetUserByAccount("gina"));
            Assert.Equal(3, (int)Records(index).First()["DepartmentCount"]);
            Assert.Contains(Logs(index), l => ((string)l["LogCentent"]).Contains("License已过期"));
        }

        [Fact]
        public void OtherRunLogsOffAKnownUserWhoseAccountIsInactive()
        {
            var original = File.ReadAllText(OrgSourceFixture.Data);
            // OrgSource now serves one department Q1 and one account hank. hank is first created
            // by hand in top, so the runs meet a known user; after the second run its status is
            // expected to be Logoff.
            File.WriteAllText(OrgSourceFixture.Data, """
                { "accessToken": "orgsource-token",
                  "org": [ { "id": "Q1", "name": "Quality", "parent_id": "0", "flag": 2 } ],
                  "user/list": [ { "id": "q1", "org_id": "Q1", "mlevel": 1, "orders": 1, "name": "Hank Hill" } ],
                  "acc/list": [ { "id": "qa1", "user_id": "q1", "is_active": 1, "user_name": "Hank Hill", "name": "hank", "flag": 4, "orders": 1 } ] }
                """);
            try
            {
                var top = DataProviderManager.Instance.DepartmentDataProvider.Select().Single(d => d.Code == "top");
                DataProviderManager.Instance.UserDataProvider.Create(null, new MelvoZa.Dto.Org.UserCreateInfo
                {
                    Account = "hank", Name = "Hank Hill", Password = "pw", Lang = "zh-cn", MainDid = top.ID, MainPositionId = top.MasterPositionId,
                    UserPositions = new List<string> { top.MasterPositionId }, UserGroups = new List<string>()
                });
                int index = Save("other-inactive", SyncType.Otrh, OtherApi());
                Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
                WaitForRuns(index, 1);
                Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
                WaitForRuns(index, 2);
                Assert.Equal(MelvoZa.Dto.Org.UserStatus.Logoff, DataProviderManager.Instance.UserDataProvider.GetUserByAccount("hank").Status);
            }
            finally
            {
                // Restoring the file keeps later tests on the usual org.json.
                File.WriteAllText(OrgSourceFixture.Data, original);
            }
        }

        [Fact]
        public void OtherRunWithAWrongAccessTokenMarksTheConfigAndLogsTheError()
        {
            int index = Save("other-refused", SyncType.Otrh, OtherApi());
            // The token is changed after Save, so only the run sends the wrong one; finally puts
            // the fixture's token back for later tests.
            Environment.SetEnvironmentVariable("AccessToken", "wrong");
            try
            {
                RunAndWaitForLogout(index, "项目数据同步出错");
            }
            finally
            {
                Environment.SetEnvironmentVariable("AccessToken", "orgsource-token");
            }
        }
    }
}
