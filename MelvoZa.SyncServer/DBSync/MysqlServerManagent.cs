/*
 * Copies departments, positions, user-position links and users from a configured MySQL database
 * into a versioned local store, then removes from the organisation service whatever disappeared
 * between two stored versions. Table names, column names, optional filter clauses and the status
 * and gender values come from the SyncConfigInfo given to the constructor. Start or Testing
 * creates the DatabaseServer held in sqlconn, and every other query method opens its connections
 * through it. Each Get method counts the source rows, reads them into models stamped with _version
 * and _index, drops codes already stored for that version, and inserts the rest in batches of up
 * to 1000. SyncDifferentialDeletion then compares the rows stored under LastVersion with those
 * under Version and logs off users or deletes positions and departments that are gone.
 */
using MelvoZa.Dto.Org;
using MelvoZa.Package.Log;
using MelvoZa.SyncApi;
using LogType = MelvoZa.SyncApi.LogType;
using SyncConfigInfo = MelvoZa.SyncApi.SyncConfigInfo;
using MelvoZa.SyncComm;
using MelvoZa.SyncData;
using MelvoZa.SyncData.Model;
using MelvoZa.SyncData.ThirdpartyDB;
using MelvoZa.SyncManager;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
namespace MelvoZa.SyncServer.DBSync
{
  /// <summary>
  /// An instance made with the parameterless constructor has no _config or _documentManagement.
  /// Only Testing, which takes its configuration as an argument, can run on it. Start, the Get
  /// methods and SyncDifferentialDeletion need the five-argument constructor.
  /// </summary>
  public class MysqlServerManagent : BaseDbServer
  {
    private SyncConfigInfo _config { get; set; }
    private DocumentManagement _documentManagement { get; set; }
    /// <summary>
    /// Null until Start or Testing assigns it. SelectCountByWhere catches the failure a null value
    /// causes and returns true, so deletion checks run before Start treat every row as still
    /// present.
    /// </summary>
    private DatabaseServer sqlconn { get; set; }
    /// <summary>
    /// Written into every staged model as Versions, and passed to the store lookups so that a rerun
    /// with the same version skips codes that are already saved.
    /// </summary>
    private int _version { get; set; }
    /// <summary>
    /// Written as Type on every model and log entry, and passed with _version to each store query,
    /// so rows with different index values never see each other.
    /// </summary>
    private int _index { get; set; }
    /// <summary>
    /// Comma-separated account allow-list. When it is empty, all users are kept. Otherwise an
    /// account must equal one entry exactly, case-sensitive and untrimmed: with "a, b" the account
    /// "b" is dropped because the entry is " b".
    /// </summary>
    private string UserWheres { get; set; }
    public MysqlServerManagent()
    {
    }

    /// <summary>
    /// Only stores its arguments. No connection is made until Start runs.
    /// </summary>
    public MysqlServerManagent(SyncConfigInfo dBConfig, DocumentManagement documentManagement, int version, string userWheres,int index)
    {
      this._config = dBConfig;
      this._version = version;
      this.UserWheres = userWheres;
      this._documentManagement = documentManagement;
      this._index = index;
    }    

