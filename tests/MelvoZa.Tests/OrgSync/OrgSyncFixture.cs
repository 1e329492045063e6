using System.Diagnostics;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using UserCreateInfo = MelvoZa.Dto.Org.UserCreateInfo;
using MelvoZa.SyncApi;
using MelvoZa.SyncData.Model;
using MelvoZa.Tests.Data;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static MelvoZa.Tests.TestHost;

namespace MelvoZa.Tests.OrgSync
{
    /// <summary>
    /// The org sync program as it starts (its Main, in this process, on 8989) with the DocServer
    /// stand-in on 6260/6261, the document server's database new on MariaDB (holding, before the
    /// start, a top department with the account admin, two configs of the old format, database and
    /// LDAP, and a config left Running) and a second database as the source.
    /// </summary>
    public class OrgSyncFixture : IDisposable
    {
        public const string Program = "http://127.0.0.1:8989";
        public const string DocServer = "http://127.0.0.1:6260";
        public const string Database = "melvoza_test_orgsync";
        public const string SourceDatabase = "melvoza_test_orgsync_source";

        public static readonly HttpClient Http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(60) };
        private readonly Process docServer;

        public OrgSyncFixture()
        {
            MariaDb.UseNewDatabase(Database);
            var top = new DepartmentModel { Name = "总部", Code = "top" };
            var topPosition = new PositionModel { Name = "总部" };
            DataProviderManager.Instance.DepartmentDataProvider.Create(top, topPosition);
            DataProviderManager.Instance.UserDataProvider.Create(null, new UserCreateInfo
            {
                Account = "admin", Name = "管理员", Password = "pw", Lang = "zh-cn", MainDid = top.ID, MainPositionId = topPosition.ID,
                UserPositions = new List<string> { topPosition.ID }, UserGroups = new List<string>()
            });
            // The first row (id 1, the old database kind) holds the old format: a list of sources.
            var configs = DataProviderManager.Instance.SyncConfigDataProvider;
            configs.Insert(new SyncConfigModel { SyncType = 0, Title = "old", ValueJson = JsonConvert.SerializeObject(new DBConfigInfos
            {
                AwaitTime = 600, PriroroAccount = "admin",
                DBSyncConfigs = new List<DBSyncConfig> { new DBSyncConfig { Index = 1, Title = "old-db", DataType = DataType.MySql, Connection = SourceConnection } }
            }) });
            // The second (id 2, the old LDAP kind) holds a list of LDAP sources.
            configs.Insert(new SyncConfigModel { SyncType = 0, Title = "old-ldap-list", ValueJson = JsonConvert.SerializeObject(new LdapConfigs
            {
                AwaitTime = 600, PriroroAccount = "admin",
                ldapConfigs = new List<LdapConfig> { new LdapConfig { Index = 1, Title = "old-ldap", Host = "127.0.0.1", BaseDC = "ou=ldap,dc=example,dc=com" } }
            }) });
            configs.Insert(new SyncConfigModel { SyncType = (int)SyncType.Db, Title = "stuck", ConfigType = (int)ConfigType.Running, ValueJson = JsonConvert.SerializeObject(Source(0, "dept")) });

            CreateSource();
            docServer = StartDocServer(DocServer, "--urls", "http://127.0.0.1:6260;http://127.0.0.1:6261");
            var main = typeof(MelvoZa.Synchronization.Program).Assembly.EntryPoint;
            new Thread(() => main.Invoke(null, new object[] { new string[0] })) { IsBackground = true }.Start();
            WaitUntil(() => Get(Program + "/api/Server/GetSyncWarning") != null, "the program did not start");
        }

        public static string SourceConnection => PriroRo2Utility.GenerateConnectionString(PriroRo2Utility.DatabaseType, PriroRo2Utility.DatabaseServer, SourceDatabase,
            PriroRo2Utility.DatabaseUser, PriroRo2Utility.DatabasePassword, false);

        /// <summary>A MySQL source config: departments of the table, positions of pos, users of users.</summary>
        public static SyncConfigInfo Source(int awaitTime, string departmentTable, string connection = null) => new SyncConfigInfo
        {
            PriroroAccount = "admin", AwaitTime = awaitTime, EverydayTime = "", DataType = DataType.MySql, Connection = connection ?? SourceConnection,
            DepartmentTable = departmentTable, DepartmentCode = "code", DepartmentName = "name", DepartmentParentCode = "parent",
            PositionTable = departmentTable == "dept" ? "pos" : "", PositionCode = "code", PositionName = "name", PositionParentCode = "parent",
            UserTable = "users", UserAccount = "account", UserCode = "code", UserName = "name", UserStatus = "status", Normal = "0", Logout = "1", UserPositionId = "dept"
        };

