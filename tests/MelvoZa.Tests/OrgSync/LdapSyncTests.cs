/*
 * Tests LDAP configs of the org sync program against a local directory server, through the
 * program's HTTP routes. Directory builds a config for one subtree, Testing sends it to the
 * Testing route, and DirectoryEntry writes to the directory directly so a test can shape it and
 * restore it in finally. The run tests save a config, start it with ExecuteImmediately, wait for
 * finished runs, then read the document server's database through DataProviderManager.
 * RunAndWaitForLogout covers runs that fail: it polls until the config is marked Logout and the
 * error log appears.
 */
using System.DirectoryServices.Protocols;
using System.Net;
using MelvoZa.Data.DataProviders;
using MelvoZa.SyncApi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static MelvoZa.Tests.OrgSync.OrgSyncFixture;
using static MelvoZa.Tests.TestHost;

namespace MelvoZa.Tests.OrgSync
{
    /// <summary>
    /// LDAP configs against the slapd that run-tests.sh starts on 127.0.0.1:LdapPort (default 3890)
    /// with tests/OrgSync/directory.ldif. A part of the program's tests: the program starts once
    /// per test process.
    /// </summary>
    public partial class OrgSyncProgramTests
    {
        /// <summary>A directory config on the subtree ou=ou of the test directory.</summary>
        private static SyncConfigInfo Directory(string ou, string password = "secret") => new SyncConfigInfo
        {
            PriroroAccount = "admin", AwaitTime = 600, EverydayTime = "", Host = "127.0.0.1",
            Port = int.Parse(Environment.GetEnvironmentVariable("LdapPort") ?? "3890"),
            LdapAccount = "cn=admin,dc=example,dc=com", LdapPassword = password,
            BaseDC = $"ou={ou},dc=example,dc=com", EmployeeBaseDC = $"ou={ou},dc=example,dc=com",
            DepartmentWhere = "(&(objectClass=organizationalUnit)(description=*))", DepartmentCode = "description", DepartmentName = "ou",
            PositionWhere = "(objectClass=organizationalRole)", PositionCode = "description", PositionName = "cn",
            UserWhere = "(objectClass=inetOrgPerson)", UserAccount = "uid", UserCode = "employeeNumber", UserName = "cn", UserEmail = "mail"
        };

        /// <summary>
        /// The sync type and config go as one URL-escaped JSON object in the json form field; the
        /// tests read the answer's result code and message.
        /// </summary>
        private static JToken Testing(SyncType syncType, SyncConfigInfo info) =>
            Post("Testing", ("json", Uri.EscapeDataString(JsonConvert.SerializeObject(new { SyncType = syncType, SyncConfigInfo = info }))));

        /// <summary>
        /// ThirdPartId holds the code that came from the directory (P100 and such), which the run
        /// tests look for.
        /// </summary>
        private static List<string> Positions() => DataProviderManager.Instance.PositionDataProvider.Select().Select(p => p.ThirdPartId).ToList();

        /// <summary>Adds the entry with the attributes to the test directory, or with none deletes it if it is there.</summary>
        private static void DirectoryEntry(string dn, params (string Name, string Value)[] attributes)
        {
            // Binds as the directory admin with LDAP v3; the port comes from the same LdapPort
            // variable that Directory reads.
            using var connection = new LdapConnection(new LdapDirectoryIdentifier("127.0.0.1", Directory("ldap").Port.Value)) { AuthType = AuthType.Basic };
            connection.SessionOptions.ProtocolVersion = 3;
            connection.Bind(new NetworkCredential("cn=admin,dc=example,dc=com", "secret"));
            try
            {
                // Deleting an absent entry is let through by the catch, so callers can clear
                // leftovers before adding; adding an entry that already exists is not caught and
                // fails the test.
                connection.SendRequest(attributes.Length == 0 ? new DeleteRequest(dn)
                    : new AddRequest(dn, attributes.Select(a => new DirectoryAttribute(a.Name, a.Value)).ToArray()));
            }
            catch (DirectoryOperationException ex) when (attributes.Length == 0 && ex.Response.ResultCode == ResultCode.NoSuchObject)
            {
            }
        }

        /// <summary>
        /// The type parameter carries the config id; up to 100 log rows come back.
        /// </summary>
        private static JToken Logs(int index) => Query($"Synclog?page=1&limit=100&type={index}")["data"];

        /// <summary>Runs the config and waits until it is marked Logout and the error log is written (after the mark).</summary>
        private static void RunAndWaitForLogout(int index, string logTitle)
        {
            // The run goes on in the program after the answer, so the Logout mark and the log are
            // both polled rather than read once.
            Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
            WaitUntil(() => (int)Configs().Single(c => (int)c["Id"] == index)["ConfigType"] == (int)ConfigType.Logout, "the config is not marked");
            WaitUntil(() => Logs(index).Any(l => ((string)l["LogTitle"]).Contains(logTitle)), "the error is not logged");
        }

        [Fact]
        public void TestingAnswersForAnLdapConfig()
        {
            // A good bind answers 0 and a wrong password answers 1.
            Assert.Equal(0, (int)Testing(SyncType.Ldap, Directory("ldap"))["result"]);
            Assert.Equal(1, (int)Testing(SyncType.Ldap, Directory("ldap", "wrong"))["result"]);
        }

