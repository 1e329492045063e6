/*
 * Reads departments, positions, user-position links and users from an Oracle database described by
 * a SyncConfigInfo, and stages them in the document store under a version number and an index.
 * Testing checks that a connection can be made and that each configured table can be queried and
 * holds the configured columns, and reports the result as a numeric code. Start creates the shared
 * DatabaseServer and runs the imports in a fixed order. Each import counts the source rows, reads
 * every row into memory, drops keys already staged for the same version and index, and inserts the
 * rest in batches of at most 1000. SyncDifferentialDeletion compares the staged current and last
 * versions and asks the platform services to log off or delete what disappeared, unless the source
 * table still holds it.
 */
using MelvoZa.Dto.Org;
using MelvoZa.Package.Log;
using System;
using System.Collections.Generic;
using MelvoZa.SyncApi;
using LogType = MelvoZa.SyncApi.LogType;
using SyncConfigInfo = MelvoZa.SyncApi.SyncConfigInfo;
using MelvoZa.SyncData.Model;
using MelvoZa.SyncComm;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using System.Linq;
using MelvoZa.SyncManager;
using MelvoZa.SyncData. ThirdpartyDB;

namespace MelvoZa.SyncServer.DBSync
{
    /// <summary>
    /// oracle 数据结构实现类
    /// </summary>
    public class OracleServerManagent :BaseDbServer
    {
        /// <summary>
        /// Source settings used by Start and every import: the connection, table names, column
        /// names, optional where filters and the status and gender texts. Testing does not read it
        /// and takes its settings as an argument instead.
        /// </summary>
        private SyncConfigInfo _config { get; set; }

        /// <summary>
        /// Staging store: the imports read already-staged rows from it and insert new ones, and
        /// SyncDifferentialDeletion reads two versions back from it and loads the sync record.
        /// </summary>
        private DocumentManagement _documentManagement { get; set; }

        /// <summary>
        /// Shared connection factory, set only by Testing or Start. The import methods,
        /// SyncDifferentialDeletion and SelectCountByWhere all open their connections through it,
        /// so one of those two methods must run first.
        /// </summary>
        private MelvoZa.SyncData.ThirdpartyDB.DatabaseServer sqlconn { get; set; }

        /// <summary>
        /// Stamped into Versions on every staged row, and used with _index to find rows already
        /// staged for this run.
        /// </summary>
        private int _version { get; set; }
        /// <summary>
        /// Stamped into Type on every staged row, and passed as the type to the store lookups and
        /// to LogUtil.LogWriter.
        /// </summary>
        private int _index { get; set; }

        /// <summary>
        /// Optional comma-separated list of user accounts; when it is set, GetUserDbData keeps only
        /// users whose account appears in it.
        /// </summary>
        private string UserWheres { get; set; }