        public static void Source(string sql)
        {
            using var connection = new MySqlConnection(SourceConnection);
            connection.Open();
            new MySqlCommand(sql, connection).ExecuteNonQuery();
        }

        private static void CreateSource()
        {
            using (var connection = new MySqlConnection(SourceConnection.Replace(SourceDatabase, "mysql")))
            {
                connection.Open();
                new MySqlCommand($"DROP DATABASE IF EXISTS `{SourceDatabase}`; CREATE DATABASE `{SourceDatabase}` CHARACTER SET utf8mb4", connection).ExecuteNonQuery();
            }
            Source("CREATE TABLE dept (code varchar(20), name varchar(50), parent varchar(20));" +
                   "INSERT INTO dept VALUES ('D1','研发部',''),('D2','测试组','D1'),('D3','市场部','');" +
                   "CREATE TABLE pos (code varchar(20), name varchar(50), parent varchar(20));" +
                   "INSERT INTO pos VALUES ('P1','工程师','D1'),('P2','测试员','D2');" +
                   "CREATE TABLE users (account varchar(20), code varchar(20), name varchar(50), status varchar(2), dept varchar(20));" +
                   "INSERT INTO users VALUES ('zhang','U1','张三','0','D1');" +
                   "CREATE TABLE dept_b (code varchar(20), name varchar(50), parent varchar(20));" +
                   "INSERT INTO dept_b VALUES ('S1','调度部','');");
        }

        public static string Get(string url)
        {
            try { return Http.GetStringAsync(url).Result; } catch { return null; }
        }

        public static JToken Post(string route, params (string, object)[] fields)
        {
            var form = new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Item1, f.Item2.ToString())));
            return JToken.Parse(Http.PostAsync(Program + "/api/Server/" + route, form).Result.Content.ReadAsStringAsync().Result);
        }

        public static JToken Query(string route) => JToken.Parse(Get(Program + "/api/Server/" + route));

        /// <summary>SaveConfig of a new config, or of the config index; answers its id.</summary>
        public static int Save(string title, SyncType syncType, SyncConfigInfo info, int index = 0)
        {
            var json = JsonConvert.SerializeObject(new { Index = index, Title = title, SyncType = syncType, IsStart = 1, SyncConfigInfo = info });
            Assert.Equal(0, (int)Post("SaveConfig", ("json", Uri.EscapeDataString(json)))["result"]);
            return (int)Query("GetConfigs?page=1&limit=100")["data"].First(c => (string)c["Title"] == title)["Id"];
        }

        public static JArray Configs() => (JArray)Query("GetConfigs?page=1&limit=100")["data"];

        /// <summary>The config's runs (SyncRecordList), newest first.</summary>
        public static JArray Records(int index) => (JArray)Query($"SyncRecordList?page=1&limit=100&type={index}")["data"];

        /// <summary>
        /// Waits until the config has count finished runs (status 2) and is no longer Running: the
        /// record is finished before the differential deletion, the config after it.
        /// </summary>
        public static void WaitForRuns(int index, int count, int seconds = 180) =>
            WaitUntil(() => Records(index).Count(r => (int)r["Status"] == (int)SyncRecordStatus.SyncSuccess) >= count
                && (int)Configs().Single(c => (int)c["Id"] == index)["ConfigType"] != (int)ConfigType.Running,
                $"config {index} has not {count} finished runs", seconds);

        /// <summary>
        /// Stops every config and waits for the runs in progress, so the scheduler of the program
        /// (alive until the process ends) runs none on the databases of later test classes.
        /// </summary>
        public void Dispose()
        {
            MariaDb.UseDatabase(Database);
            var configs = DataProviderManager.Instance.SyncConfigDataProvider;
            foreach (var config in configs.Select())
            {
                config.IsStart = 0;
                configs.Update(config);
            }
            WaitUntil(() => configs.Select().All(c => c.ConfigType != (int)ConfigType.Running), "a run did not end", 120);
            docServer.Kill(true);
        }
    }
}