        [Fact]
        public void TestingTellsWhatTheDirectoryLacks()
        {
            // Each check breaks one part of a good config: a subtree that does not exist gives 3,
            // a position filter that matches nothing gives 4, a user filter that matches nothing
            // gives 5, and a mobile attribute no user has gives 10 with the attribute named in the
            // message.
            Assert.Equal(3, (int)Testing(SyncType.Ldap, Directory("missing"))["result"]);
            var noPositions = Directory("ldap");
            noPositions.PositionWhere = "(objectClass=device)";
            Assert.Equal(4, (int)Testing(SyncType.Ldap, noPositions)["result"]);
            var noUsers = Directory("ldap");
            noUsers.UserWhere = "(objectClass=device)";
            Assert.Equal(5, (int)Testing(SyncType.Ldap, noUsers)["result"]);
            var noMobile = Directory("ldap");
            noMobile.UserMobile = "telexNumber";
            var answer = Testing(SyncType.Ldap, noMobile);
            Assert.Equal(10, (int)answer["result"]);
            Assert.Equal("telexNumber not found", (string)answer["message"]);
        }

        [Fact]
        public void RunFromLdapBringsDepartmentsAndPositionsStopsUsersAtTheLicenceAndDeletesWhatTheDirectoryDropped()
        {
            // The first run brings D100, D110 and D200 and position P100 but not the user amy,
            // since the licence stops users and a log line says so; the record counts 3
            // departments and 1 position.
            int index = Save("ldap", SyncType.Ldap, Directory("ldap"));
            Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
            WaitForRuns(index, 1);

            Assert.Subset(Departments().ToHashSet(), new HashSet<string> { "D100", "D110", "D200" });
            Assert.Contains("P100", Positions());
            Assert.Null(DataProviderManager.Instance.UserDataProvider.GetUserByAccount("amy"));
            // Records come newest first, so First is the run that just finished.
            var record = Records(index).First();
            Assert.Equal(3, (int)record["DepartmentCount"]);
            Assert.Equal(1, (int)record["PositionCount"]);
            Assert.Contains(Logs(index), l => ((string)l["LogCentent"]).Contains("License已过期"));
            var orgRecords = Query($"getOrganizationRecordList?page=1&limit=100&type={index}")["data"];
            Assert.Contains(orgRecords, r => (string)r["RecordCentent"] == "新增部门:研发一部(D110)");

            var narrowed = Directory("ldap");
            narrowed.DepartmentWhere = "(&(objectClass=organizationalUnit)(description=D1*))";
            // Passing index updates the same config; with the D1* filter the second run no longer
            // sees D200, so it must delete it while keeping D110.
            Save("ldap", SyncType.Ldap, narrowed, index);
            Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
            WaitForRuns(index, 2);
            Assert.DoesNotContain("D200", Departments());
            Assert.Contains("D110", Departments());
        }

        [Fact]
        public void LdapRunEditsAKnownUserWhoseMainPositionTheDirectoryNames()
        {
            const string ops = "ou=Ops,ou=groups,dc=example,dc=com", hal = "uid=hal," + ops;
            // Leftovers are cleared with the user removed before the unit, because a directory
            // refuses to delete an entry that still has children; finally keeps the same order.
            DirectoryEntry(hal);
            DirectoryEntry(ops);
            DirectoryEntry(ops, ("objectClass", "organizationalUnit"), ("ou", "Ops"), ("description", "D900"));
            DirectoryEntry(hal, ("objectClass", "inetOrgPerson"), ("uid", "hal"), ("cn", "Hal Hope"), ("sn", "Hope"), ("employeeNumber", "U900"), ("departmentNumber", "D900"));
            try
            {
                var info = Directory("groups");
                // departmentNumber on the user carries D900, the description of the new unit, so
                // the directory names the user's department.
                info.UserPositionId = "departmentNumber";
                int index = Save("ldap-main", SyncType.Ldap, info);
                Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
                WaitForRuns(index, 1);
                var dept = DataProviderManager.Instance.DepartmentDataProvider.Select().Single(d => d.ThirdPartId == "D900");
                // The licence keeps the run from creating users, so hal is created by hand in D900
                // with that department's master position; the second run then meets a known
                // account and writes the directory's cn as its name.
                DataProviderManager.Instance.UserDataProvider.Create(null, new MelvoZa.Dto.Org.UserCreateInfo
                {
                    Account = "hal", Name = "Hal", Password = "pw", Lang = "zh-cn", MainDid = dept.ID, MainPositionId = dept.MasterPositionId,
                    UserPositions = new List<string> { dept.MasterPositionId }, UserGroups = new List<string>()
                });

                Assert.Equal(0, (int)Post("ExecuteImmediately", ("Index", index))["result"]);
                WaitForRuns(index, 2);
                Assert.Equal("Hal Hope", DataProviderManager.Instance.UserDataProvider.GetUserByAccount("hal").Name);
            }
            finally
            {
                DirectoryEntry(hal);
                DirectoryEntry(ops);
            }
        }

        [Fact]
        public void LdapRunWithAWrongPasswordMarksTheConfigAndLogsTheError()
        {
            // The wrong bind password makes the run fail; the program marks the config Logout and
            // logs an LDAP error title.
            int index = Save("ldap-wrong", SyncType.Ldap, Directory("ldap", "wrong"));
            RunAndWaitForLogout(index, "Ldap同步出错");
        }
    }
}