    /// <summary>
    /// Return codes: 0 means all queries ran, 1 that the connection could not be built, 3 that the
    /// department query failed, 4 positions, 5 user-position links and 2 users. A configured column
    /// that is missing is not reported as a code; it throws an exception naming the column. Tables
    /// run in that order, and positions and links are tested only when their tables are configured.
    /// </summary>
    public int Testing(SyncConfigInfo dBConfig)
    {
      int result = 0;
      try
      {
        // Any exception from building the DatabaseServer or its connection maps to code 1 before
        // any query is tried.
        this.sqlconn = new DatabaseServer(dBConfig.Connection);
        using (MySqlConnection connection = this.sqlconn.MysqlConnection())
        {
        }
      }
      catch (Exception ex)
      {
        LogManager.Error("mysql error test:", string.Format("msg:{0}", ex));
        return 1;
      }
      using (MySqlConnection connection = this.sqlconn.MysqlConnection())
      {
        MySqlDataReader reader = null;
        try
        {
          // The constant "where 1=1" lets the optional filter be added with " and ". For example,
          // DepartmentWhere "state=1" gives "select * from T where 1=1  and state=1". With no
          // filter, a semicolon ends the statement.
          string selectSql = "select * from " + dBConfig.DepartmentTable + " where 1=1 ";
          string commandText = !string.IsNullOrEmpty(dBConfig.DepartmentWhere)
            ? selectSql + " and " + dBConfig.DepartmentWhere
            : selectSql + " ;";
          reader = new MySqlCommand(commandText, connection).ExecuteReader();
        }
        catch (Exception)
        {
          return 3;
        }
        // Column names come from the result schema, so reading one row is enough to check them. If
        // the table returns no rows, no column is checked and this table passes.
        if (reader.Read())
        {
          // Config entries left empty are skipped, so optional columns need not exist. Names must
          // match the result column exactly, including case.
          if (!string.IsNullOrEmpty(dBConfig.DepartmentCode) && !this.IsColumuName(reader, dBConfig.DepartmentCode))
            throw new Exception(dBConfig.DepartmentCode + " not found");
          if (!string.IsNullOrEmpty(dBConfig.DepartmentName) && !this.IsColumuName(reader, dBConfig.DepartmentName))
            throw new Exception(dBConfig.DepartmentName + " not found");
          if (!string.IsNullOrEmpty(dBConfig.DepartmentParentCode) && !this.IsColumuName(reader, dBConfig.DepartmentParentCode))
            throw new Exception(dBConfig.DepartmentParentCode + " not found");
        }
      }
      if (!string.IsNullOrEmpty(dBConfig.PositionTable))
      {
        using (MySqlConnection connection = this.sqlconn.MysqlConnection())
        {
          MySqlDataReader reader = null;
          try
          {
            string selectSql = "select * from " + dBConfig.PositionTable + " where 1=1 ";
            string commandText = !string.IsNullOrEmpty(dBConfig.PositionWhere)
              ? selectSql + " and " + dBConfig.PositionWhere
              : selectSql + " ;";
            reader = new MySqlCommand(commandText, connection).ExecuteReader();
          }
          catch (Exception)
          {
            return 4;
          }

          try
          {
            if (reader.Read())
            {
              if (!string.IsNullOrEmpty(dBConfig.PositionCode) && !this.IsColumuName(reader, dBConfig.PositionCode))
                throw new Exception(dBConfig.PositionCode + " not found");
              if (!string.IsNullOrEmpty(dBConfig.PositionName) && !this.IsColumuName(reader, dBConfig.PositionName))
                throw new Exception(dBConfig.PositionName + " not found");
              if (!string.IsNullOrEmpty(dBConfig.PositionParentCode) && !this.IsColumuName(reader, dBConfig.PositionParentCode))
                throw new Exception(dBConfig.PositionParentCode + " not found");
            }

          }
          catch (Exception ex)
          {
            throw ex;
          }
        }
      }
      if (!string.IsNullOrEmpty(dBConfig.UserPositionTable))
      {
        using (MySqlConnection connection = this.sqlconn.MysqlConnection())
        {
          MySqlDataReader reader = null;
          try
          {
            string selectSql = "select * from " + dBConfig.UserPositionTable + " where 1=1 ";
            string commandText = !string.IsNullOrEmpty(dBConfig.UserPositionWhere)
              ? selectSql + " and " + dBConfig.UserPositionWhere
              : selectSql + " ;";
            reader = new MySqlCommand(commandText, connection).ExecuteReader();
          }
          catch (Exception)
          {
            return 5;
          }

          try
          {
            if (reader.Read())
            {
              if (!string.IsNullOrEmpty(dBConfig.UserPositionPoId) && !this.IsColumuName(reader, dBConfig.UserPositionPoId))
                throw new Exception(dBConfig.UserPositionPoId + " not found");
              if (!string.IsNullOrEmpty(dBConfig.UserPositionCode) && !this.IsColumuName(reader, dBConfig.UserPositionCode))
                throw new Exception(dBConfig.UserPositionCode + " not found");
              if (!string.IsNullOrEmpty(dBConfig.UserPositionUserId) && !this.IsColumuName(reader, dBConfig.UserPositionUserId))
                throw new Exception(dBConfig.UserPositionUserId + " not found");
            }

          }
          catch (Exception ex)
          {
            throw ex;
          }
        }

      }
      using (MySqlConnection connection = this.sqlconn.MysqlConnection())
      {
        MySqlDataReader reader = null;
        try
        {
          string selectSql = "select * from " + dBConfig.UserTable + " where 1=1 ";
          string commandText = !string.IsNullOrEmpty(dBConfig.UserWhere)
            ? selectSql + " and " + dBConfig.UserWhere
            : selectSql + " ;";
          reader = new MySqlCommand(commandText, connection).ExecuteReader();
        }
        catch (Exception)
        {
          return 2;
        }

        try
        {
          if (reader.Read())
          {
            if (!string.IsNullOrEmpty(dBConfig.UserAccount) && !this.IsColumuName(reader, dBConfig.UserAccount))
              throw new Exception(dBConfig.UserAccount + " not found");
            if (!string.IsNullOrEmpty(dBConfig.UserCode) && !this.IsColumuName(reader, dBConfig.UserCode))
              throw new Exception(dBConfig.UserCode + " not found");
            if (!string.IsNullOrEmpty(dBConfig.UserEmail) && !this.IsColumuName(reader, dBConfig.UserEmail))
              throw new Exception(dBConfig.UserEmail + " not found");
            if (!string.IsNullOrEmpty(dBConfig.UserGender) && !this.IsColumuName(reader, dBConfig.UserGender))
              throw new Exception(dBConfig.UserGender + " not found");
            if (!string.IsNullOrEmpty(dBConfig.UserMobile) && !this.IsColumuName(reader, dBConfig.UserMobile))
              throw new Exception(dBConfig.UserMobile + " not found");
            if (!string.IsNullOrEmpty(dBConfig.UserName) && !this.IsColumuName(reader, dBConfig.UserName))
              throw new Exception(dBConfig.UserName + " not found");
            // The user table needs the UserPositionId column only when no separate link table is
            // configured. This matches GetUserDbData, which reads a department code from that
            // column only in that case.
            if (!string.IsNullOrEmpty(dBConfig.UserPositionId) && string.IsNullOrWhiteSpace(dBConfig.UserPositionTable) && !this.IsColumuName(reader, dBConfig.UserPositionId))
              throw new Exception(dBConfig.UserPositionId + " not found");
            if (!string.IsNullOrEmpty(dBConfig.UserStatus) && !this.IsColumuName(reader, dBConfig.UserStatus))
              throw new Exception(dBConfig.UserStatus + " not found");
          }

        }
        catch (Exception ex)
        {
          throw ex;
        }
      }
      // Still 0 here, because every failure above either returned a code or threw.
      return result;
    }

