/*
 * Runs SQL Server commands on connections borrowed from static per-connection-string pools and
 * logs calls to the log-analysis helper. Callers build a command with the Create and Add methods,
 * then pass it to an Execute method or IsExists. These follow one order: PreProceed records
 * arguments and attaches any transaction, RequireConnection borrows a pooled connection, the
 * command runs, ExecuteFinally hands the connection back under lockObj, and PostProceed writes the
 * result summary. ExecuteReader differs: with a transaction it keeps the caller's connection, and
 * it hands the connection back only when no reader was produced. SqlException always rethrows, so
 * PostProceed is skipped whenever an exception escapes.
 */
using MelvoZa.LogAnalysis;
using MelvoZa.Package.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// Runs commands on connections taken from static pools, one per connection string, shared by
    /// every instance; an instance only holds its own connection string and its own optional
    /// transaction.
    /// </summary>
    public class SqlDataAccess:IDisposable
    {
        /// <summary>
        /// Keyed by the exact connection string, so strings that differ only in spacing or key
        /// order get separate pools; every read and write of this dictionary happens under lockObj.
        /// </summary>
        private static Dictionary<string, SqlConnectionPool> _sqlConnectionPools = new Dictionary<string, SqlConnectionPool>();
        private static string _defaultConnectionString;
        private SqlConnection _connection;
        private SqlTransaction _transaction;
        private string _connectionString;
        /// <summary>
        /// Created by PreProceed when a call matches a logging rule and completed by PostProceed of
        /// the same call; it lives on the instance, not the command.
        /// </summary>
        private LogAnalysisMessageModel logAnalysisMessageModel = null;//日志研判插入参数
        /// <summary>
        /// Default pool size; the SqlPoolNum environment variable can override it when a pool is
        /// created.
        /// </summary>
        private static int poolcount = 100;
        /// <summary>
        /// Guards _sqlConnectionPools, the write to poolcount, and the pool lookups in
        /// RequireConnection, ExecuteFinally and SqlException.
        /// </summary>
        private static object lockObj = new object();
        
        /// <summary>
        /// Each connection string gets its own pool, built the first time that string is passed
        /// in.
        /// </summary>
        private static SqlConnection RequireConnection(string connectionString)
        {
            SqlConnectionPool pool;
            lock (lockObj)
            {
                if (!_sqlConnectionPools.TryGetValue(connectionString, out pool))
                {
                    pool = new SqlConnectionPool(connectionString);
                    _sqlConnectionPools[connectionString] = pool;
                    // The variable is read only when a pool is first created, and a parsable value
                    // also overwrites the static poolcount, so later pools keep it even if the
                    // variable is removed. Example: SqlPoolNum=50 gives this pool and every later
                    // one 50, while a missing or non-numeric value leaves the previous count.
                    string poolnum = System.Environment.GetEnvironmentVariable("SqlPoolNum");
                    int count;
                    if (!string.IsNullOrWhiteSpace(poolnum)&& int.TryParse(poolnum.ToString(), out count ))
                    {
                        poolcount = count;
                    }
                    pool.PoolCount = poolcount; // 防止数量超过Sql的默认Max连接池数100
                }
            }
            // Require runs after lockObj is released, so the lock covers only the dictionary
            // lookup and pool setup, not taking the connection.
            return pool.Require();
        }

        /// <summary>
        /// 默认全局配置文件连接字符串
        /// </summary>
        public static string DefaultConnectionString
        {
            get { return _defaultConnectionString; }
            // The parameterless constructor copies this value, so setting it affects only
            // instances created afterwards.
            set { _defaultConnectionString = value; }
        }
        public string ConnectionString
        {
            get { return _connectionString; }
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public SqlDataAccess() { _connectionString = _defaultConnectionString; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        public SqlDataAccess(string connectionString)
        {
            // A null string makes the pool dictionary lookup throw once a command runs, because
            // Dictionary rejects null keys.
            _connectionString = connectionString;
        }

        #endregion

        #region CreateConnection

        /// <summary>
        /// 根据指定链接字符串创建SqlConnection
        /// </summary>
        /// <param name="connectionString">链接字符串</param>
        private void CreateConnection(string connectionString)
        {
            // Creates an unopened connection held in _connection, the connection that Dispose
            // closes.
            _connection = new SqlConnection(connectionString);
        }

        #endregion

        #region CreateCommand

        /// <summary>
        /// 根据指定参数创建SqlCommand
        /// </summary>
        /// <param name="commandText">语句/存储过程名</param>
        /// <param name="commandType">类型</param>
        /// <returns>SqlCommand</returns>
        private SqlCommand CreateCommand(string commandText, CommandType commandType)
        {
            SqlCommand command = new SqlCommand
            {
                CommandText = commandText,
                CommandType = commandType
            };
            return command;
        }

        /// <summary>
        /// 创建表查询命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>SqlCommand</returns>
        public SqlCommand CreateTableCommand(string tableName)
        {
            // SqlClient rejects TableDirect, so the table is selected by a text command, its name
            // quoted as an identifier.
            return CreateCommand("SELECT * FROM " + new SqlCommandBuilder().QuoteIdentifier(tableName), CommandType.Text);
        }

        /// <summary>
        /// 创建SQL文查询命令
        /// </summary>
        /// <param name="commandText">SQL文</param>
        /// <returns>SqlCommand</returns>
        public SqlCommand CreateTextCommand(string commandText)
        {
            return CreateCommand(commandText, CommandType.Text);
        }

        /// <summary>
        /// 创建执行存储过程命令
        /// </summary>
        /// <param name="procedureName">存储过程名</param>
        /// <returns>SqlCommand</returns>
        public SqlCommand CreateStoredProcedureCommand(string procedureName)
        {
            return CreateCommand(procedureName, CommandType.StoredProcedure);
        }

        #endregion

        #region AddParameter

        /// <summary>
        /// 添加参数
        /// </summary>
        /// <param name="command">SqlCommand</param>
        /// <param name="parameter">SqlParameter</param>
        /// <returns>SqlParameter</returns>
        public SqlParameter AddParameter(SqlCommand command, SqlParameter parameter)
        {
            // The same parameter object is returned so callers can keep it and read output values
            // after execution.
            command.Parameters.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        /// <param name="command">SqlCommand</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">类型</param>
        /// <returns>SqlParameter</returns>
        protected SqlParameter AddParameter(SqlCommand command, string parameterName, SqlDbType dbType)
        {
            SqlParameter parameter = command.CreateParameter();
            parameter.ParameterName = parameterName;
            parameter.SqlDbType = dbType;
            AddParameter(command, parameter);
            return parameter;
        }

        /// <summary>
        /// 添加输入参数
        /// </summary>
        /// <param name="command">SqlCommand</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">类型</param>
        /// <param name="value">值</param>
        /// <returns>SqlParameter</returns>
        public SqlParameter AddInputParameter(SqlCommand command, string parameterName, SqlDbType dbType, object value)
        {
            SqlParameter parameter = AddParameter(command, parameterName, dbType);
            // A null Value would leave the parameter unsupplied, while DBNull.Value sends SQL
            // NULL.
            parameter.Value = value == null ? DBNull.Value : value;
            return parameter;
        }

        /// <summary>
        /// C# overload resolution picks this overload over the object one for a DateTime argument.
        /// DateTime.MinValue.Date, the value OracleDataReaderHelper.GetDateTime returns for NULL,
        /// is sent as NULL; any other value, including a time later on that same first day, is sent
        /// as is.
        /// </summary>
        public SqlParameter AddInputParameter(SqlCommand command, string parameterName, SqlDbType dbType, DateTime value)
        {
            SqlParameter parameter = AddParameter(command, parameterName, dbType);
            if (value == DateTime.MinValue.Date)
            {
                parameter.Value = DBNull.Value;
            }
            else
                parameter.Value = value;
            return parameter;
        }
      

        /// <summary>
        /// 添加输入参数
        /// </summary>
        /// <param name="command">SqlCommand</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">类型</param>
        /// <param name="value">值</param>
        /// <param name="notNull">is not null flag</param>
        /// <returns>SqlParameter</returns>
        public SqlParameter AddInputParameter(SqlCommand command, string parameterName, SqlDbType dbType, object value, bool notNull)
        {
            // notNull false ignores value and sends NULL, and notNull true sends value with null
            // replaced by an empty string. Example: (null, true) sends "", ("x", false) sends
            // NULL, ("x", true) sends "x".
            SqlParameter parameter = AddParameter(command, parameterName, dbType);
            if (!notNull)
            {
                parameter.Value = DBNull.Value;
            }
            else
            {
                if (value == null)
                    value = "";
                parameter.Value = value;
            }
            return parameter;
        }

        /// <summary>
        /// 添加输出参数
        /// </summary>
        /// <param name="command">SqlCommand</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">类型</param>
        /// <param name="size">缓冲器大小</param>
        /// <returns>SqlParameter</returns>
        public SqlParameter AddOutputParameter(SqlCommand command, string parameterName, SqlDbType dbType, int size)
        {
            // Size bounds the length of a variable-length output value; its result is read from
            // parameter.Value after execution.
            SqlParameter parameter = AddParameter(command, parameterName, dbType);
            parameter.Size = size;
            parameter.Direction = ParameterDirection.Output;
            return parameter;
        }

        /// <summary>
        /// 添加 ReturnValue 参数，ReturnValue 类型为 int，且只有一个，通常用这个表示操作是否成功
        /// </summary>
        /// <param name="command">SqlCommand</param>
        /// <param name="parameterName">参数名</param>
        /// <returns></returns>
        public SqlParameter AddReturnValueParameter(SqlCommand command, string parameterName)
        {
            SqlParameter parameter = AddParameter(command, parameterName, SqlDbType.Int);
            parameter.Direction = ParameterDirection.ReturnValue;
            return parameter;
        }

        #endregion

        #region SqlException

        /// <summary>
        /// 处理SqlException
        /// </summary>
        /// <param name="ex">SqlException</param>
        private void SqlException(SqlException ex)
        {
            // On this error code the pool of this connection string is disposed, which affects
            // every instance using it; the exception is then thrown again.
            if (ex.ErrorCode == -2146232060)
            {
                // The disposal runs under lockObj so it cannot interleave with RequireConnection
                // or ExecuteFinally using the same dictionary.
                lock (lockObj)
                {
                    _sqlConnectionPools[_connectionString].Dispose();
                }
            }
            throw ex;
        }

        /// <summary>
        /// ExecuteFinally passes its message here when no pool matches this instance's connection
        /// string.
        /// </summary>
        public void WriteLog2(string text)
        {
        }
        #endregion
       
        #region ExecuteFinally
        private void ExecuteFinally(string key ,SqlConnection conn)
        {
            // The pool is found by _connectionString, not by key, which is the command text and
            // appears only in the message.
            lock (lockObj)
            {
                if (_sqlConnectionPools.TryGetValue(_connectionString, out SqlConnectionPool pool))
                    pool.Release(conn);
                else
                {
                    WriteLog2("来了 没有进||" + "key:" + _connectionString + "||" + "keys:" + "||" + key);
                }
            }
        }
        #endregion
        #region 日志研判数据收集
        private string getParameters(SqlCommand command)
        {
            List<string> list = new List<string>();
            foreach (SqlParameter item in command.Parameters)
            {
                // Only name and value are placed in the text, and the type passed as {1} does not
                // appear. Example: @id = 5 and @name = DBNull.Value give
                // "{[@id]='5'},{[@name]=''}".
                list.Add(string.Format("{{[{0}]='{2}'}}", item.ParameterName, item.SqlDbType.ToString(), item.Value.ToString()));
            }
            return string.Join(",", list.ToArray());
        }
        #endregion

        /// <summary>
        /// 执行前
        /// </summary>
        /// <param name="command"></param>
        private void PreProceed(SqlCommand command)
        {
            try
            {
                //日志研判收集点
                if (LogAnalysisHelper.IsInfoEnabled())
                {
                    // Rules are matched against the command text, so a stored procedure is matched
                    // by its name and a text command by its full SQL.
                    PatternInterceptModuleEnum module = PatternInterceptModuleEnum.Data;
                    string methodName = command.CommandText;
                    if (LogAnalysisHelper.CheckRule(module, methodName))
                    {
                        logAnalysisMessageModel = new LogAnalysisMessageModel();
                        logAnalysisMessageModel.InterceptModuleId = module;
                        logAnalysisMessageModel.MethodName = methodName;
                        logAnalysisMessageModel.MethodArgs = getParameters(command);
                        // The start time is taken before the connection is borrowed, so the logged
                        // duration includes getting a connection from the pool.
                        logAnalysisMessageModel.CallStartTime = DateTime.Now;
                    }
                }
            }
            catch
            {
                //吞掉异常
            }
            //调整为可以传递transaction
            PreProcessTransaction(command);
        }

        private void PostProceed(string retVal)
        {
            try
            {
                //日志研判收集点
                if (LogAnalysisHelper.IsInfoEnabled())
                {
                    // The model is written only when PreProceed created one with a method name,
                    // and logging errors are swallowed so they never replace the command's result.
                    if (logAnalysisMessageModel != null && !string.IsNullOrEmpty(logAnalysisMessageModel.MethodName))
                    {
                        logAnalysisMessageModel.CallEndTime = DateTime.Now;
                        logAnalysisMessageModel.MethodReturn = retVal;
                        LogAnalysisHelper.WriteLog(logAnalysisMessageModel, false);
                    }
                }
            }
            catch
            {
                //吞掉异常
            }
        }
        /// <summary>
        /// 调整为可以传递transaction
        /// </summary>
        /// <param name="command"></param>
        private void PreProcessTransaction(SqlCommand command)
        {
            if (_transaction != null)
            {
                // ExecuteReader leaves command.Connection unchanged when a transaction is set, so
                // there the command runs on the caller's connection.
                command.Transaction = _transaction;
            }
        }



        #region ExecuteDataSet

        /// <summary>
        /// 执行查询，并返回查询结果 DataSet
        /// </summary>
        /// <returns></returns>
        public DataSet ExecuteDataSet(SqlCommand command)
        {
            PreProceed(command);
            DataSet dataSet = null;
            try
            {
                // The pooled connection stays on command.Connection so the finally block hands
                // that same object back.
                command.Connection = RequireConnection(_connectionString);
                SqlDataAdapter sqlDa = new SqlDataAdapter();
                sqlDa.SelectCommand = command;
                dataSet = new DataSet();
                // Fill leaves an already open connection open, so the connection returns to the
                // pool still open.
                sqlDa.Fill(dataSet);
            }
            catch (SqlException ex)
            {
                SqlException(ex);
            }
            finally
            {
                ExecuteFinally(command.CommandText, command.Connection);
            }
            // Reached only when no exception escaped; the summary reads e.g.
            // "dataSet.Tables.Count:2".
            PostProceed("dataSet.Tables.Count:" + (dataSet != null ? dataSet.Tables.Count.ToString() : "0"));
            return dataSet;
        }

        #endregion

        #region ExecuteDataTable

        /// <summary>
        /// 执行查询，并返回查询结果 DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable ExecuteDataTable(SqlCommand command)
        {
            PreProceed(command);
            DataTable dataTable = null;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                SqlDataAdapter sqlDa = new SqlDataAdapter();
                sqlDa.SelectCommand = command;
                dataTable = new DataTable();
                // Fill loads only the first result set into the table.
                sqlDa.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                SqlException(ex);
            }
            finally
            {
                ExecuteFinally(command.CommandText, command.Connection);
            }
            // Example summary: "dataTable.Rows.Count:15".
            PostProceed("dataTable.Rows.Count:" + (dataTable != null ? dataTable.Rows.Count.ToString() : "0"));
            return dataTable;
        }

        #endregion

        #region ExecuteReader

        /// <summary>
        /// 执行查询，并返回查询所返回的结果集
        /// </summary>
        /// <returns></returns>
        public SqlDataReader ExecuteReader(SqlCommand command)
        {
            PreProceed(command);
            SqlDataReader sqlDataReader = null;
            try
            {
                // 只有非工作单元使用，数据处理完后由调用方关闭数据库连接
                if (_transaction == null)
                {
                    command.Connection = RequireConnection(_connectionString);
                }

                // Without a transaction, CloseConnection makes closing the reader also close the
                // pooled connection; with one, Default leaves the caller's connection open for
                // further commands in the transaction.
                sqlDataReader = command.ExecuteReader(_transaction == null ? CommandBehavior.CloseConnection : CommandBehavior.Default);
            }
            catch (SqlException ex)
            {
                SqlException(ex);
            }
            finally
            {
                // A returned reader keeps its connection until the caller closes it; only without a
                // reader does the connection go back to the pool.
                if (sqlDataReader == null)
                    ExecuteFinally(command.CommandText, command.Connection);
            }
            // HasRows is read before the caller iterates; when no reader exists the summary ends
            // in "0" instead of True or False.
            PostProceed("sqlDataReader.HasRows:" + (sqlDataReader != null ? sqlDataReader.HasRows.ToString() : "0"));
            return sqlDataReader;
        }

        #endregion

        #region ExecuteScalar

        /// <summary>
        /// 执行查询，并返回查询所返回的结果集中第一行的第一列
        /// </summary>
        /// <returns></returns>
        public object ExecuteScalar(SqlCommand command)
        {
            PreProceed(command);
            object obj = null;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                // ExecuteScalar gives null when there are no rows and DBNull.Value when the first
                // column is NULL; the log text then shows "null" or an empty value.
                obj = command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                SqlException(ex);
            }
            finally
            {
                ExecuteFinally(command.CommandText, command.Connection);
            }
            PostProceed("ExecuteScalar:" + (obj != null ? obj.ToString() : "null"));
            return obj;
        }

        #endregion

        #region ExecuteNonQuery

        /// <summary>
        /// 执行Insert、Update、Delete语句
        /// </summary>
        /// <returns>受影响的行数</returns>
        public int ExecuteNonQuery(SqlCommand command)
        {
            PreProceed(command);
            // If execution throws, the method does not return at all, so a returned -1 comes from
            // ExecuteNonQuery itself, which gives -1 for statements other than INSERT, UPDATE and
            // DELETE.
            int count = -1;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                count = command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                SqlException(ex);
            }
            finally
            {
                ExecuteFinally(command.CommandText, command.Connection);
            }
            PostProceed("ExecuteNonQuery:" + count.ToString());
            return count;
        }

        #endregion

        #region IsExists

        /// <summary>
        /// 判断记录是否存在
        /// </summary>
        /// <returns>存在 True 不存在 False</returns>
        public bool IsExists(SqlCommand command)
        {
            PreProceed(command);
            bool isExists = false;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                // SingleRow limits the result to one row, enough to answer HasRows, and no column
                // values are read.
                SqlDataReader sqlDataReader = command.ExecuteReader(CommandBehavior.SingleRow);
                if (sqlDataReader != null && sqlDataReader.HasRows)
                {
                    isExists = true;
                }
                // Reader and connection are closed before the finally block hands the connection
                // back, so it returns to the pool closed; SqlConnectionPool.OnPrepareEntry reopens
                // a closed entry with the pool's connection string.
                sqlDataReader.Close();
                command.Connection.Close();
            }
            catch (SqlException ex)
            {
                SqlException(ex);
            }
            finally
            {
                ExecuteFinally(command.CommandText, command.Connection);
            }
            PostProceed("IsExists:" + isExists.ToString());
            return isExists;
        }

        #endregion

        #region IDisposable 成员

        /// <summary>
        /// 显式释放数据库连接
        /// </summary>
        public void Dispose()
        {
            // Closes only _connection, which CreateConnection sets; connections borrowed from the
            // pools by the Execute methods are not touched here.
            if (_connection != null && _connection.State != ConnectionState.Closed)
                _connection.Close();
        }

        #endregion

    }
}
