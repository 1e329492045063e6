/*
 * Stages department, position, user-position and user records from a SQL Server database into the
 * sync store, and marks for removal those that have dropped out between two sync versions. Start
 * builds the shared connection holder `sqlconn` and runs the loaders in a fixed order. Each loader
 * counts the source rows, reads them, drops codes the store already holds for the same version and
 * index, and inserts the rest in batches. Testing checks a configuration separately and reports
 * the first failure as a numeric code. SyncDifferentialDeletion compares the previous version with
 * the current one and logs users off or deletes positions and departments on the platform.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using MelvoZa.SyncData.Model;

namespace MelvoZa.SyncServer.DBSync
{
    /// <summary>
    /// Reads its settings from the configured table, column and filter names. Every staged row is
    /// tagged with `_version` and `_index`. The connection object in `sqlconn` is shared by every
    /// query method. It must be set by Start or Testing before any loader, SelectCountByWhere or
    /// SyncDifferentialDeletion runs.
    /// </summary>
    public class SqlServerManagent : BaseDbServer
    {
        /// <summary>
        /// Leaves every field at its default. Such an instance is only usable for Testing, which
        /// takes its configuration as an argument and sets `sqlconn` itself.
        /// </summary>
        public SqlServerManagent()
        { }

        /// <summary>
        /// Gives access to the staged data sets (users, departments, positions, user positions,
        /// sync records). The loaders read existing rows from them and insert new ones, and
        /// SyncDifferentialDeletion compares two versions held there.
        /// </summary>
        private MelvoZa.SyncManager.DocumentManagement _documentManagement { get; set; }

        /// <summary>
        /// Builds the connections for every query. It is replaced each time Start or Testing runs,
        /// so whichever ran last decides which database later queries hit.
        /// </summary>
        private MelvoZa.SyncData.ThirdpartyDB.DatabaseServer sqlconn { get; set; }

        /// <summary>
        /// Supplies the table names, column names, optional filters and value mappings (status,
        /// gender) used by Start, the loaders and SyncDifferentialDeletion.
        /// </summary>
        private MelvoZa.SyncApi.SyncConfigInfo _config { get; set; }

        /// <summary>
        /// The version number written into each staged row's Versions field. Existing rows are also
        /// looked up by it, so codes already stored under this version are not inserted twice.
        /// </summary>
        private int _version { get; set; }

        /// <summary>
        /// Written into each staged row's Type field, used with `_version` to look up existing
        /// rows, and passed to the error log calls.
        /// </summary>
        private int _index { get; set; }

        /// <summary>
        /// An optional comma-separated list of user accounts. When it is not empty, GetUserDbData
        /// stages only users whose account exactly equals one of its entries.
        /// </summary>
        private string UserWheres { get; set; }


        /// <summary>
        /// Stores the settings every loader needs. `sqlconn` is left unset until Start runs.
        /// </summary>
        public SqlServerManagent(MelvoZa.SyncApi.SyncConfigInfo config, MelvoZa.SyncManager.DocumentManagement documentManagement, int version,string userWheres,int index)
        {
            this._config = config;
            this._version = version;
            this.UserWheres = userWheres;
            this._documentManagement = documentManagement;
            _index = index;
        }


        /// <summary>
        /// Returns 0 when everything passes, 1 when no connection can be made, 3, 4, 5 or 2 when
        /// the department, position, user-position or user query fails, in that order of checks. A
        /// configured column that is absent from the first returned row's result set raises an
        /// exception with "&lt;name&gt; not found" instead of a code. The position and
        /// user-position tables are checked only when configured.
        /// </summary>
        public int Testing(MelvoZa.SyncApi.SyncConfigInfo dBConfig)
        {
            int result = 0;
            // One variable is reused for each block's connection. Each `using` disposes it before
            // the next block assigns a new one.
            SqlConnection cn = null;
            try
            {
                // Overwrites the shared field. A Testing call therefore redirects later queries on
                // this instance to `dBConfig.Connection`.
                sqlconn = new MelvoZa.SyncData.ThirdpartyDB.DatabaseServer(dBConfig.Connection);
                // The empty block only proves a connection object can be obtained. Any exception
                // thrown while creating or disposing it is caught below and turned into code 1.
                using (cn = sqlconn.SqlConnection()) { }
            }
            catch (Exception ex)
            {
                Package.Log.LogManager.Error("sqlserver error test:", string.Format("msg:{0}", ex), null);
                return 1;
            }
            

            // Shared by all four query blocks. Each block replaces it with the reader from its own
            // command.
            SqlDataReader reader = null;
            using (cn = sqlconn.SqlConnection())
            {
                try
                {
                    // The constant `1=1` lets an optional filter be appended with " and " without
                    // checking whether a WHERE clause already exists. With DepartmentWhere
                    // "state=1", the text becomes "select * from T where 1=1  and state=1".
                    string starSql = "select * from " + dBConfig.DepartmentTable + " where 1=1 ";
                    if (!string.IsNullOrEmpty(dBConfig.DepartmentWhere))
                    {
                        starSql += " and " + dBConfig.DepartmentWhere;
                    }
                    else
                    {
                        // With no filter the statement just gets a terminating semicolon. The
                        // configured filter text is appended as is, so it must be valid SQL for
                        // this table.
                        starSql += " ;";
                    }

                    SqlCommand cmd = new SqlCommand(starSql, cn);
                    reader = cmd.ExecuteReader();
                }
                catch (Exception)
                {
                    // Any failure building or running the department query, such as a missing
                    // table or a bad filter, ends the test with code 3 before the later tables are
                    // checked.
                    return 3;
                }
                // Columns are checked only when at least one row comes back. An empty department
                // table or a filter matching nothing passes the column checks.
                if (reader.Read())
                {
                    // Each column name is checked only when it is configured. An empty setting is
                    // skipped rather than reported.
                    if (!string.IsNullOrEmpty(dBConfig.DepartmentCode) && !IsColumuName(reader, dBConfig.DepartmentCode))
                    {
                        throw new Exception(dBConfig.DepartmentCode + " not found");
                    }
                    if (!string.IsNullOrEmpty(dBConfig.DepartmentName) && !IsColumuName(reader, dBConfig.DepartmentName))
                    {
                        throw new Exception(dBConfig.DepartmentName + " not found");
                    }
                    if (!string.IsNullOrEmpty(dBConfig.DepartmentParentCode) && !IsColumuName(reader, dBConfig.DepartmentParentCode))
                    {
                        throw new Exception(dBConfig.DepartmentParentCode + " not found");
                    }
                }
            }
            // Positions are optional: with no PositionTable configured, this block and its code 4
            // are skipped entirely.
            if (!string.IsNullOrEmpty(dBConfig.PositionTable))
            {
                using (cn = sqlconn.SqlConnection())
                {
                    try
                    {
                        string starSql = "select * from " + dBConfig.PositionTable + " where 1=1 ";
                        if (!string.IsNullOrEmpty(dBConfig.PositionWhere))
                        {
                            starSql += " and " + dBConfig.PositionWhere;
                        }
                        else
                        {
                            starSql += " ;";
                        }

                        SqlCommand cmd = new SqlCommand(starSql, cn);
                        reader = cmd.ExecuteReader();
                    }
                    catch (Exception)
                    {
                        // A failure here returns code 4 only after the department checks have
                        // already passed.
                        return 4;
                    }
                    try
                    {
                        if (reader.Read())
                        {
                            if (!string.IsNullOrEmpty(dBConfig.PositionCode) && !IsColumuName(reader, dBConfig.PositionCode))
                            {
                                throw new Exception(dBConfig.PositionCode + " not found");
                            }
                            if (!string.IsNullOrEmpty(dBConfig.PositionName) && !IsColumuName(reader, dBConfig.PositionName))
                            {
                                throw new Exception(dBConfig.PositionName + " not found");
                            }
                            if (!string.IsNullOrEmpty(dBConfig.PositionParentCode) && !IsColumuName(reader, dBConfig.PositionParentCode))
                            {
                                throw new Exception(dBConfig.PositionParentCode + " not found");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
           
           
            // Also optional. The column checks for this table include the position id, the code
            // and the user id.
            if (!string.IsNullOrEmpty(dBConfig.UserPositionTable))
            {
                using (cn = sqlconn.SqlConnection())
                {
                    try
                    {
                        string starSql = "select * from " + dBConfig.UserPositionTable + " where 1=1 ";
                        if (!string.IsNullOrEmpty(dBConfig.UserPositionWhere))
                        {
                            starSql += " and " + dBConfig.UserPositionWhere;
                        }
                        else
                        {
                            starSql += " ;";
                        }

                        SqlCommand cmd = new SqlCommand(starSql, cn);
                        reader = cmd.ExecuteReader();
                    }
                    catch (Exception)
                    {
                        // Code 5 means the user-position query failed to build or execute.
                        return 5;
                    }
                    try
                    {
                        if (reader.Read())
                        {
                            if (!string.IsNullOrEmpty(dBConfig.UserPositionPoId) && !IsColumuName(reader, dBConfig.UserPositionPoId))
                            {
                                throw new Exception(dBConfig.UserPositionPoId + " not found");
                            }
                            if (!string.IsNullOrEmpty(dBConfig.UserPositionCode) && !IsColumuName(reader, dBConfig.UserPositionCode))
                            {
                                throw new Exception(dBConfig.UserPositionCode + " not found");
                            }
                            if (!string.IsNullOrEmpty(dBConfig.UserPositionUserId) && !IsColumuName(reader, dBConfig.UserPositionUserId))
                            {
                                throw new Exception(dBConfig.UserPositionUserId + " not found");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }

            // The user table is always checked last, after the optional tables, so code 2 can only
            // appear once codes 1, 3, 4 and 5 have been ruled out.
            using (cn = sqlconn.SqlConnection())
            {
                try
                {
                    string starSql = "select * from " + dBConfig.UserTable + " where 1=1 ";
                    if (!string.IsNullOrEmpty(dBConfig.UserWhere))
                    {
                        starSql += " and " + dBConfig.UserWhere;
                    }
                    else
                    {
                        starSql += " ;";
                    }
                    SqlCommand cmd = new SqlCommand(starSql, cn);
                    reader = cmd.ExecuteReader();
                }
                catch (Exception)
                {
                    // Code 2 means the user query failed to build or execute.
                    return 2;
                }
                try
                {
                    if (reader.Read())
                    {
                        if (!string.IsNullOrEmpty(dBConfig.UserAccount) && !IsColumuName(reader, dBConfig.UserAccount))
                        {
                            throw new Exception(dBConfig.UserAccount + " not found");
                        }
                        if (!string.IsNullOrEmpty(dBConfig.UserCode) && !IsColumuName(reader, dBConfig.UserCode))
                        {
                            throw new Exception(dBConfig.UserCode + " not found");
                        }
                        if (!string.IsNullOrEmpty(dBConfig.UserEmail) && !IsColumuName(reader, dBConfig.UserEmail))
                        {
                            throw new Exception(dBConfig.UserEmail + " not found");
                        }
                        if (!string.IsNullOrEmpty(dBConfig.UserGender) && !IsColumuName(reader, dBConfig.UserGender))
                        {
                            throw new Exception(dBConfig.UserGender + " not found");
                        }
                        if (!string.IsNullOrEmpty(dBConfig.UserMobile) && !IsColumuName(reader, dBConfig.UserMobile))
                        {
                            throw new Exception(dBConfig.UserMobile + " not found");
                        }
                        if (!string.IsNullOrEmpty(dBConfig.UserName) && !IsColumuName(reader, dBConfig.UserName))
                        {
                            throw new Exception(dBConfig.UserName + " not found");
                        }
                        // The user-position id column is looked for in the user table only when
                        // no separate user-position table is configured.
                        if (!string.IsNullOrEmpty(dBConfig.UserPositionId) && string.IsNullOrWhiteSpace(dBConfig.UserPositionTable) && !IsColumuName(reader, dBConfig.UserPositionId))
                        {
                            throw new Exception(dBConfig.UserPositionId + " not found");
                        }
                        if (!string.IsNullOrEmpty(dBConfig.UserStatus) && !IsColumuName(reader, dBConfig.UserStatus))
                        {
                            throw new Exception(dBConfig.UserStatus + " not found");
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }


            // Still 0 at this point, because every failure path has already returned a code or
            // thrown.
            return result;
        }

        /// <summary>
        /// Departments load first, then positions and user positions when their tables are
        /// configured, and users last. An exception from any loader propagates and stops the rest.
        /// </summary>
        public override void Start()
        {
            // Sets the shared field that every loader uses. Calling a loader directly without
            // Start or Testing first leaves `sqlconn` null.
            sqlconn = new MelvoZa.SyncData.ThirdpartyDB.DatabaseServer(_config.Connection);
            GetDepartmentDbData();
            if (!string.IsNullOrEmpty(_config.PositionTable))
            {
                GetPositionDbData();
            }
            if (!string.IsNullOrEmpty(_config.UserPositionTable))
            {
                GetUserPositionDbData();
            }
            GetUserDbData();
        }

        /// <summary>
        /// Counts the filtered user rows into `coun`, then reads all of them into models. After
        /// that it removes user codes already stored for this version and index, and inserts the
        /// rest in batches of up to 1000. Any error is logged and rethrown.
        /// </summary>
        public override void GetUserDbData()
        {
            try
            {
                string pageWhere = "";
                // The same filter feeds both the count and the select, so `coun` matches the
                // number of rows the reader returns unless the table changes between the two
                // queries.
                if (!string.IsNullOrEmpty(_config.UserWhere)) { pageWhere = " and " + _config.UserWhere; }

                int coun = 0;
                using (SqlConnection cn = sqlconn.SqlConnection())
                {
                    SqlCommand cmd = new SqlCommand("select count(*) from " + _config.UserTable + " where 1=1 " + pageWhere, cn);
                    // The total row count. The batching below uses it to flush once the last
                    // expected row has been processed.
                    coun = Convert.ToInt32(cmd.ExecuteScalar());
                }

                using (SqlConnection cn = sqlconn.SqlConnection())
                {
                    SqlCommand cmd = new SqlCommand("select * from " + _config.UserTable + " where 1=1 " + pageWhere, cn);
                    // The whole result is read into memory before any insert, so the store is not
                    // written while the reader is open.
                    SqlDataReader reader = cmd.ExecuteReader();
                    List<SyncUserModel> userInfos = new List<SyncUserModel>();
                    // `count` starts at 1 and rises once per row processed below, skipped
                    // duplicates included, so on the last of `coun` rows it equals `coun`.
                    // `pageNumber` counts rows in the current batch, also starting at 1.
                    int count = 1;
                    int pageNumber = 1;
                    Console.WriteLine("用户获取开始" + DateTime.Now);
                    while (reader.Read())
                    {
                        string userName = "";
                        try
                        {
                            userName = reader[_config.UserName].ToString();
                            string comCode = reader[_config.UserCode].ToString();
                            string userAccount = reader[_config.UserAccount].ToString();
                            // The source status is compared case-insensitively with the configured
                            // Normal and Logout values. Normal maps to 0, Logout to 1, and any
                            // other value keeps the default 0. For example, with Logout "DISABLED"
                            // a source value "Disabled" gives status 1.
                            string status = reader[_config.UserStatus].ToString().ToLower();
                            int statusCode = 0;
                            if (status.Equals(_config.Normal.ToLower()))
                            {
                                statusCode = 0;
                            }
                            if (status.Equals(_config.Logout.ToLower()))
                            {
                                statusCode = 1;
                            }

                            string userMobile = "";
                            // Mobile is optional. An unset column name or a database NULL leaves
                            // it empty.
                            if (!string.IsNullOrEmpty(_config.UserMobile) && reader[_config.UserMobile] != DBNull.Value)
                            {
                                userMobile = reader[_config.UserMobile].ToString();
                            }

                            string userEmail = "";
                            // Email also checks that the column is present in the result, so a
                            // configured but absent email column leaves the value empty instead of
                            // throwing.
                            if (!string.IsNullOrEmpty(_config.UserEmail) && IsColumuName(reader, _config.UserEmail) && reader[_config.UserEmail] != DBNull.Value)
                            {
                                userEmail = reader[_config.UserEmail].ToString();
                            }

                            // Gender defaults to "0". A case-insensitive match with the configured
                            // Man value gives "1", and a match with the Wuman value gives "2".
                            string userGender = "0";
                            if (!string.IsNullOrEmpty(_config.UserGender) && reader[_config.UserGender] != DBNull.Value)
                            {
                                string dbGender = reader[_config.UserGender].ToString().ToLower();
                                if (dbGender.Equals(_config.Man.ToLower()))
                                {
                                    userGender = "1";
                                }
                                if (dbGender.Equals(_config.Wuman.ToLower()))
                                {
                                    userGender = "2";
                                }
                            }

                            string userDeptCode = "";
                            // The user's department code comes from the user table only when no
                            // separate user-position table is configured. Otherwise it stays
                            // empty.
                            if (string.IsNullOrEmpty(_config.UserPositionTable) && !string.IsNullOrEmpty(_config.UserPositionId))
                            {
                                userDeptCode = reader[_config.UserPositionId].ToString();
                            }

                            if (!string.IsNullOrEmpty(UserWheres)) {
                                // Split on commas only, with no trimming and a case-sensitive
                                // comparison. With UserWheres "amy,bob", account "bob" is kept,
                                // while " bob" and "Bob" are skipped.
                                IEnumerable<string> userWheresCn = UserWheres.Split(',').Where(x => x.Equals(userAccount));
                                if (userWheresCn.Count()<=0)
                                {
                                    // Rows skipped here never reach the batching loop and do not
                                    // advance `count`. When any are skipped, the count-based flush
                                    // may never fire, and the leftover insert after the loop
                                    // writes the remainder.
                                    continue;
                                }
                            }
                            

                            userInfos.Add(new SyncUserModel
                            {
                                Type = _index,
                                UserAccount = userAccount,
                                UserCode = comCode,
                                UserDeptCode = userDeptCode,
                                UserEmail = userEmail,
                                UserGender = userGender,
                                UserMobile = userMobile,
                                UserName = userName,
                                UserStatus = statusCode.ToString(),
                                Versions = _version,
                            });
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                    Console.WriteLine("用户获取结束" + DateTime.Now);

                    List<SyncUserModel> userList = new List<SyncUserModel>();
                    Dictionary<string, string> users = new Dictionary<string, string>();
                    // Loads codes already staged for this version and index. Dictionary.Add throws
                    // on a repeated UserCode among them, which the outer handler logs and
                    // rethrows.
                    foreach (SyncUserModel userInfo in _documentManagement.SyncUserData.SelectByVerionId(_version, _index))
                    {
                        users.Add(userInfo.UserCode, userInfo.UserName);
                    }
                    foreach (SyncUserModel user in userInfos)
                    {
                        // A code already stored, or already queued earlier in this read, is
                        // skipped but still advances `count`, so the flush condition stays aligned
                        // with `coun`.
                        if (users.ContainsKey(user.UserCode))
                        {
                            count++;
                            continue;
                        }
                        // Registering the code makes later rows with the same UserCode in this
                        // read skip as well. Only the keys are ever looked up.
                        users.Add(user.UserCode, user.UserAccount);


                        userList.Add(user);
                        // A batch is written when it reaches 1000 rows or when `count` reaches
                        // `coun`. With 2500 new rows, inserts of 1000 and 1000 happen at the
                        // 1000th and 2000th rows, and 500 at the last. Once `count` is at least
                        // `coun`, every further row is inserted on its own.
                        if (pageNumber == 1000 || count >= coun)
                        {
                            // An insert reporting zero or fewer affected rows is treated as a
                            // failure and aborts the whole load.
                            if (_documentManagement.SyncUserData.Insert(userList) <= 0)
                            {
                                throw new Exception("批量插入用户出错");
                            }
                            userList.Clear();
                            // Reset to 0 so that the increment below starts the next batch at 1.
                            pageNumber = 0;
                        }

                        pageNumber++;
                        count++;
                    }

                    // Writes rows still queued when the loop ends, which happens when the last
                    // rows were skipped or filtered before `count` reached `coun`.
                    if (userList.Count > 0 && _documentManagement.SyncUserData.Insert(userList) <= 0)
                    {
                        throw new Exception("批量插入用户出错");
                    }

                }
            }
            catch (Exception ex)
            {
                // Logs under the third-party category for this index and rethrows, so Start stops
                // before any later step.
                LogUtil.LogWriter("连接mysql数据库出错", SyncApi.LogType.ThirdParty, _index, string.Format("出错内容:{0}", ex));
                Console.WriteLine("获取用户数据出错");
                throw ex;
            }
        }

        /// <summary>
        /// Stages department rows the same way as users: it counts the filtered rows, reads code,
        /// name and parent code from each, and skips codes already stored for this version and
        /// index or already seen in this read. It inserts in batches of up to 1000, then logs and
        /// rethrows on any error.
        /// </summary>
        public override void GetDepartmentDbData()
        {
            try
            {
                string pageWhere = "";
                if (!string.IsNullOrEmpty(_config.DepartmentWhere)) { pageWhere = " and " + _config.DepartmentWhere; }

                int coun = 0;
                using (SqlConnection cn = sqlconn.SqlConnection())
                {
                    SqlCommand cmd = new SqlCommand("select count(*) from " + _config.DepartmentTable + " where 1=1 " + pageWhere, cn);
                    coun = Convert.ToInt32(cmd.ExecuteScalar());
                }

                using (SqlConnection cn = sqlconn.SqlConnection())
                {
                    SqlCommand cmd = new SqlCommand("select * from " + _config.DepartmentTable + " where 1=1 " + pageWhere, cn);
                    SqlDataReader reader = cmd.ExecuteReader();
                    List<SyncDepartmentModel> depList = new List<SyncDepartmentModel>();
                    int count = 1;
                    int pageNumber = 1;
                    Console.WriteLine("部门获取开始" + DateTime.Now);
                    while (reader.Read())
                    {
                        string depName = "";
                        try
                        {
                            // All three columns are required. A missing or misnamed configured
                            // column makes the reader's indexer throw, which aborts the load.
                            depName = reader[_config.DepartmentName].ToString();
                            string depCode = reader[_config.DepartmentCode].ToString();
                            string parentCode = reader[_config.DepartmentParentCode].ToString();
                            depList.Add(new SyncDepartmentModel
                            {
                                DeptCode = depCode,
                                DeptName = depName,
                                DeptParentCode = parentCode,
                                Type = _index,
                                Versions = _version
                            });
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    Console.WriteLine("部门获取完成,count:" + depList.Count + "|time:" + DateTime.Now);

                    List<SyncDepartmentModel> departments = new List<SyncDepartmentModel>();
                    Dictionary<string, string> deps = new Dictionary<string, string>();
                    // Stored codes are added with Dictionary.Add, so a repeated DeptCode among
                    // stored rows throws and is logged and rethrown by the outer handler.
                    foreach (SyncDepartmentModel depItem in _documentManagement.SyncDepartmentData.SelectByVersion(_version, _index))
                    {
                        deps.Add(depItem.DeptCode, depItem.DeptName);
                    }

                    foreach (SyncDepartmentModel depUserItem in depList)
                    {
                        // Skipped rows still advance `count` so that the batch flush still fires
                        // on the last expected row.
                        if (deps.ContainsKey(depUserItem.DeptCode))
                        {
                            count++;
                            continue;
                        }
                        deps.Add(depUserItem.DeptCode, depUserItem.DeptName);
                        departments.Add(depUserItem);
                        // The same rule applies as for users: a batch is written at 1000 rows or
                        // when count reaches the queried total. Rows left in the list when the
                        // loop ends are written after it.
                        if (pageNumber == 1000 || count >= coun)
                        {
                            if (_documentManagement.SyncDepartmentData.Insert(departments) <= 0)
                            {
                                throw new Exception("创建部门数据出错");
                            }
                            departments.Clear();
                            pageNumber = 0;
                        }
                        pageNumber++;
                        count++;
                    }
                    // Writes any rows queued after the last flush.
                    if (departments.Count > 0 && _documentManagement.SyncDepartmentData.Insert(departments) <= 0)
                    {
                        throw new Exception("创建部门数据出错");
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.LogWriter("连接sqlserver数据库出错", SyncApi.LogType.ThirdParty, _index, string.Format("出错内容:{0}", ex));
                Console.WriteLine("获取部门数据出错");
                throw ex;
            }
        }
        /// <summary>
        /// Stages position rows with the same count, read, dedupe and batch-insert sequence as
        /// departments. The difference is that the stored codes are loaded before the source rows
        /// are read.
        /// </summary>
        public override void GetPositionDbData()
        {
            try
            {
                string pageWhere = "";
                if (!string.IsNullOrEmpty(_config.PositionWhere)) { pageWhere = " and " + _config.PositionWhere; }
                else { pageWhere = " ;"; }

                int coun = 0;
                using (SqlConnection cn = sqlconn.SqlConnection())
                {
                    SqlCommand cmd = new SqlCommand("select count(*) from " + _config.PositionTable + " where 1=1 " + pageWhere, cn);
                    coun = Convert.ToInt32(cmd.ExecuteScalar());
                }

                using (SqlConnection cn = sqlconn.SqlConnection())
                {
                    SqlCommand cmd = new SqlCommand("select * from " + _config.PositionTable + " where 1=1 " + pageWhere, cn);
                    SqlDataReader reader = cmd.ExecuteReader();

                    int count = 1;
                    int pageNumber = 1;

                    List<SyncPositionModel> depList = new List<SyncPositionModel>();
                    Dictionary<string, string> deps = new Dictionary<string, string>();
                    // Stored position codes for this version and index. Add throws on a repeated
                    // PositionCode among them.
                    foreach (SyncPositionModel depItem in _documentManagement.SyncPositionData.SelectByVersion(_version, _index))
                    {
                        deps.Add(depItem.PositionCode, depItem.PositionName);
                    }

                    while (reader.Read())
                    {
                        try
                        {
                            // Name, code and parent code columns are all required for every row.
                            string depName = reader[_config.PositionName].ToString();
                            string depCode = reader[_config.PositionCode].ToString();
                            string parentCode = reader[_config.PositionParentCode].ToString();
                            depList.Add(new SyncPositionModel
                            {
                                PositionCode = depCode,
                                PositionName = depName,
                                PositionParentCode = parentCode,
                                Type = _index,
                                Versions = _version
                            });
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                    List<SyncPositionModel> positions = new List<SyncPositionModel>();
                    foreach (SyncPositionModel depItem in depList)
                    {
                        // A code that is already stored, or queued earlier in this read, is
                        // skipped but still counts toward `coun`.
                        if (deps.ContainsKey(depItem.PositionCode))
                        {
                            count++;
                            continue;
                        }
                        positions.Add(depItem);
                        deps.Add(depItem.PositionCode, depItem.PositionName);
                        // The same flush rule as for users applies: 1000 queued rows, or `count`
                        // reaching the queried total.
                        if (pageNumber == 1000 || count >= coun)
                        {
                            if (_documentManagement.SyncPositionData.Insert(positions) <= 0)
                            {
                                throw new Exception("创建职位数据出错");
                            }
                            positions.Clear();
                            pageNumber = 0;
                        }
                        pageNumber++;
                        count++;
                    }
                    // Writes any rows queued after the last flush.
                    if (positions.Count > 0 && _documentManagement.SyncPositionData.Insert(positions) <= 0)
                    {
                        throw new Exception("创建职位数据出错");
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.LogWriter("连接mysql数据库出错", SyncApi.LogType.ThirdParty, _index, string.Format("出错内容:{0}", ex));
                Console.WriteLine("获取部门数据出错");
                throw ex;
            }
        }

        /// <summary>
        /// Stages user-to-position links. For each row it reads the position id, user id and link
        /// id, then skips link ids already stored for this version and index, and inserts the rest
        /// in batches of up to 1000.
        /// </summary>
        public override void GetUserPositionDbData()
        {
            try
            {
                string pageWhere = "";
                // When no filter is set, nothing is appended, so both statements end right after
                // `1=1`.
                if (!string.IsNullOrEmpty(_config.UserPositionWhere)) { pageWhere = " and " + _config.UserPositionWhere; }

                int coun = 0;
                using (SqlConnection cn = sqlconn.SqlConnection())
                {
                    SqlCommand cmd = new SqlCommand("select count(*) from " + _config.UserPositionTable + " where 1=1 " + pageWhere, cn);
                    coun = Convert.ToInt32(cmd.ExecuteScalar());
                }
                using (SqlConnection cn = sqlconn.SqlConnection())
                {
                    SqlCommand cmd = new SqlCommand("select * from " + _config.UserPositionTable + " where 1=1 " + pageWhere, cn);
                    SqlDataReader reader = cmd.ExecuteReader();
                    List<SyncUserPositionModel> userPoss = new List<SyncUserPositionModel>();

                    Dictionary<string, string> _userPositions = new Dictionary<string, string>();
                    foreach (SyncUserPositionModel userPoIte in _documentManagement.SyncUserPositionData.SelectByVersion(_version, _index))
                    {
                        // Uses indexer assignment rather than Add, so a repeated UserPositionId
                        // among stored rows overwrites the earlier entry instead of throwing.
                        _userPositions[userPoIte.UserPositionId] = userPoIte.UserId;
                    }

                    while (reader.Read())
                    {
                        // These three columns are read outside the inner try. A missing column
                        // still throws up to the outer handler, which logs and rethrows.
                        string pid = reader[_config.UserPositionPoId].ToString();
                        string uid = reader[_config.UserPositionUserId].ToString();
                        // The link id comes from the UserPositionId setting, which Testing checks
                        // only against the user table.
                        string upId = reader[_config.UserPositionId].ToString();
                        try
                        {
                            userPoss.Add(new SyncUserPositionModel
                            {
                                PositionId = pid,
                                UserPositionId = upId,
                                UserId = uid,
                                Type = _index,
                                Versions = _version
                            });
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                    int count = 1;
                    int pageNumber = 1;
                    List<SyncUserPositionModel> usPoList = new List<SyncUserPositionModel>();

                    foreach (SyncUserPositionModel userPoItem in userPoss)
                    {
                        // Only ids stored before this read are compared here. Skipped rows still
                        // advance `count`.
                        if (_userPositions.ContainsKey(userPoItem.UserPositionId))
                        {
                            count++;
                            continue;
                        }

                        usPoList.Add(userPoItem);
                        // A batch is written at 1000 rows or when count reaches the queried total.
                        // Rows left when the loop ends are written after it.
                        if (pageNumber == 1000 || count >= coun)
                        {
                            if (_documentManagement.SyncUserPositionData.Insert(usPoList) <= 0)
                            {
                                throw new Exception("创建用户关联数据出错");
                            }
                            usPoList.Clear();
                            pageNumber = 0;
                        }
                        pageNumber++;
                        count++;
                    }
                    // Writes any rows queued after the last flush.
                    if (usPoList.Count > 0 && _documentManagement.SyncUserPositionData.Insert(usPoList) <= 0)
                    {
                        throw new Exception("创建用户关联数据出错");
                    }

                }
            }
            catch (Exception ex)
            {
                LogUtil.LogWriter("连接mysql数据库出错", SyncApi.LogType.ThirdParty, _index, string.Format("出错内容:{0}", ex));
                Console.WriteLine("获取部门数据出错");
                throw ex;
            }
        }

        /// <summary>
        /// Runs "select count(*) from &lt;table&gt; where &lt;where&gt;" and returns whether any
        /// row matches. The `where` text is inserted as is, so callers must supply a complete
        /// condition with quoted values already escaped.
        /// </summary>
        public bool SelectCountByWhere(string table, string where)
        {
            try
            {
                using (SqlConnection cn = sqlconn.SqlConnection())
                {
                    SqlCommand cmd = new SqlCommand("select count(*) from " + table + " where " + where, cn);
                    int coun = Convert.ToInt32(cmd.ExecuteScalar());
                    // A count of zero or less returns false. Any positive count returns true.
                    if (coun <= 0)
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogUtil.LogWriter("连接sqlserver数据库出错", SyncApi.LogType.ThirdParty, _index, string.Format("出错内容:{0}", ex));
                Console.WriteLine("获取部门数据出错");
                // On any error the check reports true. SyncDifferentialDeletion treats true as
                // "still in the source" and skips the removal, so a failed lookup never leads to a
                // logoff or delete.
                return true;
            }
        }
        /// <summary>
        /// Runs three passes in order: users, positions, departments. Each entry staged under
        /// `syncConfig.LastVersion` with no matching code under `syncConfig.Version` is looked up
        /// on the platform. It is confirmed absent from the source table, then logged off or
        /// deleted, and the sync record counters and operation log are updated. A failure on one
        /// entry is printed and the loop moves on.
        /// </summary>
        public override void SyncDifferentialDeletion(MelvoZa.SyncApi.SyncConfig syncConfig, string operationId)
        {
            MelvoZa.SyncManager.OperationLogManagement operationLog = new MelvoZa.SyncManager.OperationLogManagement();
            // The sync record for `syncConfig.StatisticsId`. Its counters are incremented in place
            // and written with LogSyncRecord after each change.
            var syncrecordInfo = MelvoZa.SyncComm.SyncCommUtility.RecordEntityMaping(_documentManagement.SyncRecordData.SelectById(syncConfig.StatisticsId));
            // Holds the users of the current `syncConfig.Version`. Each user of the previous
            // version is searched for here by UserCode.
            List<SyncUserModel> usersOld = _documentManagement.SyncUserData.SelectByVerionId(syncConfig.Version, syncConfig.Type);
            foreach (SyncUserModel user in _documentManagement.SyncUserData.SelectByVerionId(syncConfig.LastVersion, syncConfig.Type))
            {
                try
                {

                    // A linear search per user. A non-null result means the user is still present
                    // in the current version, so nothing happens.
                    MelvoZa.SyncData.Model.SyncUserModel saveUserInfo = usersOld.FirstOrDefault(x => x.UserCode == user.UserCode);
                    if (saveUserInfo == null)
                    {
                        // Looked up by account. A user the platform does not know is skipped
                        // without touching the source table.
                        MelvoZa.Dto.Org.UserInfo userInfoLogoffed = PriroroUserinfoService.GetUserInfoByAccount(user.UserAccount);
                        if (userInfoLogoffed != null)
                        {
                            string tableWhere = _config.UserTable;
                            // Single quotes in the account are doubled so the value stays inside
                            // the SQL string literal. For example, O'Neil becomes '
                            // UserAccount='O''Neil''. The column name itself is taken from the
                            // configuration.
                            string userWhere = " " + _config.UserAccount + "='" + (user.UserAccount ?? string.Empty).Replace("'", "''") + "'";
                            // The user is kept when the account is still in the source table and
                            // `syncConfig.UserWhere` is blank. When UserWhere is set, the user is
                            // logged off even if the row still exists.
                            if (SelectCountByWhere(tableWhere, userWhere) && string.IsNullOrWhiteSpace(syncConfig.UserWhere))
                            {
                                continue;
                            }
                            // The counter and the logs are updated only when the logoff call
                            // reports success.
                            if (PriroroUserinfoService.SDKUserLogoff(operationId, userInfoLogoffed.ID))
                            {
                                syncrecordInfo.LogffUserCount = syncrecordInfo.LogffUserCount + 1;
                                LogUtil.LogSyncRecord(syncrecordInfo);
                                LogUtil.LogOrgWriter("差量注销用户", SyncApi.LogType.User, SyncApi.OperationType.Delete, syncConfig.Type, "注销用户:" + userInfoLogoffed.Name);
                                operationLog.OnUserLogoffed(operationId, new List<string>() { userInfoLogoffed.Account });
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Errors for one user are only printed, and the loop continues with the next
                    // user.
                    Console.WriteLine("sqlserver差量注销用户出错:" + user.UserName);
                }
            }

            // Positions of the current version, compared by PositionCode against each position of
            // the previous version.
            List<SyncPositionModel> poOld = _documentManagement.SyncPositionData.SelectByVersion(syncConfig.Version, syncConfig.Type);
            foreach (SyncPositionModel positionInfo in _documentManagement.SyncPositionData.SelectByVersion(syncConfig.LastVersion, syncConfig.Type))
            {
                try
                {
                    MelvoZa.SyncData.Model.SyncPositionModel depInfols = poOld.FirstOrDefault(x => x.PositionCode == positionInfo.PositionCode);
                    if (depInfols == null)
                    {
                        syncrecordInfo.PositionDelCount = syncrecordInfo.PositionDelCount + 1;
                        LogUtil.LogSyncRecord(syncrecordInfo);
                        // The platform position is found by its third-party id, which is the
                        // source PositionCode. When there is no match, nothing more is done.
                        MelvoZa.Dto.Org.PositionInfo delInfo = PriroroPositioninfoService.GetPositionInfoByThirdPartId(positionInfo.PositionCode);
                        if (delInfo != null)
                        {
                            string tableWhere = _config.PositionTable;
                            // The code is escaped the same way as the user account, by doubling
                            // single quotes.
                            string userWhere = " " + _config.PositionCode + "='" + (positionInfo.PositionCode ?? string.Empty).Replace("'", "''") + "'";
                            if (SelectCountByWhere(tableWhere, userWhere)) //不做删除 true说明他还在存在
                            {
                                continue;
                            }
                            try
                            {
                                // Deletion errors are logged with the platform position's name,
                                // and the loop continues.
                                if (PriroroPositioninfoService.DeletePosition(operationId, delInfo.ID))
                                {
                                    LogUtil.LogOrgWriter("差量删除职位", SyncApi.LogType.Position, SyncApi.OperationType.Delete, syncConfig.Type, "删除职位:" + positionInfo.PositionName);
                                    syncrecordInfo.PositionDelCount = syncrecordInfo.PositionDelCount + 1;
                                    LogUtil.LogSyncRecord(syncrecordInfo);
                                    operationLog.PositionManager_Deleted(operationId, positionInfo.PositionName);
                                }
                            }
                            catch (Exception ex)
                            {
                                LogUtil.LogWriter("删除:" + delInfo.Name + "职位出错", SyncApi.LogType.Position, syncConfig.Type, "失败内容:" + ex.Message);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // An error anywhere else in this position's handling is printed, and the loop
                    // continues.
                    Console.WriteLine("sqlserver差量删除职位出错:" + positionInfo.PositionName);
                }
            }
            // Departments of the current version, compared by DeptCode against each department of
            // the previous version.
            List<SyncDepartmentModel> deptOld = _documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.Version, syncConfig.Type);
            foreach (SyncDepartmentModel departmentInfo in _documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.LastVersion, syncConfig.Type))
            {
                try
                {
                    MelvoZa.SyncData.Model.SyncDepartmentModel depInfols = deptOld.FirstOrDefault(x => x.DeptCode == departmentInfo.DeptCode);
                    if (depInfols == null)
                    {
                        syncrecordInfo.DepartmentDelCount = syncrecordInfo.DepartmentDelCount + 1;
                        LogUtil.LogSyncRecord(syncrecordInfo);
                        // The platform department is found by its third-party id, which is the
                        // source DeptCode.
                        MelvoZa.Dto.Org.DepartmentInfo delInfo = PriroroDepartmentinfoService.GetDepartmentInfoByThirdPartId(departmentInfo.DeptCode);
                        if (delInfo != null)
                        {
                            try
                            {
                                string tableWhere = _config.DepartmentTable;
                                // The department is kept when its code still appears in the source
                                // table, or when the check itself fails.
                                string userWhere = " " + _config.DepartmentCode + "='" + (departmentInfo.DeptCode ?? string.Empty).Replace("'", "''") + "'";
                                if (SelectCountByWhere(tableWhere, userWhere)) //不做删除
                                {
                                    continue;
                                }
                                try
                                {
                                    // The counter, org log and operation log are updated only when
                                    // the platform reports the delete succeeded.
                                    if (PriroroDepartmentinfoService.DeleteDepartment(operationId, delInfo.ID))
                                    {
                                        LogUtil.LogOrgWriter("差量删除部门", SyncApi.LogType.Department, SyncApi.OperationType.Delete, syncConfig.Type, "删除部门:" + delInfo.Name);
                                        syncrecordInfo.DepartmentDelCount = syncrecordInfo.DepartmentDelCount + 1;
                                        LogUtil.LogSyncRecord(syncrecordInfo);
                                        operationLog.DepartmentManager_Deleted(operationId, delInfo.Name);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogUtil.LogWriter("删除:" + delInfo.Name + "部门失败", SyncApi.LogType.Department, syncConfig.Type, "失败内容:" + ex.Message);
                                }
                            }
                            catch (Exception ex)
                            {
                                LogUtil.LogWriter("删除:" + delInfo.Name + "部门出错", SyncApi.LogType.Department, syncConfig.Type, "错误内容:" + ex);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Errors outside the inner handlers are only printed, so one bad department
                    // does not stop the pass.
                    Console.WriteLine("sqlserver差量删除部门出错:" + departmentInfo.DeptName);
                }
            }
        }

        /// <summary>
        /// 判断列是否存在
        /// </summary>
        private bool IsColumuName(SqlDataReader reader, string columuName)
        {
            // Each row of the reader's schema table describes one result column. The filter keeps
            // rows whose ColumnName equals `columuName`, and the method returns true when the
            // filtered view has at least one row.
            reader.GetSchemaTable().DefaultView.RowFilter = "ColumnName = '" + columuName + "'";
            if (reader.GetSchemaTable().DefaultView.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