    /// <summary>
    /// Departments are staged first, positions and links only when their tables are named, and
    /// users last. Each Get method logs and rethrows its failure, so one error stops every later
    /// step.
    /// </summary>
    public override void Start()
    {
      this.sqlconn = new DatabaseServer(this._config.Connection);
      this.GetDepartmentDbData();
      if (!string.IsNullOrEmpty(this._config.PositionTable))
        this.GetPositionDbData();
      if (!string.IsNullOrEmpty(this._config.UserPositionTable))
        this.GetUserPositionDbData();
      this.GetUserDbData();
    }

    /// <summary>
    /// Unlike the other Get methods, a user row that fails to read is logged to SyncLogData and
    /// skipped, and a failed batch insert is logged rather than thrown, so one bad row or batch
    /// does not end the run.
    /// </summary>
    public override void GetUserDbData()
    {
      try
      {
        string condition = "";
        // condition is empty, so where is either " and <UserWhere>" or " ;". The count and the row
        // query then share the same filter.
        string where = !string.IsNullOrEmpty(this._config.UserWhere)
          ? condition + " and " + this._config.UserWhere
          : condition + " ;";
        int totalCount = 0;
        // The count is used only to decide when to flush the final batch.
        using (MySqlConnection mySqlConnection = this.sqlconn.MysqlConnection())
          totalCount = Convert.ToInt32(new MySqlCommand("select count(*) from " + this._config.UserTable + " where 1=1 " + where, mySqlConnection).ExecuteScalar());
        using (MySqlConnection mySqlConnection = this.sqlconn.MysqlConnection())
        {
          MySqlDataReader mySqlDataReader = new MySqlCommand("select * from " + this._config.UserTable + " where 1=1 " + where, mySqlConnection).ExecuteReader();
          List<SyncUserModel> users = new List<SyncUserModel>();
          // processed is 1-based and counts every staged user, skipped or inserted. batchCount
          // counts the users in the current batch. Trace with totalCount 3 and all users new: the
          // first two users do not flush, and the third has processed 3 >= 3 and flushes 3 users.
          int processed = 1;
          int batchCount = 1;
          while (mySqlDataReader.Read())
          {
            string userName = "";
            try
            {
              userName = mySqlDataReader[this._config.UserName].ToString();
              string userCode = mySqlDataReader[this._config.UserCode].ToString();
              string account = mySqlDataReader[this._config.UserAccount].ToString();
              // Statuses are compared case-insensitively. A value matching neither Normal nor
              // Logout stays 0, and if both configured values are equal, Logout wins because it is
              // tested second.
              string status = mySqlDataReader[this._config.UserStatus].ToString().ToLower();
              int statusValue = 0;
              if (status.Equals(this._config.Normal.ToLower()))
                statusValue = 0;
              if (status.Equals(this._config.Logout.ToLower()))
                statusValue = 1;
              string mobile = "";
              // A configured mobile column is read without an existence check, so if it is missing
              // the row throws and is logged and skipped. Email below also checks IsColumuName, so
              // a missing email column just leaves the value empty.
              if (!string.IsNullOrEmpty(this._config.UserMobile) && mySqlDataReader[this._config.UserMobile] != DBNull.Value)
                mobile = mySqlDataReader[this._config.UserMobile].ToString();
              string email = "";
              if (!string.IsNullOrEmpty(this._config.UserEmail) && this.IsColumuName(mySqlDataReader, this._config.UserEmail) && mySqlDataReader[this._config.UserEmail] != DBNull.Value)
                email = mySqlDataReader[this._config.UserEmail].ToString();
              // Gender stays "0" unless the value matches Man ("1") or Wuman ("2"), compared
              // case-insensitively.
              string gender = "0";
              if (!string.IsNullOrEmpty(this._config.UserGender) && mySqlDataReader[this._config.UserGender] != DBNull.Value)
              {
                string genderValue = mySqlDataReader[this._config.UserGender].ToString().ToLower();
                if (genderValue.Equals(this._config.Man.ToLower()))
                  gender = "1";
                if (genderValue.Equals(this._config.Wuman.ToLower()))
                  gender = "2";
              }
              // The department code is read from the user row only when there is no link table.
              // Otherwise it stays empty and the links carry the relation.
              string deptCode = "";
              if (string.IsNullOrEmpty(this._config.UserPositionTable) && (!string.IsNullOrEmpty(this._config.UserPositionId)))
                deptCode = mySqlDataReader[this._config.UserPositionId].ToString();
              // The allow-list test runs after every column is read, so read errors are logged
              // even for accounts it would drop. It compares the account before it is lowercased
              // below.
              if (!string.IsNullOrEmpty(this.UserWheres) && Enumerable.Count<string>(Enumerable.Where<string>((IEnumerable<string>)this.UserWheres.Split(',', StringSplitOptions.None), (Func<string, bool>)(x => x.Equals(account)))) <= 0)
                continue;
              users.Add(new SyncUserModel()
              {
                Type = _index,
                UserAccount = account.ToLower(),
                UserCode = userCode,
                UserDeptCode = deptCode,
                UserEmail = email,
                UserGender = gender,
                UserMobile = mobile,
                UserName = userName,
                UserStatus = statusValue.ToString(),
                Versions = this._version
              });
            }
            catch (Exception ex)
            {
              // userName holds whatever was read before the failure, so the log title may carry an
              // empty name.
              this._documentManagement.SyncLogData.Insert(new SyncLogModel()
              {
                LogCentent = "添加用户到数据库出错：" + ex,
                LogTitle = "mysql添加用户到数据库出错:" + userName,
                LogTime = DateTime.Now,
                LogType = 3,
                Type = _index
              });
            }
          }
          Console.WriteLine("用户获取结束" + DateTime.Now);
          List<SyncUserModel> batch = new List<SyncUserModel>();
          Dictionary<string, string> dictionary = new Dictionary<string, string>();
          // Codes already stored for this version and index are loaded first, so a rerun inserts
          // only new users. Add throws if the store holds a duplicate UserCode, and the outer
          // catch then rethrows.
          foreach (SyncUserModel syncUserModel in this._documentManagement.SyncUserData.SelectByVerionId(this._version, _index))
            dictionary.Add(syncUserModel.UserCode, syncUserModel.UserName);
          foreach (SyncUserModel syncUserModel in users)
          {
            if (dictionary.ContainsKey(syncUserModel.UserCode))
            {
              ++processed;
            }
            else
            {
              // Adding each new code means a repeated UserCode in the source is inserted only
              // once, and the first row wins. Only the keys are read, so the stored value does not
              // matter.
              dictionary.Add(syncUserModel.UserCode, syncUserModel.UserAccount);
              batch.Add(syncUserModel);
              // totalCount comes from a separate count query. Users dropped by the allow-list or
              // by a read error are never counted as processed. Rows added between the two queries
              // also throw off the count. In those cases the last partial batch is sent after the
              // loop.
              if (batchCount == 1000 || processed >= totalCount)
              {
                // A non-positive result is logged against the user that triggered the flush, and
                // the loop goes on with an empty batch.
                if (this._documentManagement.SyncUserData.Insert(batch) <= 0)
                {
                  this._documentManagement.SyncLogData.Insert(new SyncLogModel()
                  {
                    LogCentent = "添加用户到数据库未成功",
                    LogTitle = "mysql添加用户失败:" + syncUserModel.UserName,
                    LogTime = DateTime.Now,
                    LogType = 3,
                    Type = _index
                  });
                }
                // Resetting to 0 before the increment below makes the next batch start at 1, so
                // each full batch holds exactly 1000 users.
                batch.Clear();
                batchCount = 0;
              }
              ++batchCount;
              ++processed;
            }
          }
          // Sends whatever is left after the loop. This covers the cases where the count never
          // reached totalCount.
          if (batch.Count > 0 && this._documentManagement.SyncUserData.Insert(batch) <= 0)
          {
            this._documentManagement.SyncLogData.Insert(new SyncLogModel()
            {
              LogCentent = "添加用户到数据库未成功",
              LogTitle = "mysql添加用户失败:" + batch[batch.Count - 1].UserName,
              LogTime = DateTime.Now,
              LogType = (int)LogType.User,
              Type = _index
            });
          }
        }
      }
      catch (Exception ex)
      {
        // Connection and query failures land here. They are logged with _index and rethrown to
        // Start.
        LogUtil.LogWriter("连接mysql数据库出错", SyncApi.LogType.Error, _index, string.Format("出错内容:{0}", ex));
        Console.WriteLine("获取用户数据出错");
        throw  ex;
      }
    }

