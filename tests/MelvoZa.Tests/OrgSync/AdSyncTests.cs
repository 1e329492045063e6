/*
 * Drives the running sync program over HTTP with AD configs on the ou=ad subtree. Testing checks
 * the connection answers, and Save followed by ExecuteImmediately runs a sync whose departments,
 * positions, users, records and logs are then read. GetAdBaseData and GetAdNotDeptData are queried
 * with good and bad settings.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.SyncApi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static MelvoZa.Tests.OrgSync.OrgSyncFixture;

namespace MelvoZa.Tests.OrgSync
{
    /// <summary>AD configs (sync type 3) on the subtree ou=ad of the slapd that run-tests.sh starts.</summary>
    public partial class OrgSyncProgramTests
    {
        /// <summary>
        /// The settings go as JSON in the query string, escaped so that quotes, commas and equals
        /// signs arrive intact.
        /// </summary>
        private static string AdBaseData(object info) => Get(Program + "/api/Server/GetAdBaseData?json=" + Uri.EscapeDataString(JsonConvert.SerializeObject(info)));

        [Fact]
        public void TestingAnswersForAnAdConfig()
        {
            Assert.Equal(0, (int)Testing(SyncType.Ad, Directory("ad"))["result"]);
            Assert.Equal(1, (int)Testing(SyncType.Ad, Directory("ad", "wrong"))["result"]);
            var noMobile = Directory("ad");
            noMobile.UserMobile = "telexNumber";
            Assert.Equal(8, (int)Testing(SyncType.Ad, noMobile)["result"]);
        }

        [Fact]
        public void RunFromAdBringsDepartmentsAndPositionsAndStopsUsersAtTheLicence()
        {
            int index = Save("ad", SyncType.Ad, Directory("ad"));
            Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
            WaitForRuns(index, 1);

            Assert.Subset(Departments().ToHashSet(), new HashSet<string> { "A100", "A200" });
            Assert.Contains("AP100", Positions());
            // The account dave is not created and a log line carries the licence message, so users
            // stop at the licence while departments still come in, two of them counted in the
            // newest record.
            Assert.Null(DataProviderManager.Instance.UserDataProvider.GetUserByAccount("dave"));
            Assert.Equal(2, (int)Records(index).First()["DepartmentCount"]);
            Assert.Contains(Logs(index), l => ((string)l["LogCentent"]).Contains("License已过期"));
        }

        [Fact]
        public void AdRunWithAWrongPasswordMarksTheConfigAndLogsTheError()
        {
            int index = Save("ad-wrong", SyncType.Ad, Directory("ad", "wrong"));
            RunAndWaitForLogout(index, "AD域同步出错");
        }

        [Fact]
        public void AdBaseDataListsTheEntriesUnderTheBase()
        {
            var info = Directory("ad");
            info.BaseDC = "dc=example,dc=com";
            // With the base moved up to dc=example,dc=com, the answer lists the three entries
            // under it, sorted here because their order is not checked. A wrong password gives an
            // empty array, and a missing host gives a single item whose msg mentions host.
            Assert.Equal(new[] { "ou=ad,dc=example,dc=com", "ou=groups,dc=example,dc=com", "ou=ldap,dc=example,dc=com" },
                JArray.Parse(AdBaseData(info)).Select(b => (string)b["DN"]).OrderBy(dn => dn));
            info.LdapPassword = "wrong";
            Assert.Equal("[]", AdBaseData(info));
            info.Host = null;
            Assert.Contains("host", (string)Assert.Single(JArray.Parse(AdBaseData(info)))["msg"]);
        }

        [Fact]
        public void AdNotDeptDataListsTheEntriesOutsideDepartments()
        {
            int index = Save("ad-notdept", SyncType.Ad, Directory("ad"));
            var tree = Query($"GetAdNotDeptData?index={index}");
            Assert.Equal(200, (int)tree["status"]["code"]);
            // Only the Contractors unit lies outside the departments. A query with index 0 gets
            // status code 100 instead of 200.
            Assert.Equal("ou=Contractors,ou=ad,dc=example,dc=com", (string)Assert.Single(tree["data"])["id"]);
            Assert.Equal(100, (int)Query("GetAdNotDeptData?index=0")["status"]["code"]);
        }
    }
}
