/*
 * Drives the org sync program through its /api/Server routes and checks the results in the
 * document server's database. The class fixture starts the program once with a seeded database:
 * the top department and admin, configs in the old format, a config left Running, and the source
 * tables dept, pos, users and dept_b. The tests save a config, start it with ExecuteImmediately or
 * leave it to the scheduler, and wait with WaitForRuns for finished records. After that they read
 * departments, positions and users through DataProviderManager. Many assertions rest on that seed.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.SyncApi;
using MelvoZa.Tests.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static MelvoZa.Tests.OrgSync.OrgSyncFixture;

namespace MelvoZa.Tests.OrgSync
{
    [Collection(MariaDb.Name)]
    public partial class OrgSyncProgramTests : IClassFixture<OrgSyncFixture>
    {
        /// <summary>
        /// MariaDb.UseDatabase switches the data providers for the whole process, and other classes
        /// of the MariaDb collection switch it too, so each test instance points it back at the
        /// fixture's database.
        /// </summary>
        public OrgSyncProgramTests(OrgSyncFixture fixture)
        {
            MariaDb.UseDatabase(Database);
        }

        /// <summary>
        /// ThirdPartId holds the code that came from the source (D1, S1 and so on), which the run
        /// tests look for.
        /// </summary>
        private static List<string> Departments() => DataProviderManager.Instance.DepartmentDataProvider.Select().Select(d => d.ThirdPartId).ToList();

        [Fact]
        public void StartWaitsForTheServerMigratesOldConfigsAndResetsRunningOnes()
        {
            // The start is checked through its effects: the DocServer logged a call to
            // /api/values, and no config of SyncType 0 is left. The old database list became a Db
            // config old-db, stopped and with the source connection. The old LDAP list became an
            // Ldap config old-ldap, and stuck, seeded as Running, is back to Normal.
            Assert.NotEmpty(JArray.Parse(Get(DocServer + "/calls?path=/api/values")));
            var configs = Configs();
            Assert.DoesNotContain(configs, c => (int)c["SyncType"] == 0);
            var migrated = configs.Single(c => (string)c["Title"] == "old-db");
            Assert.Equal((int)SyncType.Db, (int)migrated["SyncType"]);
            Assert.Equal(0, (int)migrated["IsStart"]);
            Assert.Equal(SourceConnection, (string)JObject.Parse((string)migrated["data"])["Connection"]);
            Assert.Equal((int)SyncType.Ldap, (int)configs.Single(c => (string)c["Title"] == "old-ldap")["SyncType"]);
            Assert.Equal((int)ConfigType.Normal, (int)configs.Single(c => (string)c["Title"] == "stuck")["ConfigType"]);
        }

        [Fact]
        public void ConfigRoutesSaveReadStopAndDelete()
        {
            int index = Save("routes", SyncType.Db, Source(600, "dept"));
            Assert.Equal("routes", (string)JObject.Parse((string)Post("GetConfig", ("index", index))["data"])["Title"]);
            Assert.Equal(0, (int)Query($"GetConfigByid?Index={index}")["result"]);

            // Stopping sets IsStart 0 and ConfigType Stop, and ExecuteImmediately then refuses the
            // config with 3.
            Assert.Equal(0, (int)Post("EditStatusConfig", ("Index", index), ("IsStart", 0))["result"]);
            var config = Configs().Single(c => (int)c["Id"] == index);
            Assert.Equal(0, (int)config["IsStart"]);
            Assert.Equal((int)ConfigType.Stop, (int)config["ConfigType"]);
            Assert.Equal(3, (int)Post("ExecuteImmediately", ("Index", index))["result"]);

            Assert.Equal(0, (int)Post("DelStatusConfig", ("index", index))["result"]);
            // After the delete, the config answers 2, the same code as an id that never existed.
            Assert.Equal(2, (int)Query($"GetConfigByid?Index={index}")["result"]);
        }

        [Fact]
        public void ConfigRoutesAnswerForAMissingIndexOrEmptyJson()
        {
            // A SaveConfig with no json field answers 200; an unknown id answers 2 on most routes
            // but 10001 on EditStatusConfig.
            Assert.Equal(200, (int)Post("SaveConfig")["result"]);
            Assert.Equal(2, (int)Query("GetConfigByid?Index=9999")["result"]);
            Assert.Equal(2, (int)Post("GetConfig", ("index", 9999))["result"]);
            Assert.Equal(10001, (int)Post("EditStatusConfig", ("Index", 9999), ("IsStart", 1))["result"]);
            Assert.Equal(2, (int)Post("DelStatusConfig", ("index", 9999))["result"]);
            Assert.Equal(2, (int)Post("ExecuteImmediately", ("Index", 9999))["result"]);
        }

        [Fact]
        public void TestingConnectsToTheSourceAndReportsAnUnreachableOne()
        {
            // The Testing route takes the sync type and config as one URL-escaped JSON form field.
            string Json(SyncConfigInfo info) => Uri.EscapeDataString(JsonConvert.SerializeObject(new { SyncType = SyncType.Db, SyncConfigInfo = info }));
            Assert.Equal(0, (int)Post("Testing", ("json", Json(Source(0, "dept"))))["result"]);
            // Loopback port 1 with a 2 second timeout makes the connection fail quickly; 1 is the
            // answer for an unreachable source.
            Assert.Equal(1, (int)Post("Testing", ("json", Json(Source(0, "dept", "server=127.0.0.1;port=1;database=x;user=x;password=x;Connection Timeout=2"))))["result"]);
            var noDeptColumn = Source(0, "dept");
            // The users table has no unit column, so the check fails and the message names the
            // missing column.
            noDeptColumn.UserPositionId = "unit";
            Assert.Equal("unit not found", (string)Post("Testing", ("json", Json(noDeptColumn)))["message"]);
        }

        [Fact]
        public void RunFromMySqlBringsDepartmentsAndPositionsStopsUsersAtTheLicenceAndDeletesWhatTheSourceDropped()
        {
            int index = Save("mysql", SyncType.Db, Source(600, "dept"));
            Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
            WaitForRuns(index, 1);

            // dept gives D1, D2 and D3 and pos gives P1 and P2; zhang is not created because the
            // licence stops users, which a log line records.
            Assert.Subset(Departments().ToHashSet(), new HashSet<string> { "D1", "D2", "D3" });
            var positions = DataProviderManager.Instance.PositionDataProvider.Select().Select(p => p.ThirdPartId).ToList();
            Assert.Contains("P1", positions);
            Assert.Contains("P2", positions);
            Assert.Null(DataProviderManager.Instance.UserDataProvider.GetUserByAccount("zhang"));

            var record = Records(index).First();
            Assert.Equal(3, (int)record["DepartmentCount"]);
            Assert.Equal(2, (int)record["PositionCount"]);
            var logs = Query($"Synclog?page=1&limit=100&type={index}")["data"];
            Assert.Contains(logs, l => ((string)l["LogCentent"]).Contains("License已过期"));
            var orgRecords = Query($"getOrganizationRecordList?page=1&limit=100&type={index}")["data"];
            Assert.Contains(orgRecords, r => (string)r["RecordCentent"] == "新增部门:研发部");
            // The names of GetRecordCount's properties are expected to be 1, 2 and 3, in that
            // order.
            Assert.Equal(new[] { "1", "2", "3" }, JObject.Parse((string)Query("GetRecordCount")["data"]).Properties().Select(p => p.Name));
            Assert.True((int)JObject.Parse((string)Query("GetAddConunt")["data"])["DeptCount"] >= 3);

            // The source drops D3 and gains D4 in two equal rows. The second run must still
            // finish, delete D3, bring D4 and keep D1.
            Source("DELETE FROM dept WHERE code = 'D3'; INSERT INTO dept VALUES ('D4','销售部',''),('D4','销售部','')");
            Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
            WaitForRuns(index, 2);
            Assert.DoesNotContain("D3", Departments());
            Assert.Contains("D4", Departments());
            Assert.Contains("D1", Departments());
        }

        [Fact]
        public void RunEditsAKnownUserKeepsItsSortAndGivesTheDefaultSecurityLevel()
        {
            var top = DataProviderManager.Instance.DepartmentDataProvider.Select().Single(d => d.Code == "top");
            // li is created with Sort 7 before the source lists it, so the run meets a known
            // account and edits it instead of creating it.
            DataProviderManager.Instance.UserDataProvider.Create(null, new MelvoZa.Dto.Org.UserCreateInfo
            {
                Account = "li", Name = "李四", Password = "pw", Lang = "zh-cn", Sort = 7, MainDid = top.ID, MainPositionId = top.MasterPositionId,
                UserPositions = new List<string> { top.MasterPositionId }, UserGroups = new List<string>()
            });
            Source("CREATE TABLE users_li (account varchar(20), code varchar(20), name varchar(50), status varchar(2), dept varchar(20));" +
                   "INSERT INTO users_li VALUES ('li','U2','李四','0','top');");
            // dept_b holds only S1, and Source gives no position table for anything but dept, so
            // this config brings no positions.
            var info = Source(600, "dept_b");
            info.UserTable = "users_li";
            int index = Save("edit", SyncType.Db, info);
            Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
            WaitForRuns(index, 1);

            // After the name changes in the source, the second run must take the new name, keep
            // Sort 7 and leave SecLevel at 6.
            Source("UPDATE users_li SET name = '李五'");
            Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
            WaitForRuns(index, 2);
            var user = DataProviderManager.Instance.UserDataProvider.GetUserByAccount("li");
            Assert.Equal("李五", user.Name);
            Assert.Equal(7, user.Sort);
            Assert.Equal(6, user.SecLevel);
        }

        [Fact]
        public void RunFromAnUnreachableSourceMarksTheConfigAndLogsTheError()
        {
            // Loopback port 1 refuses the connection, so the run fails; the config is marked
            // Logout and a database error title is logged.
            int index = Save("unreachable", SyncType.Db, Source(600, "dept", "server=127.0.0.1;port=1;database=x;user=x;password=x;Connection Timeout=2"));
            RunAndWaitForLogout(index, "数据库同步出错");
        }

        [Fact]
        public void SchedulerRunsAStartedConfig()
        {
            // AwaitTime 0, with IsStart 1 from Save, and no ExecuteImmediately: the finished run
            // can only come from the program's scheduler.
            int index = Save("scheduled", SyncType.Db, Source(0, "dept_b"));
            WaitForRuns(index, 1);
            Assert.Contains("S1", Departments());
        }

        [Fact]
        public void VerificationAsksTheServerForTheTokensPermission()
        {
            var signIn = new StringContent("{\"LoginName\":\"admin\"}", System.Text.Encoding.UTF8, "application/json");
            // The token comes from the DocServer's temporary login for admin. Verification answers
            // the server's verdict as the text True or False, and result 1 when no token field is
            // sent.
            var token = (string)JObject.Parse(Http.PostAsync(DocServer + "/api/services/Org/UserTempLoginByUserAccout", signIn).Result.Content.ReadAsStringAsync().Result)["data"];
            Assert.Equal("True", (string)Post("Verification", ("token", token))["data"]);
            Assert.Equal("False", (string)Post("Verification", ("token", "unknown"))["data"]);
            Assert.Equal(1, (int)Post("Verification")["result"]);
        }

        [Fact]
        public void PositionAndWarningRoutesAnswer()
        {
            // GetDbPosition answers a bare JSON array rather than a result object; the seeded top
            // position must be in it.
            var positions = JArray.Parse(Http.PostAsync(Program + "/api/Server/GetDbPosition", null).Result.Content.ReadAsStringAsync().Result);
            Assert.Contains(positions, p => (string)p["Name"] == "总部");
            var warning = Query("GetSyncWarning");
            Assert.Equal(0, (int)warning["result"]);
            Assert.Equal("ok", (string)warning["message"]);
        }

        [Fact]
        public void HomeRoutesAndTheOrgSyncPageAnswer()
        {
            // Http does not follow redirects, so the Location header can be read. Without a token
            // cookie the root points to the document server's index page, and with one it points
            // to the org sync page.
            var home = Http.GetAsync(Program + "/").Result;
            Assert.Equal("http://docserver.example:6260/index.html", home.Headers.Location.ToString());
            var signedIn = new HttpRequestMessage(HttpMethod.Get, Program + "/");
            signedIn.Headers.Add("Cookie", "token=t");
            Assert.Equal("./orgsync/index.html", Http.SendAsync(signedIn).Result.Headers.Location.ToString());
            foreach (var view in new[] { "About", "Contact", "Privacy", "Error" })
            {
                Assert.Contains("<h2>", Get(Program + "/Home/" + view));
            }
            Assert.Contains("/api/Server/", Get(Program + "/orgsync/index.html"));
        }
    }
}