    /// <summary>
    /// Same count, read, skip and batch pattern as the user method, but every column is read
    /// without a per-row fallback. A read error or a failed insert throws and aborts the whole run.
    /// </summary>
    public override void GetDepartmentDbData()
    {
      try
      {
        string condition = "";
        string where = !string.IsNullOrEmpty(this._config.DepartmentWhere)
          ? condition + " and " + this._config.DepartmentWhere
          : condition + " ;";
        int totalCount = 0;
        using (MySqlConnection mySqlConnection = this.sqlconn.MysqlConnection())
          totalCount = Convert.ToInt32(new MySqlCommand("select count(*) from " + this._config.DepartmentTable + " where 1=1 " + where, mySqlConnection).ExecuteScalar());
        using (MySqlConnection mySqlConnection = this.sqlconn.MysqlConnection())
        {
          // All three configured columns are read directly, so any missing column throws on the
          // first row.
          MySqlDataReader mySqlDataReader = new MySqlCommand("select * from " + this._config.DepartmentTable + " where 1=1 " + where, mySqlConnection).ExecuteReader();
          List<SyncDepartmentModel> syncDepartmentModelList = new List<SyncDepartmentModel>();
          int processed = 1;
          int batchCount = 1;
          Console.WriteLine("部门获取开始" + DateTime.Now);
          while (mySqlDataReader.Read())
          {
            string deptName = "";
            try
            {
              deptName = mySqlDataReader[this._config.DepartmentName].ToString();
              string deptCode = mySqlDataReader[this._config.DepartmentCode].ToString();
              string parentCode = mySqlDataReader[this._config.DepartmentParentCode].ToString();
              syncDepartmentModelList.Add(new SyncDepartmentModel()
              {
                DeptCode = deptCode,
                DeptName = deptName,
                DeptParentCode = parentCode,
                Type = _index,
                Versions = this._version
              });
            }
            catch (Exception ex)
            {
              throw ex;
            }
          }
          Console.WriteLine("部门获取完成,count:" + syncDepartmentModelList.Count + "|time:" + DateTime.Now);
          List<SyncDepartmentModel> batch = new List<SyncDepartmentModel>();
          Dictionary<string, string> dictionary = new Dictionary<string, string>();
          // Add throws if the store already holds a repeated DeptCode for this version. The
          // exception ends the method through the outer catch.
          foreach (SyncDepartmentModel departmentModel in this._documentManagement.SyncDepartmentData.SelectByVersion(this._version, _index))
            dictionary.Add(departmentModel.DeptCode, departmentModel.DeptName);
          foreach (SyncDepartmentModel departmentModel in syncDepartmentModelList)
          {
            if (dictionary.ContainsKey(departmentModel.DeptCode))
            {
              ++processed;
            }
            else
            {
              dictionary.Add(departmentModel.DeptCode, departmentModel.DeptName);
              batch.Add(departmentModel);
              // Batches flush at 1000 departments or when processed reaches the row count. With
              // totalCount 2500 and all departments new, flushes happen at 1000, 2000 and then
              // 2500.
              if (batchCount == 1000 || processed >= totalCount)
              {
                if (this._documentManagement.SyncDepartmentData.Insert(batch) <= 0)
                  throw new Exception("创建部门数据出错");
                batch.Clear();
                batchCount = 0;
              }
              ++batchCount;
              ++processed;
            }
          }
          if (batch.Count > 0 && this._documentManagement.SyncDepartmentData.Insert(batch) <= 0)
            throw new Exception("创建部门数据出错");
        }
      }
      catch (Exception ex)
      {
        LogUtil.LogWriter("连接mysql数据库出错", SyncApi.LogType.Error, _index, string.Format("出错内容:{0}", ex));
        Console.WriteLine("获取部门数据出错");
        throw ex;
      }
    }