        /// <summary>
        /// Leaves every field at its default. Testing still works on such an instance because it
        /// takes its settings as an argument, but Start reads _config, which stays null here.
        /// </summary>
        public OracleServerManagent() { }
        /// <summary>
        /// Only stores the arguments; no connection is made until Testing or Start creates sqlconn.
        /// </summary>
        public OracleServerManagent(SyncConfigInfo dBConfig,DocumentManagement documentManagement,int version,string userWheres,int index) {
            _config = dBConfig;
            _version = version;
            UserWheres = userWheres;
            _documentManagement = documentManagement;
            _index = index;
        }
        /// <summary>
        /// Returns 0 when every check passes, 1 when the DatabaseServer or a first connection
        /// cannot be created, and 3, 4, 5 or 2 when the department, position, user-position or user
        /// query itself fails. A configured column that is missing from a result is not turned into
        /// a code: it throws an exception whose message names the column. The column checks run
        /// only when a query returns at least one row, so an empty table passes them. The position
        /// and user-position checks are skipped when their tables are not configured. As a side
        /// effect, sqlconn is replaced with a DatabaseServer built from the argument's connection.
        /// </summary>
        public int Testing(SyncConfigInfo dBConfig) {
            int Numer = 0;
            try
            {
                sqlconn = new MelvoZa.SyncData. ThirdpartyDB.DatabaseServer(dBConfig.Connection);
                // The empty using block only obtains and disposes a connection, so that a failure
                // in creating it is reported as code 1 before any table is queried.
                using (OracleConnection conn = sqlconn.OracleConnection())
                {
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("oracle error test:", string.Format("msg:{0}", ex));
                return 1; // label no links
            }
            //测试连接结果
            //验证部门
            OracleDataReader ordr = null; ;
            using (OracleConnection conn = sqlconn.OracleConnection())
            {
                try
                {
                    // The base where 1=1 lets an optional filter be appended with " and " without
                    // checking for an existing clause. For example, DepartmentWhere STATUS=1 gives
                    // "select * from T where 1=1  and STATUS=1".
                    string sql = "select * from " + dBConfig.DepartmentTable + " where 1=1 ";
                    if (!string.IsNullOrEmpty(dBConfig.DepartmentWhere))
                    {
                        sql += " and " + dBConfig.DepartmentWhere;
                    }
                    OracleCommand cmd = new OracleCommand(sql, conn);
                    ordr = cmd.ExecuteReader();
                }
                catch (Exception)
                {
                    // Only the query step maps to code 3. The column checks below run outside this
                    // try, so their exceptions leave the method instead of producing a code.
                    return 3; //test department error !
                }
                // Only the first row is read, because IsColumuName inspects the reader's schema
                // rather than values. If the result is empty, no department column is checked at
                // all.
                if (ordr.Read())
                {
                    if (!String.IsNullOrEmpty(dBConfig.DepartmentCode))
                    {
                        if (!IsColumuName(ordr, dBConfig.DepartmentCode))
                        {
                            throw new Exception(dBConfig.DepartmentCode + " not found");
                        }
                    }

                    if (!String.IsNullOrEmpty(dBConfig.DepartmentName))
                    {
                        if (!IsColumuName(ordr, dBConfig.DepartmentName))
                        {
                            throw new Exception(dBConfig.DepartmentName + " not found");
                        }
                    }

                    if (!String.IsNullOrEmpty(dBConfig.DepartmentParentCode))
                    {
                        if (!IsColumuName(ordr, dBConfig.DepartmentParentCode))
                        {
                            throw new Exception(dBConfig.DepartmentParentCode + " not found");
                        }
                    }
                }
            }
            //部门
            //验证职位
            if (!String.IsNullOrEmpty(dBConfig.PositionTable))
            {
                // The position table is optional. When PositionTable is empty, no position check
                // runs and code 4 cannot occur.
                using (OracleConnection conn = sqlconn.OracleConnection())
                {
                    try
                    {
                        string sql = "select * from " + dBConfig.PositionTable + " where 1=1 ";
                        if (!string.IsNullOrEmpty(dBConfig.PositionWhere))
                        {
                            sql += " and " + dBConfig.PositionWhere;
                        }
                        OracleCommand cmd = new OracleCommand(sql, conn);
                        ordr = cmd.ExecuteReader();
                    }
                    catch (Exception)
                    {
                        return 4; //test  Position error !
                    }
                    // Any exception here is a missing configured column; the catch below passes it
                    // on unchanged to the caller.
                    try
                    {
                        if (ordr.Read())
                        {
                            if (!String.IsNullOrEmpty(dBConfig.PositionCode))
                            {
                                if (!IsColumuName(ordr, dBConfig.PositionCode))
                                {
                                    throw new Exception(dBConfig.PositionCode + " not found");
                                }
                            }

                            if (!String.IsNullOrEmpty(dBConfig.PositionName))
                            {
                                if (!IsColumuName(ordr, dBConfig.PositionName))
                                {
                                    throw new Exception(dBConfig.PositionName + " not found");
                                }
                            }

                            if (!String.IsNullOrEmpty(dBConfig.PositionParentCode))
                            {
                                if (!IsColumuName(ordr, dBConfig.PositionParentCode))
                                {
                                    throw new Exception(dBConfig.PositionParentCode + " not found");
                                }
                            }
                        }
                    }
                    catch (Exception exlPosition)
                    {
                        // Column errors are rethrown rather than mapped to a code, so the caller
                        // sees the name of the missing column.
                        throw exlPosition;
                    }
                }
            }
            //验证职位
            //验证用户职位
            if (!String.IsNullOrEmpty(dBConfig.UserPositionTable))
            {
                // The link table is optional in the same way as the position table; its three
                // configured columns are checked only when it is set.
                using (OracleConnection conn = sqlconn.OracleConnection())
                {
                    try
                    {
                        string sql = "select * from " + dBConfig.UserPositionTable + " where 1=1 ";
                        if (!string.IsNullOrEmpty(dBConfig.UserPositionWhere))
                        {
                            sql += " and " + dBConfig.UserPositionWhere;
                        }
                        OracleCommand cmd = new OracleCommand(sql, conn);
                        ordr = cmd.ExecuteReader();
                    }
                    catch (Exception)
                    {
                        return 5; //test UserPosition error !
                    }
                    try
                    {
                        if (ordr.Read())
                        {
                            if (!String.IsNullOrEmpty(dBConfig.UserPositionPoId))
                            {
                                if (!IsColumuName(ordr, dBConfig.UserPositionPoId))
                                {
                                    throw new Exception(dBConfig.UserPositionPoId + " not found");
                                }
                            }

                            if (!String.IsNullOrEmpty(dBConfig.UserPositionCode))
                            {
                                if (!IsColumuName(ordr, dBConfig.UserPositionCode))
                                {
                                    throw new Exception(dBConfig.UserPositionCode + " not found");
                                }
                            }

                            if (!String.IsNullOrEmpty(dBConfig.UserPositionUserId))
                            {
                                if (!IsColumuName(ordr, dBConfig.UserPositionUserId))
                                {
                                    throw new Exception(dBConfig.UserPositionUserId + " not found");
                                }
                            }
                        }
                    }
                    catch (Exception exlPosition)
                    {
                        throw exlPosition;
                    }
                }
            }
            //验证用户职位
            //验证用户
            using (OracleConnection conn = sqlconn.OracleConnection())
            {
                try
                {
                    // The user table is always checked, and a failure of its query returns code 2
                    // even though it is the last check.
                    string sql = "select * from " + dBConfig.UserTable + " where 1=1 ";
                    if (!string.IsNullOrEmpty(dBConfig.UserWhere))
                    {
                        sql += " and " + dBConfig.UserWhere;
                    }
                    OracleCommand cmd = new OracleCommand(sql, conn);
                    ordr = cmd.ExecuteReader();
                }
                catch (Exception)
                {
                    return 2; // test user error !
                }
                try
                {
                    if (ordr.Read())
                    {
                        if (!String.IsNullOrEmpty(dBConfig.UserAccount))
                        {
                            if (!IsColumuName(ordr, dBConfig.UserAccount))
                            {
                                throw new Exception(dBConfig.UserAccount + " not found");
                            }
                        }

                        if (!String.IsNullOrEmpty(dBConfig.UserCode))
                        {
                            if (!IsColumuName(ordr, dBConfig.UserCode))
                            {
                                throw new Exception(dBConfig.UserCode + " not found");
                            }
                        }

                        if (!String.IsNullOrEmpty(dBConfig.UserEmail))
                        {
                            if (!IsColumuName(ordr, dBConfig.UserEmail))
                            {
                                throw new Exception(dBConfig.UserEmail + " not found");
                            }
                        }

                        if (!String.IsNullOrEmpty(dBConfig.UserGender))
                        {
                            if (!IsColumuName(ordr, dBConfig.UserGender))
                            {
                                throw new Exception(dBConfig.UserGender + " not found");
                            }
                        }

                        if (!String.IsNullOrEmpty(dBConfig.UserMobile))
                        {
                            if (!IsColumuName(ordr, dBConfig.UserMobile))
                            {
                                throw new Exception(dBConfig.UserMobile + " not found");
                            }
                        }

                        if (!String.IsNullOrEmpty(dBConfig.UserName))
                        {
                            if (!IsColumuName(ordr, dBConfig.UserName))
                            {
                                throw new Exception(dBConfig.UserName + " not found");
                            }
                        }

                        // The user table must hold UserPositionId only when no separate link
                        // table is configured, because the user import then reads it from the
                        // user row.
                        if (!String.IsNullOrEmpty(dBConfig.UserPositionId))
                        {
                            if (string.IsNullOrWhiteSpace(dBConfig.UserPositionTable))
                            {
                                if (!IsColumuName(ordr, dBConfig.UserPositionId))
                                {
                                    throw new Exception(dBConfig.UserPositionId + " not found");
                                }
                            }
                        }

                        // UserStatus is checked when set. GetUserDbData reads this column without
                        // checking whether it is configured.
                        if (!String.IsNullOrEmpty(dBConfig.UserStatus))
                        {
                            if (!IsColumuName(ordr, dBConfig.UserStatus))
                            {
                                throw new Exception(dBConfig.UserStatus + " not found");
                            }
                        }
                    }
                }
                catch (Exception exl)
                {
                    
                    throw exl;
                }
            }
            //用户验证完成
            return Numer;
        }
        /// <summary>
        /// Recreates sqlconn from _config on each call, then imports departments, then positions
        /// and user-position links when their tables are configured, then users. Start does not
        /// catch exceptions, so the first import that throws stops every later one.
        /// </summary>
        public override void Start()
        {
            sqlconn = new MelvoZa.SyncData.ThirdpartyDB.DatabaseServer(_config.Connection);
            GetDepartmentDbData();
            if (!String.IsNullOrEmpty(_config.PositionTable))
            {
                GetPositionDbData();
            }
            if (!String.IsNullOrEmpty(_config.UserPositionTable))
            {
                GetUserPositionDbData();
            }
            GetUserDbData();
        }

        /// <summary>
        /// Reads users through the configured filter and maps status, gender and position texts
        /// into SyncUserModel. It then skips UserCodes already staged for this version and index
        /// and inserts the rest in batches. Any failure is logged and rethrown.
        /// </summary>
        public override void GetUserDbData()
        {
            try
            {
                string strWhere = "";
                if (!string.IsNullOrEmpty(_config.UserWhere))
                {
                    strWhere = " and " + _config.UserWhere;
                }
                // The row count from a separate query drives when a batch is flushed inside the
                // loop. Rows left when the loop ends are flushed after it.
                int TotalCount = 0;
                using (OracleConnection conn = sqlconn.OracleConnection())
                {
                    // TotalCount uses the same table and filter as the row query below, so it is
                    // the number of rows the reader is expected to return.
                    OracleCommand cmd = new OracleCommand("select count(*) from " + _config.UserTable + " where 1=1 " + strWhere, conn);
                    TotalCount = Convert.ToInt32(cmd.ExecuteScalar());
                }
                //数据表有记录,导入数据  

                using (OracleConnection conn = sqlconn.OracleConnection())
                {
                    OracleCommand sqlcmd =
                        new OracleCommand("select * from " + _config.UserTable + " where 1=1 " + strWhere,
                            conn);
                    OracleDataReader dr = sqlcmd.ExecuteReader();
                    List<SyncUserModel> LisUsr = new List<SyncUserModel>();
                    // commintCount is the 1-based position of the current user in LisUsr and
                    // counts skipped users too. loopCount is the size of the pending batch,
                    // including the user just added.
                    int commintCount = 1;
                    int loopCount = 1;
                    Console.WriteLine("用户获取开始" + DateTime.Now);
                    while (dr.Read())
                    {
                        string UserName = "";
                        try
                        {

                            UserName = dr[_config.UserName].ToString();
                            string UserID = dr[_config.UserCode].ToString();
                            string UserAccount = dr[_config.UserAccount].ToString();
                            // Status is compared case-insensitively on both sides. A value equal
                            // to Normal gives 0, a value equal to Logout gives 1, and any other
                            // value stays 0. For example, with Normal "Active" and Logout "Left",
                            // a cell "LEFT" becomes "left", matches Logout and gives 1.
                            string UserStatusTxt = dr[_config.UserStatus].ToString().ToLower();
                            int UserStatus = 0;
                            if (UserStatusTxt.Equals(_config.Normal.ToLower()))
                            {
                                UserStatus = 0;
                            }

                            if (UserStatusTxt.Equals(_config.Logout.ToLower()))
                            {
                                UserStatus = 1;
                            }
                            string UserMoblie = "";
                            if (!String.IsNullOrEmpty(_config.UserMobile))
                            {
                                // A DBNull cell leaves the mobile empty. Unlike the email below,
                                // this column is not first checked for presence in the result.
                                if (dr[_config.UserMobile] != DBNull.Value)
                                {
                                    UserMoblie = dr[_config.UserMobile].ToString();
                                }
                            }

                            string UserEmail = "";
                            if (!String.IsNullOrEmpty(_config.UserEmail))
                            {
                                // The email is read only when the column is present in the result,
                                // so a configured email column that is missing from the table
                                // leaves the email empty instead of failing the import.
                                if (IsColumuName(dr, _config.UserEmail))
                                {
                                    {
                                        if (dr[_config.UserEmail] != DBNull.Value)
                                        {
                                            UserEmail = dr[_config.UserEmail].ToString();
                                        }
                                    }
                                }
                            }

                            // Gender defaults to "0". Matching Man, compared case-insensitively,
                            // gives "1", and matching Wuman gives "2". If both texts are the same,
                            // "2" wins because Wuman is checked last.
                            string UserGender = "0";
                            if (!String.IsNullOrEmpty(_config.UserGender))
                            {
                                if (dr[_config.UserGender] != DBNull.Value)
                                {
                                    string UserGenderTxt = dr[_config.UserGender].ToString().ToLower();
                                    if (UserGenderTxt.Equals(_config.Man.ToLower()))
                                    {
                                        UserGender = "1";
                                    }

                                    if (UserGenderTxt.Equals(_config.Wuman.ToLower()))
                                    {
                                        UserGender = "2";
                                    }
                                }
                            }

                            // When a link table is configured, the user row's position column is
                            // not read; those links come from GetUserPositionDbData instead. The
                            // value read here is stored as UserDeptCode.
                            string UserPosId = "";
                            if (String.IsNullOrEmpty(_config.UserPositionTable))
                            {
                                if (!String.IsNullOrEmpty(_config.UserPositionId))
                                {
                                    UserPosId = dr[_config.UserPositionId].ToString();
                                }
                            }


                            if (!string.IsNullOrEmpty(UserWheres))
                            {
                                // A user is kept only when its account equals one comma-separated
                                // entry exactly, with case and spaces significant. For example,
                                // "a01,b02" keeps "b02" but drops "B02". A user dropped here never
                                // enters LisUsr, so commintCount may end below TotalCount.
                                if (UserWheres.Split(',').Where(x => x.Equals(UserAccount)).Count() <= 0)
                                {
                                    continue;
                                }
                            }

                            LisUsr.Add(new SyncUserModel()
                            {
                                Type = _index,
                                UserAccount = UserAccount,
                                UserCode = UserID,
                                UserDeptCode = UserPosId,
                                UserEmail = UserEmail,
                                UserGender = UserGender,
                                UserMobile = UserMoblie,
                                UserName = UserName,
                                UserStatus = UserStatus.ToString(),
                                Versions = _version
                            });
                        }
                        catch (Exception exl)
                        {
                            throw exl;
                        }
                    }
                    Console.WriteLine("用户获取结束" + DateTime.Now);

                    // userIndex maps UserCode to a name or an account; only its keys are used, to
                    // skip codes already seen.
                    List<SyncUserModel> waitInsert = new List<SyncUserModel>();
                    Dictionary<string, string> userIndex = new Dictionary<string, string>();
                    // check userDbExist
                    foreach (var user in _documentManagement.SyncUserData.SelectByVerionId(_version, _index))
                    {
                        // Keys are the UserCodes already staged for this version and index.
                        // Dictionary.Add throws if that list repeats a code, which aborts the
                        // import.
                        userIndex.Add(user.UserCode, user.UserName);
                    }

                    // Within one pass the first row with a given UserCode wins. Its code is added
                    // to userIndex, so later rows with the same code are skipped like
                    // already-staged ones.
                    foreach (SyncUserModel user in LisUsr)
                    {
                        if (userIndex.ContainsKey(user.UserCode))
                        {
                            commintCount++;
                            continue;
                        }
                        else
                        {
                            userIndex.Add(user.UserCode, user.UserAccount);
                            waitInsert.Add(user);
                            // A batch is flushed when it holds 1000 users, or once the position
                            // reaches TotalCount. For example, with TotalCount 2500 and no skips,
                            // flushes happen at rows 1000 and 2000, and at row 2500 with the last
                            // 500.
                            if ((loopCount == 1000) || commintCount >= TotalCount)
                            {
                                int insertcount = _documentManagement.SyncUserData.Insert(waitInsert);

                                // An insert reporting zero rows throws, which ends the import and
                                // goes to the logging catch below.
                                if (insertcount <= 0)
                                {
                                    throw new Exception("批量插入用户出错");
                                }

                                waitInsert.Clear();
                                // Reset to 0 and then incremented below, so the next batch again
                                // counts from 1.
                                loopCount = 0;
                            }

                            loopCount++;
                            commintCount++;
                        }
                    }
                    if (waitInsert.Count > 0)
                    {
                        if (_documentManagement.SyncUserData.Insert(waitInsert) <= 0)
                        {
                            throw new Exception("批量插入用户出错");
                        }
                        waitInsert.Clear();
                    }
                }


            }
            catch (Exception exl)
            {
                // Every failure, including a failed batch insert, is logged under DBInterface for
                // this index and then rethrown, so Start stops at this point.
                LogUtil.LogWriter("连接mysql数据库出错", LogType.DBInterface, _index,
                    $"出错内容:{exl}");
                Console.WriteLine("获取用户数据出错");
                throw exl;
            }
        }

        /// <summary>
        /// Follows the same count, read, skip and batch flow as the user import, keyed by DeptCode.
        /// There is no status, gender or account filtering. The name, code and parent columns are
        /// read for every row without any presence check.
        /// </summary>
        public override void GetDepartmentDbData()
        {
            try
            {
                
                string strWhere = "";
                if (!string.IsNullOrEmpty(_config.DepartmentWhere))
                {
                    strWhere = " and " + _config.DepartmentWhere;
                }
                int TotalCount = 0;
                using (OracleConnection conn = sqlconn.OracleConnection())
                {
                    OracleCommand sqlcmd = new OracleCommand("select count(*) from " + _config.DepartmentTable + " where 1=1 " + strWhere, conn);
                    TotalCount = Convert.ToInt32(sqlcmd.ExecuteScalar());
                }
                using (OracleConnection conn = sqlconn.OracleConnection())
                {
                    OracleCommand sqlcmd = new OracleCommand("select * from " + _config.DepartmentTable + " where 1=1 " + strWhere, conn);
                    OracleDataReader dr = sqlcmd.ExecuteReader();
                    List<SyncDepartmentModel> LisDept = new List<SyncDepartmentModel>();
                    int commintCount = 1;
                    int loopCount = 1;
                    Console.WriteLine("部门获取开始"+DateTime.Now);
                    while (dr.Read())
                    {
                        string deptName = "";
                        try
                        {

                            // A configured name that is missing from the result makes the indexer
                            // throw; the catch below rethrows it to the logging catch.
                            deptName = dr[_config.DepartmentName].ToString();//部门名称
                            string deptID = dr[_config.DepartmentCode].ToString();//部门标志
                            string deptIDParent = dr[_config.DepartmentParentCode].ToString();//上级部门标志

                            LisDept.Add(new SyncDepartmentModel()
                            {
                                DeptCode = deptID,
                                DeptName = deptName,
                                DeptParentCode = deptIDParent,
                                Type = _index ,
                                Versions = _version
                            });
                        }
                        catch (Exception exl)
                        {
                            throw exl;
                        }
                    }
                    Console.WriteLine("部门获取完成,count:" + LisDept.Count + "|time:" + DateTime.Now);
                    List<SyncDepartmentModel> waitInsert = new List<SyncDepartmentModel>();
                    Dictionary<string, string> deptIndex = new Dictionary<string, string>();
                    // Departments already staged for this version and index; their codes are
                    // skipped below, and Add throws if this list repeats a code.
                    foreach (var dept in _documentManagement.SyncDepartmentData.SelectByVersion(_version, _index))
                    {
                        deptIndex.Add(dept.DeptCode, dept.DeptName);
                    }

                    foreach (SyncDepartmentModel dept in LisDept)
                    {
                        // Codes staged earlier in this pass are also in deptIndex, so a repeated
                        // DeptCode in the source keeps only its first row.
                        if (deptIndex.ContainsKey(dept.DeptCode))
                        {
                            commintCount++;
                            continue;
                        }
                        else
                        {
                            deptIndex.Add(dept.DeptCode, dept.DeptName);
                            waitInsert.Add(dept);
                            // The flush rule is the same as for users: 1000 pending rows, or a
                            // position at or beyond TotalCount. Any rows still pending after the
                            // loop are inserted below.
                            if ((loopCount == 1000) || commintCount >= TotalCount)
                            {
                                int insertcount = _documentManagement.SyncDepartmentData.Insert(waitInsert);

                                if (insertcount <= 0)
                                {
                                    throw new Exception("创建部门数据出错");
                                }

                                waitInsert.Clear();
                                loopCount = 0;
                            }

                            loopCount++;
                            commintCount++;
                        }

                    }
                    if (waitInsert.Count > 0)
                    {
                        if (_documentManagement.SyncDepartmentData.Insert(waitInsert) <= 0)
                        {
                            throw new Exception("创建部门数据出错");
                        }
                        waitInsert.Clear();
                    }
                    
                }

            }
            catch (Exception exl)
            {
                // The failure is logged under DBInterface for this index and then rethrown to
                // Start.
                LogUtil.LogWriter("连接sqlserver数据库出错", LogType.DBInterface, _index,
                    $"出错内容:{exl}");
                Console.WriteLine("获取部门数据出错");
                throw exl;
            }
        }

        /// <summary>
        /// Stages positions keyed by PositionCode. Unlike the department and user imports, it
        /// builds the index of staged codes before reading any source rows; the remaining flow is
        /// the same.
        /// </summary>
        public override void GetPositionDbData()
        {
            try
            {
                string strWhere = "";
                if (!string.IsNullOrEmpty(_config.PositionWhere))
                {
                    strWhere = " and " + _config.PositionWhere;
                }

                int TotalCount = 0;
                using (OracleConnection conn = sqlconn.OracleConnection())
                {
                    OracleCommand sqlcmd = new OracleCommand("select count(*) from " + _config.PositionTable + " where 1=1 " + strWhere, conn);
                    TotalCount = Convert.ToInt32(sqlcmd.ExecuteScalar());
                }
                //数据表有记录,导入数据  
                using(OracleConnection conn=sqlconn.OracleConnection())
                {
                    OracleCommand sqlcmd = new OracleCommand("select * from " + _config.PositionTable + " where 1=1 " + strWhere, conn);
                    OracleDataReader dr = sqlcmd.ExecuteReader();
                    int commintCount = 1;
                    int loopCount = 1;
                    List<SyncPositionModel> LisPosition = new List<SyncPositionModel>();
                    // Holds the codes already staged for this version and index, plus each code
                    // added in this pass, so the first source row for a PositionCode wins.
                    Dictionary<string, string> waitPosIndex = new Dictionary<string, string>();
                    foreach (var position in _documentManagement.SyncPositionData.SelectByVersion(_version, _index))
                    {
                        waitPosIndex.Add(position.PositionCode, position.PositionName);
                    }

                    while (dr.Read())
                    {
                        string PositionName = "";
                        try
                        {

                            PositionName = dr[_config.PositionName].ToString();
                            string PositionID = dr[_config.PositionCode].ToString();
                            // The parent column is read for every row, like the name and code
                            // columns, without checking whether it is present.
                            string PositionIDParent = dr[_config.PositionParentCode].ToString();
                            LisPosition.Add(new SyncPositionModel()
                            {
                                PositionCode = PositionID,
                                PositionName = PositionName,
                                PositionParentCode = PositionIDParent,
                                Type = _index,
                                Versions = _version
                            });
                        }
                        catch (Exception exl)
                        {
                            throw exl;
                        }
                    }
                    
                    List<SyncPositionModel> waitInsert = new List<SyncPositionModel>();
                    
                    foreach (SyncPositionModel position in LisPosition)
                    {
                        // A skipped position still advances commintCount, so the TotalCount flush
                        // rule counts positions in LisPosition, not inserted rows.
                        if (waitPosIndex.ContainsKey(position.PositionCode))
                        {
                            commintCount++;
                            continue;
                        }
                        else
                        {
                            waitInsert.Add(position);
                            waitPosIndex.Add(position.PositionCode, position.PositionName);
                            // Same flush rule as the other imports. For example, with TotalCount
                            // 300 and no skips, a single flush happens at row 300.
                            if ((loopCount == 1000) || commintCount >= TotalCount)
                            {
                                int insertcount = _documentManagement.SyncPositionData.Insert(waitInsert);

                                if (insertcount <= 0)
                                {
                                    throw new Exception("创建职位数据出错");
                                }

                                waitInsert.Clear();
                                loopCount = 0;
                            }

                            loopCount++;
                            commintCount++;
                        }

                    }
                    if (waitInsert.Count > 0)
                    {
                        if (_documentManagement.SyncPositionData.Insert(waitInsert) <= 0)
                        {
                            throw new Exception("创建职位数据出错");
                        }
                        waitInsert.Clear();
                    }
                    
                }

            }
            catch (Exception exl)
            {
                LogUtil.LogWriter("连接mysql数据库出错", LogType.DBInterface, _index,
                    $"出错内容:{exl}");
                Console.WriteLine("获取部门数据出错");
                throw exl;
            }
        }

        /// <summary>
        /// Stages user-position link rows keyed by UserPositionId. The column for that key comes
        /// from the same UserPositionId setting that the user import reads from the user table when
        /// no link table is configured.
        /// </summary>
        public override void GetUserPositionDbData()
        {
            try
            {
                string strWhere = "";
                if (!string.IsNullOrEmpty(_config.UserPositionWhere))
                {
                    strWhere = " and " + _config.UserPositionWhere;
                }
                int TotalCount = 0;
                using (OracleConnection conn = sqlconn.OracleConnection())
                {
                    OracleCommand sqlcmd = new OracleCommand("select count(*) from " + _config.UserPositionTable + " where 1=1 " + strWhere, conn);
                    TotalCount = Convert.ToInt32(sqlcmd.ExecuteScalar());
                }
                //数据表有记录,导入数据  
                using(OracleConnection conn=sqlconn.OracleConnection())
                {
                    OracleCommand sqlcmd = new OracleCommand("select * from " + _config.UserPositionTable + " where 1=1 " + strWhere, conn);
                    OracleDataReader dr = sqlcmd.ExecuteReader();
                    List<SyncUserPositionModel> LisPosition = new List<SyncUserPositionModel>();
                    Dictionary<string, string> waitPosUserIndex = new Dictionary<string, string>();
                    //index
                    foreach (var userPosition in _documentManagement.SyncUserPositionData.SelectByVersion(_version,_index))
                    {
                        // Staged links for this version that share a UserPositionId keep one entry.
                        waitPosUserIndex[userPosition.UserPositionId] = userPosition.UserId;
                    }
                    while (dr.Read())
                    {
                        // These reads happen outside the try, but the catch there only rethrows,
                        // so a failed read leaves the method the same way either way.
                        string PositionId = dr[_config.UserPositionPoId].ToString();
                        string UserId = dr[_config.UserPositionUserId].ToString();
                        string UserPositionId = dr[_config.UserPositionId].ToString();
                        try
                        {

                           
                            LisPosition.Add(new SyncUserPositionModel()
                            {
                                PositionId = PositionId,
                                UserPositionId = UserPositionId,
                                UserId = UserId,
                                Type = _index,
                                Versions = _version
                            });
                        }
                        catch (Exception exl)
                        {
                            throw exl;
                        }
                    }
                    
                    // waitInsertCount plays the role of commintCount, the 1-based position in
                    // LisPosition. totalCount plays the role of loopCount, the pending batch size.
                    // TotalCount, capitalized, is the source row count.
                    int waitInsertCount = 1;
                    int totalCount = 1;
                    List<SyncUserPositionModel> waitInsert = new List<SyncUserPositionModel>();
                    foreach (SyncUserPositionModel userPosition in LisPosition)
                    {
                        // Only links staged before this pass are checked. Rows added in this loop
                        // are not put into waitPosUserIndex, so source rows that share a
                        // UserPositionId are each staged.
                        if (waitPosUserIndex.ContainsKey(userPosition.UserPositionId))
                        {
                            waitInsertCount++;
                            continue;
                        }
                        else
                        {
                            waitInsert.Add(userPosition);
                            // Flushes at 1000 pending links or once the position reaches
                            // TotalCount; any remainder is inserted after the loop.
                            if ((totalCount == 1000) || waitInsertCount >= TotalCount)
                            {
                                int insertcount = _documentManagement.SyncUserPositionData.Insert(waitInsert);

                                if (insertcount <= 0)
                                {
                                    throw new Exception("创建用户关联数据出错");
                                }

                                waitInsert.Clear();
                                totalCount = 0;
                            }

                            totalCount++;
                            waitInsertCount++;
                        }


                    }
                    if (waitInsert.Count > 0)
                    {
                        if (_documentManagement.SyncUserPositionData.Insert(waitInsert) <= 0)
                        {
                            throw new Exception("创建用户关联数据出错");
                        }
                        waitInsert.Clear();
                    }
                    
                }
                
            }
            catch (Exception exl)
            {
                LogUtil.LogWriter("连接mysql数据库出错", LogType.DBInterface, _index,
                    $"出错内容:{exl}");
                Console.WriteLine("获取部门数据出错");
                throw exl;
            }
        }


        /// <summary>
        /// Compares the staged rows of syncConfig.Version with those of syncConfig.LastVersion for
        /// syncConfig.Type. It handles users first, then positions, then departments, and updates
        /// the sync record loaded by StatisticsId as it goes. Each item runs in its own try, so one
        /// failure is reported and the loop moves on. The source checks go through
        /// SelectCountByWhere, which needs sqlconn to have been set by Start or Testing.
        /// </summary>
        public override void SyncDifferentialDeletion(SyncConfig syncConfig, string operationId)
        {
            OperationLogManagement operationLogManagement=new OperationLogManagement();
            // recordEntity holds the counters that are raised and written back through
            // LogSyncRecord after each change in the loops below.
            SyncRecordEntity recordEntity =
                SyncCommUtility.RecordEntityMaping(
                    _documentManagement.SyncRecordData.SelectById(syncConfig.StatisticsId));
            //第二步 ，差量对比处理核心代码
            //1.查询此次与上次不存在的用户
            List<SyncUserModel> nowSyncUserModel =
                _documentManagement.SyncUserData.SelectByVerionId(syncConfig.Version, syncConfig.Type);
            // The previous version is the reference: only items present there can be removed, and
            // items new in the current version are ignored here.
            List<SyncUserModel> lastSyncUserModel =
                _documentManagement.SyncUserData.SelectByVerionId(syncConfig.LastVersion, syncConfig.Type);
            foreach (SyncUserModel user in lastSyncUserModel)
            {
                try
                {
                    // A user counts as gone when its UserCode is absent from the current version;
                    // the current list is scanned once for each last-version user.
                    if (nowSyncUserModel.FirstOrDefault(x => x.UserCode == user.UserCode) == null)
                    {
                        //说明此用户不存在,此次需要删除
                        UserInfo userInfo = PriroroUserinfoService.GetUserInfoByAccount(user.UserAccount);
                        // Users with no platform account under this login name are skipped
                        // silently.
                        if (userInfo != null)
                        {
                            // A user still found in the source table by account is kept, but only
                            // when syncConfig.UserWhere is blank; with a user filter set, the user
                            // is logged off anyway. The account is embedded as an SQL literal with
                            // each ' doubled, so a'b becomes 'a''b'.
                            if (SelectCountByWhere(_config.UserTable,
                                    " " + _config.UserAccount + "='" + user.UserAccount?.Replace("'", "''") + "'") &&
                                string.IsNullOrWhiteSpace(syncConfig.UserWhere))
                            {
                                continue;
                            }

                            // Counters, logs and the operation log change only when the platform
                            // reports success; a false result leaves everything unchanged.
                            if (PriroroUserinfoService.SDKUserLogoff(operationId, userInfo.ID))
                            {
                                recordEntity.LogffUserCount = recordEntity.LogffUserCount + 1;
                                LogUtil.LogSyncRecord(recordEntity);
                                LogUtil.LogOrgWriter("差量注销用户", LogType.Org, OperationType.Delete, syncConfig.Type,
                                    $"注销用户:{userInfo.Name}");
                                operationLogManagement.OnUserLogoffed(operationId, new List<string>() { userInfo.Account });
                            }
                        }
                    }
                }
                catch (Exception exl)
                {
                    // Any error for one user is only written to the console, and the loop
                    // continues with the next user.
                    Console.WriteLine("sqlserver差量注销用户出错:"+user.UserName);
                }
            }

            List<SyncPositionModel> nowPositionModel =
                _documentManagement.SyncPositionData.SelectByVersion(syncConfig.Version, syncConfig.Type);
            List<SyncPositionModel> lastPositionModel =
                _documentManagement.SyncPositionData.SelectByVersion(syncConfig.LastVersion, syncConfig.Type);
            foreach (SyncPositionModel positionInfo in lastPositionModel)
            {
                try
                {
                    if (nowPositionModel.FirstOrDefault(x => x.PositionCode == positionInfo.PositionCode) == null)
                    {
                        // The deletion counter and record are updated as soon as a position is
                        // missing from the current version, before the platform lookup and whether
                        // or not it is deleted later.
                        recordEntity.PositionDelCount = recordEntity.PositionDelCount + 1;
                        LogUtil.LogSyncRecord(recordEntity);
                        PositionInfo position =
                            PriroroPositioninfoService.GetPositionInfoByThirdPartId(positionInfo.PositionCode);
                        if (position != null)
                        {
                            // A position still present in the source by PositionCode is kept. No
                            // configured filter is consulted here, unlike the user check.
                            if (SelectCountByWhere(_config.PositionTable,
                                " " + _config.PositionCode + "='" + positionInfo.PositionCode?.Replace("'", "''") + "'"))
                            {
                                continue;
                            }
                            try
                            {
                                // The delete has its own try, so a platform failure is logged with
                                // the position's name and the loop continues.
                                if (PriroroPositioninfoService.DeletePosition(operationId, position.ID))
                                {
                                    LogUtil.LogOrgWriter("差量删除职位", LogType.Position, OperationType.Delete, syncConfig.Type,
                                        $"删除职位:{positionInfo.PositionName}");
                                    // On a successful delete, the counter is raised again and the
                                    // record is written again.
                                    recordEntity.PositionDelCount = recordEntity.PositionDelCount + 1;
                                    LogUtil.LogSyncRecord(recordEntity);
                                    operationLogManagement.PositionManager_Deleted(operationId, positionInfo.PositionName);
                                }
                            }
                            catch (Exception exl)
                            {
                                // The failure is logged under the Position log type with only the
                                // exception message.
                                LogUtil.LogWriter("删除:" + position.Name + "职位出错", LogType.Position, syncConfig.Type,
                                    $"失败内容:{exl.Message}");
                            }



                        }
                    }
                }
                catch (Exception)
                {
                    Console.WriteLine("sqlserver差量删除职位出错:"+positionInfo.PositionName);
                }
            }

            List<SyncDepartmentModel> nowDepartmentModel =
                _documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.Version, syncConfig.Type);
            List<SyncDepartmentModel> lastDepartmentModel =
                _documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.LastVersion, syncConfig.Type);
            // Departments follow the same rules as positions, keyed by DeptCode, with the source
            // check against the department table.
            foreach (SyncDepartmentModel departmentInfo in lastDepartmentModel)
            {
                try
                {
                    if (nowDepartmentModel.FirstOrDefault(x => x.DeptCode == departmentInfo.DeptCode) == null)
                    {
                        // As with positions, the department counter and record are updated before
                        // the platform lookup.
                        recordEntity.DepartmentDelCount = recordEntity.DepartmentDelCount + 1;
                        LogUtil.LogSyncRecord(recordEntity);
                        DepartmentInfo department =
                            PriroroDepartmentinfoService.GetDepartmentInfoByThirdPartId(departmentInfo.DeptCode);
                        // If no platform department has this third-party code, there is nothing to
                        // delete.
                        if (department == null)
                        {
                            continue;
                        }

                        try
                        {
                            // A department still in the source table is kept. SelectCountByWhere
                            // also returns true when its query fails, so a source error keeps the
                            // department too.
                            if (
                                SelectCountByWhere(_config.DepartmentTable,
                                    " " + _config.DepartmentCode + "='" + departmentInfo.DeptCode?.Replace("'", "''") + "'"))
                            {
                                continue;
                            }

                            try
                            {
                                // Platform delete failures are caught by the inner try and logged
                                // with the department name; failures in the source check are
                                // caught by the outer one.
                                if (PriroroDepartmentinfoService.DeleteDepartment(operationId, department.ID))
                                {
                                    LogUtil.LogOrgWriter("差量删除部门", LogType.Department, OperationType.Delete,
                                        syncConfig.Type,
                                        $"删除部门:{department.Name}");
                                    recordEntity.DepartmentDelCount = recordEntity.DepartmentDelCount + 1;
                                    LogUtil.LogSyncRecord(recordEntity);
                                    operationLogManagement.DepartmentManager_Deleted(operationId, department.Name);
                                }
                            }
                            catch (Exception exl)
                            {
                                LogUtil.LogWriter("删除:" + department.Name + "部门失败", LogType.Department, syncConfig.Type,
                                    $"失败内容:{exl.Message}");
                            }
                        }
                        catch (Exception exl)
                        {
                            // The outer catch logs the full exception, not only its message as the
                            // inner catch does.
                            LogUtil.LogWriter("删除:" + department.Name + "部门出错", LogType.Department, syncConfig.Type,
                                $"错误内容:{exl}");
                        }

                    }
                }
                catch (Exception exlp)
                {
                    // Any other error for this department is only written to the console, and the
                    // loop continues.
                    Console.WriteLine("sqlserver差量删除部门出错:"+departmentInfo.DeptName);
                }
            }
        }

