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
        public readonly string Data = Path.Combine(Directory.CreateTempSubdirectory("orgsource").FullName, "org.json");
        private readonly Process process;

        public OrgSourceFixture()
        {
            var bin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
            // Five levels up from the output directory, e.g. tests/MelvoZa.Tests/bin/Debug/<tfm>
            // gives the repository root; the stub is looked up under the same configuration and
            // framework names.
            var root = bin.Parent.Parent.Parent.Parent.Parent.FullName;
            File.Copy(Path.Combine(root, "tests", "OrgSync", "org.json"), Data);
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var arg in new[] { Path.Combine(root, "stubs", "OrgSource", "bin", bin.Parent.Name, bin.Name, "OrgSource.dll"), "--data", Data, "--urls", Url, "--Logging:LogLevel:Default=Warning" })
            {
                start.ArgumentList.Add(arg);
            }
            process = Process.Start(start);
            // Output is read and dropped so the child never blocks on a full pipe.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Any completed POST counts as started, whatever its status; a refused connection
            // faults the task and polling goes on.
            WaitUntil(() => Http.PostAsync(Url + "/api/org", null).ContinueWith(t => t.IsCompletedSuccessfully).Result, "OrgSource did not start");
            // Set only once OrgSource answers. Dispose clears both, and Kill(true) ends the whole
            // process tree.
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
        private static SyncConfigInfo OtherApi() => new SyncConfigInfo { PriroroAccount = "admin", AwaitTime = 600, EverydayTime = "" };

        [Fact]
        public void RunFromTheOtherApiBringsDepartmentsAndStopsUsersAtTheLicence()
        {
            int index = Save("other", SyncType.Otrh, OtherApi());
            Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
            WaitForRuns(index, 1);

            Assert.Subset(Departments().ToHashSet(), new HashSet<string> { "O1", "O11", "O12" });
            Assert.Null(DataProviderManager.Instance.UserDataProvider.GetUserByAccount("gina"));
            Assert.Equal(3, (int)Records(index).First()["DepartmentCount"]);
            Assert.Contains(Logs(index), l => ((string)l["LogCentent"]).Contains("License已过期"));
        }

        [Fact]
        public void OtherRunWithAWrongAccessTokenMarksTheConfigAndLogsTheError()
        {
            int index = Save("other-refused", SyncType.Otrh, OtherApi());
            // The environment is process-wide, so finally restores the token for later tests in
            // this process.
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