    /// <summary>
    /// Positions follow the department pattern. The stored codes are loaded before the rows are
    /// read, which has no effect on the result.
    /// </summary>
    public override void GetPositionDbData()
    {
      try
      {
        string condition = "";
        string where = !string.IsNullOrEmpty(this._config.PositionWhere)
          ? condition + " and " + this._config.PositionWhere
          : condition + " ;";
        int totalCount = 0;
        using (MySqlConnection mySqlConnection = this.sqlconn.MysqlConnection())
          totalCount = Convert.ToInt32(new MySqlCommand("select count(*) from " + this._config.PositionTable + " where 1=1 " + where, mySqlConnection).ExecuteScalar());
        using (MySqlConnection mySqlConnection = this.sqlconn.MysqlConnection())
        {
          MySqlDataReader mySqlDataReader = new MySqlCommand("select * from " + this._config.PositionTable + " where 1=1 " + where, mySqlConnection).ExecuteReader();
          int processed = 1;
          int batchCount = 1;
          List<SyncPositionModel> syncPositionModelList = new List<SyncPositionModel>();
          Dictionary<string, string> dictionary = new Dictionary<string, string>();
          // As with departments, a repeated PositionCode already in the store makes Add throw.
          foreach (SyncPositionModel positionModel in this._documentManagement.SyncPositionData.SelectByVersion(this._version, _index))
            dictionary.Add(positionModel.PositionCode, positionModel.PositionName);
          while (mySqlDataReader.Read())
          {
            try
            {
              string positionName = mySqlDataReader[this._config.PositionName].ToString();
              string positionCode = mySqlDataReader[this._config.PositionCode].ToString();
              string parentCode = mySqlDataReader[this._config.PositionParentCode].ToString();
              syncPositionModelList.Add(new SyncPositionModel()
              {
                PositionCode = positionCode,
                PositionName = positionName,
                PositionParentCode = parentCode,
                Type = _index,
                Versions = this._version
              });
            }
            catch (Exception ex)
            {
              throw ex;
            }
          }
          List<SyncPositionModel> batch = new List<SyncPositionModel>();
          foreach (SyncPositionModel positionModel in syncPositionModelList)
          {
            if (dictionary.ContainsKey(positionModel.PositionCode))
            {
              ++processed;
            }
            else
            {
              // The batch is added before the code is recorded, so a repeated code later in the
              // source is still skipped.
              batch.Add(positionModel);
              dictionary.Add(positionModel.PositionCode, positionModel.PositionName);
              if (batchCount == 1000 || processed >= totalCount)
              {
                if (this._documentManagement.SyncPositionData.Insert(batch) <= 0)
                  throw new Exception("创建职位数据出错");
                batch.Clear();
                batchCount = 0;
              }
              ++batchCount;
              ++processed;
            }
          }
          if (batch.Count > 0 && this._documentManagement.SyncPositionData.Insert(batch) <= 0)
            throw new Exception("创建职位数据出错");
        }
      }
      catch (Exception ex)
      {
        LogUtil.LogWriter("连接mysql数据库出错", SyncApi.LogType.Error, _index, string.Format("出错内容:{0}", ex));
        Console.WriteLine("获取部门数据出错");
        throw ex;
      }
    }