        /// <summary>
        /// Runs select count(*) with the table and the where text inserted unchanged, and returns
        /// true when at least one row matches. Any failure is logged and also returns true, so the
        /// deletion code treats an unreadable source as still holding the item and skips it.
        /// </summary>
        public bool SelectCountByWhere(string table, string where)
        {
            try
            {
                using (OracleConnection conn = sqlconn.OracleConnection())
                {
                    OracleCommand sqlcmd =
                        new OracleCommand("select count(*) from " + table + " where " + where, conn);
                    if (Convert.ToInt32(sqlcmd.ExecuteScalar()) > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception exl)
            {
                LogUtil.LogWriter("连接sqlserver数据库出错", LogType.DBInterface, _index,
                    $"出错内容:{exl}");
                Console.WriteLine("获取部门数据出错");
                return true;
            }

            // False is reached only when the count query succeeded and returned zero.
            return false;
        }

        /// <summary>
        /// 判断某个字段是否存在
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="columuName">字段名</param>
        /// <returns></returns>
        private bool IsColumuName(OracleDataReader reader, string columuName)
        {
            // Filters the default view of the schema table to rows whose ColumnName equals the
            // given name, then calls GetSchemaTable again and reports whether its default view has
            // any rows.
            reader.GetSchemaTable().DefaultView.RowFilter = "ColumnName = '" + columuName + "'";
            if (reader.GetSchemaTable().DefaultView.Count > 0)
            {
                return true;
            }
            else { return false; }
        }
    }
}