    /// <summary>
    /// Each link's own id is read from the column named by UserPositionId, together with the
    /// position and user columns. Links are skipped when that id is already stored for this
    /// version.
    /// </summary>
    public override void GetUserPositionDbData()
    {
      try
      {
        string condition = "";
        string where = !string.IsNullOrEmpty(this._config.UserPositionWhere)
          ? condition + " and " + this._config.UserPositionWhere
          : condition + " ;";
        int totalCount = 0;
        using (MySqlConnection mySqlConnection = this.sqlconn.MysqlConnection())
          totalCount = Convert.ToInt32(new MySqlCommand("select count(*) from " + this._config.UserPositionTable + " where 1=1 " + where, mySqlConnection).ExecuteScalar());
        using (MySqlConnection mySqlConnection = this.sqlconn.MysqlConnection())
        {
          MySqlDataReader mySqlDataReader = new MySqlCommand("select * from " + this._config.UserPositionTable + " where 1=1 " + where, mySqlConnection).ExecuteReader();
          List<SyncUserPositionModel> userPositions = new List<SyncUserPositionModel>();
          Dictionary<string, string> dictionary = new Dictionary<string, string>();
          // The indexer assignment lets repeated ids in the store overwrite each other instead of
          // throwing, unlike the other Get methods.
          foreach (SyncUserPositionModel userPositionModel in this._documentManagement.SyncUserPositionData.SelectByVersion(this._version, _index))
            dictionary[userPositionModel.UserPositionId] = userPositionModel.UserId;
          while (mySqlDataReader.Read())
          {
            // These reads sit outside the inner try, so a missing column goes straight to the
            // outer catch and ends the method.
            string positionId = mySqlDataReader[this._config.UserPositionPoId].ToString();
            string userId = mySqlDataReader[this._config.UserPositionUserId].ToString();
            string userPositionId = mySqlDataReader[this._config.UserPositionId].ToString();
            try
            {
              userPositions.Add(new SyncUserPositionModel()
              {
                PositionId = positionId,
                UserPositionId = userPositionId,
                UserId = userId,
                Type = _index,
                Versions = this._version
              });
            }
            catch (Exception ex)
            {
              throw ex;
            }
          }
          int processed = 1;
          int batchCount = 1;
          List<SyncUserPositionModel> batch = new List<SyncUserPositionModel>();
          foreach (SyncUserPositionModel userPositionModel in userPositions)
          {
            // Newly staged ids are not added to the dictionary, so an id that appears twice in the
            // source is inserted twice.
            if (dictionary.ContainsKey(userPositionModel.UserPositionId))
            {
              ++processed;
            }
            else
            {
              batch.Add(userPositionModel);
              // Same flush rule: at 1000 links, or once processed reaches the row count, with
              // leftovers sent after the loop.
              if (batchCount == 1000 || processed >= totalCount)
              {
                if (this._documentManagement.SyncUserPositionData.Insert(batch) <= 0)
                  throw new Exception("创建用户关联数据出错");
                batch.Clear();
                batchCount = 0;
              }
              ++batchCount;
              ++processed;
            }
          }
          if (batch.Count > 0 && this._documentManagement.SyncUserPositionData.Insert(batch) <= 0)
            throw new Exception("创建用户关联数据出错");
        }
      }
      catch (Exception ex)
      {
        LogUtil.LogWriter("连接mysql数据库出错", SyncApi.LogType.Error, _index, string.Format("出错内容:{0}", ex));
        Console.WriteLine("获取部门数据出错");
        throw ex;
      }
    }

    /// <summary>
    /// Returns true when at least one row matches. The caller supplies the whole condition, because
    /// no "1=1" prefix is added.
    /// </summary>
    public bool SelectCountByWhere(string table, string @where)
    {
      try
      {
        using (MySqlConnection mySqlConnection = this.sqlconn.MysqlConnection())
          return Convert.ToInt32(new MySqlCommand("select count(*) from " + table + " where " + @where, mySqlConnection).ExecuteScalar()) > 0;
      }
      catch (Exception ex)
      {
        LogUtil.LogWriter("连接mysql数据库出错", SyncApi.LogType.Error, _index, string.Format("出错内容:{0}", ex));
        Console.WriteLine("获取部门数据出错");
        // Any failure, including a null sqlconn, returns true. Deletion callers read true as
        // "still in the source", so nothing is removed when the source cannot be queried.
        return true;
      }
    }

    /// <summary>
    /// For each kind of record, the rows stored under LastVersion are compared by code with those
    /// under Version. Each lookup scans the new list, so cost grows with the product of the two
    /// sizes. A failure on one record is written to the console and the loop moves on to the next.
    /// </summary>
    public override void SyncDifferentialDeletion(SyncConfig syncConfig, string operationId)
    {
      OperationLogManagement operationLogManagement = new OperationLogManagement();
      // The sync record is updated and saved after every counted change, so progress stays visible
      // even if a later step fails.
      SyncRecordEntity syncRecordEntity = SyncCommUtility.RecordEntityMaping(this._documentManagement.SyncRecordData.SelectById(syncConfig.StatisticsId));
      List<SyncUserModel> userModelList = this._documentManagement.SyncUserData.SelectByVerionId(syncConfig.Version, syncConfig.Type);
      foreach (SyncUserModel user in this._documentManagement.SyncUserData.SelectByVerionId(syncConfig.LastVersion, syncConfig.Type))
      {
        try
        {
          if (Enumerable.FirstOrDefault<SyncUserModel>((IEnumerable<SyncUserModel>) userModelList, (Func<SyncUserModel, bool>) (x => x.UserCode == user.UserCode)) == null)
          {
            // Users are matched in the organisation service by account. Those not found there are
            // left alone.
            UserInfo userInfoByAccount = PriroroUserinfoService.GetUserInfoByAccount(user.UserAccount);
            if (userInfoByAccount != null)
            {
              string tableName = this._config.UserTable;
              // The account is escaped and quoted. The column name is taken from configuration as
              // it is.
              string where = " " + this._config.UserAccount + "='" + MySqlHelper.EscapeString(user.UserAccount ?? string.Empty) + "'";
              // A user still in the source table is kept only when no UserWhere filter is set.
              // With a filter, a user that dropped out of the filtered version is logged off even
              // if the row still exists.
              if (this.SelectCountByWhere(tableName, where) && string.IsNullOrWhiteSpace(syncConfig.UserWhere))
              {
                continue;
              }
              if (PriroroUserinfoService.SDKUserLogoff(operationId, userInfoByAccount.ID))
              {
                // Counted only after SDKUserLogoff reports success.
                syncRecordEntity.LogffUserCount = syncRecordEntity.LogffUserCount + 1;
                LogUtil.LogSyncRecord(syncRecordEntity);
                LogUtil.LogOrgWriter("差量注销用户", SyncApi.LogType.Info, OperationType.DifferentialDeletion, syncConfig.Type, "注销用户:" + userInfoByAccount.Name);
                operationLogManagement.OnUserLogoffed(operationId, new List<string>()
                {
                  userInfoByAccount.Account
                });
              }
            }
          }
        }
        catch (Exception)
        {
          Console.WriteLine("mysql差量注销用户出错:" + user.UserName);
        }
      }
      List<SyncPositionModel> positionModelList = this._documentManagement.SyncPositionData.SelectByVersion(syncConfig.Version, syncConfig.Type);
      foreach (SyncPositionModel positionInfo in this._documentManagement.SyncPositionData.SelectByVersion(syncConfig.LastVersion, syncConfig.Type))
      {
        try
        {
          if (Enumerable.FirstOrDefault<SyncPositionModel>((IEnumerable<SyncPositionModel>) positionModelList, (Func<SyncPositionModel, bool>) (x => x.PositionCode == positionInfo.PositionCode)) == null)
          {
            syncRecordEntity.PositionDelCount = syncRecordEntity.PositionDelCount + 1;
            LogUtil.LogSyncRecord(syncRecordEntity);
            PositionInfo positionInfoByThirdPartId = PriroroPositioninfoService.GetPositionInfoByThirdPartId(positionInfo.PositionCode);
            if (positionInfoByThirdPartId != null)
            {
              string tableName = this._config.PositionTable;
              string where = " " + this._config.PositionCode + "='" + MySqlHelper.EscapeString(positionInfo.PositionCode ?? string.Empty) + "'";
              // A position is deleted only when no source row with its code remains. When the
              // check fails, SelectCountByWhere's true result keeps it.
              if (!this.SelectCountByWhere(tableName, where))
              {
                try
                {
                  if (PriroroPositioninfoService.DeletePosition(operationId, positionInfoByThirdPartId.ID))
                  {
                    LogUtil.LogOrgWriter("差量删除职位", SyncApi.LogType.Warning, OperationType.DifferentialDeletion, syncConfig.Type, "删除职位:" + positionInfo.PositionName);
                    operationLogManagement.PositionManager_Deleted(operationId, positionInfo.PositionName);
                    syncRecordEntity.PositionDelCount = syncRecordEntity.PositionDelCount + 1;
                    LogUtil.LogSyncRecord(syncRecordEntity);
                  }
                }
                catch (Exception ex)
                {
                  // A failed delete is logged as a warning and the loop goes on.
                  LogUtil.LogWriter("删除:" + positionInfoByThirdPartId.Name + "职位出错", SyncApi.LogType.Warning, syncConfig.Type, "失败内容:" + ex.Message);
                }
              }
            }
          }
        }
        catch (Exception)
        {
          Console.WriteLine("mysql差量删除职位出错:" + positionInfo.PositionName);
        }
      }
      List<SyncDepartmentModel> departmentModelList = this._documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.Version, syncConfig.Type);
      foreach (SyncDepartmentModel departmentInfo in this._documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.LastVersion, syncConfig.Type))
      {
        try
        {
          if (Enumerable.FirstOrDefault<SyncDepartmentModel>((IEnumerable<SyncDepartmentModel>) departmentModelList, (Func<SyncDepartmentModel, bool>) (x => x.DeptCode == departmentInfo.DeptCode)) == null)
          {
            syncRecordEntity.DepartmentDelCount = syncRecordEntity.DepartmentDelCount + 1;
            LogUtil.LogSyncRecord(syncRecordEntity);
            DepartmentInfo departmentInfoByThirdPartId = PriroroDepartmentinfoService.GetDepartmentInfoByThirdPartId(departmentInfo.DeptCode);
            if (departmentInfoByThirdPartId != null)
            {
              try
              {
                string tableName = this._config.DepartmentTable;
                string where = " " + this._config.DepartmentCode + "='" + MySqlHelper.EscapeString(departmentInfo.DeptCode ?? string.Empty) + "'";
                // Same rule as positions: delete only when the source table has no row with that
                // department code.
                if (!this.SelectCountByWhere(tableName, where))
                {
                  try
                  {
                    if (PriroroDepartmentinfoService.DeleteDepartment(operationId, departmentInfoByThirdPartId.ID))
                    {
                      LogUtil.LogOrgWriter("差量删除部门", SyncApi.LogType.Message, OperationType.DifferentialDeletion, syncConfig.Type, "删除部门:" + departmentInfoByThirdPartId.Name);
                      operationLogManagement.DepartmentManager_Deleted(operationId, departmentInfoByThirdPartId.Name);
                      syncRecordEntity.DepartmentDelCount = syncRecordEntity.DepartmentDelCount + 1;
                      LogUtil.LogSyncRecord(syncRecordEntity);
                    }
                  }
                  catch (Exception ex)
                  {
                    LogUtil.LogWriter("删除:" + departmentInfoByThirdPartId.Name + "部门失败", SyncApi.LogType.Message, syncConfig.Type, "失败原因:" + ex);
                  }
                }
              }
              catch (Exception ex)
              {
                LogUtil.LogWriter("删除:" + departmentInfoByThirdPartId.Name + "部门出错", SyncApi.LogType.Message, syncConfig.Type, "错误内容:" + ex);
              }
            }
          }
        }
        catch (Exception)
        {
          Console.WriteLine("mysql差量删除部门出错:" + departmentInfo.DeptName);
        }
      }
    }

    /// <summary>
    /// Scans the result columns by ordinal and compares names exactly, including case. With zero
    /// columns it returns false.
    /// </summary>
    private bool IsColumuName(MySqlDataReader dataReader, string columuName)
    {
      for (int ordinal = 0; ordinal < dataReader.FieldCount; ++ordinal)
      {
        if (dataReader.GetName(ordinal).Equals(columuName))
          return true;
      }
      return false;
    }
  }
}
