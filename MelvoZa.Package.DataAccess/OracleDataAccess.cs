/*
 * Runs Oracle SQL text and stored procedure commands through pooled connections. It keeps one
 * static OracleConnectionPool per connection string, built on first use under a shared lock. Each
 * execute method follows the same order: PreProceed records logging data and attaches any
 * transaction, then the method takes a connection from the pool for this instance's connection
 * string and runs the command. A finally block hands the connection back, and PostProceed writes
 * the log entry with a short summary of the result. Callers build commands with the Create*
 * methods and add parameters with the Add* methods before calling an execute method.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using MelvoZa.LogAnalysis;

namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// This class allows you to easily execute OracleClient stored procedures and parse output variables.
    /// </summary>
    public class OracleDataAccess : IDisposable
    {
        #region -- Field member --
        /// <summary>
        /// Static and shared by every instance. It maps each connection string to its pool, and all
        /// reads and writes to it happen under lockObj.
        /// </summary>
        private static Dictionary<string, OracleConnectionPool> _sqlConnectionPools = new Dictionary<string, OracleConnectionPool>();
        /// <summary>
        /// Set only by the default constructor. Dispose is the only member that reads it.
        /// </summary>
        private OracleConnection _connection;

        private static string _defaultConnectionString;
        private OracleTransaction _transaction;
        private string _connectionString;


        #endregion

        #region -- Connection member --

        /// <summary>
        /// Static default capacity given to each newly built pool. Once OraclePoolNum has set it,
        /// the new value also applies to every pool built later. For example, OraclePoolNum=50
        /// makes the next new pool 50, and later pools stay at 50 even if the variable is removed.
        /// </summary>
        private static int poolcount = 30;

        /// <summary>
        /// One lock object guards the pool dictionary, poolcount and pool disposal, across all
        /// instances and all connection strings.
        /// </summary>
        private static object lockObj = new object();
        /// <summary>
        /// Per instance. PreProceed fills it and the following PostProceed reads it, so it carries
        /// the method name, arguments and start time from the start of a call to its end.
        /// </summary>
        private LogAnalysisMessageModel logAnalysisMessageModel;

        /// <summary>
        /// Builds a pool for each connection string on the first call with that string; its size
        /// is fixed from then on.
        /// </summary>
        private static OracleConnection RequireConnection(string connectionString)
        {
            OracleConnectionPool pool;
            // Lookup and insert happen under one lock, so two threads using a new connection
            // string at the same time still build only one pool. The Require call on the pool runs
            // after the lock is released.
            lock (lockObj)
            {
                if (!_sqlConnectionPools.TryGetValue(connectionString, out pool))
                {
                    //创建连接池
                    pool = new OracleConnectionPool(connectionString);
                    _sqlConnectionPools[connectionString] = pool;
                    //设置连接池容量
                    string poolNumKey = Environment.GetEnvironmentVariable("OraclePoolNum");
                    // The environment variable is read only when a new pool is created, not on
                    // every request.
                    if (!string.IsNullOrWhiteSpace(poolNumKey))
                    {
                        int poolNum;
                        // A value that does not parse as an int, such as "abc", is ignored, and
                        // the current poolcount stays in place.
                        if (int.TryParse(poolNumKey.ToString(), out poolNum))
                        {
                            poolcount = poolNum;
                        }
                    }
                    // Pool size is set only when a pool is built, so changing OraclePoolNum
                    // later does not resize existing pools.
                    pool.PoolCount = poolcount;
                }
            }
            //返回连接
            return pool.Require();
        }
        #endregion

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string DefaultConnectionString
        {
            get
            {
                return _defaultConnectionString;
            }
            set
            {
                _defaultConnectionString = value;
            }
        }

        /// <summary>
        /// 创建工作单元数据库连接字符串(默认使用默认数据库连接配置)
        /// <para>注：若使用工作单元事务时，连接字符串必须指定</para>
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return _connectionString;
            }
        }


        #region -- Constructor member --

        /// <summary>
        /// Default constructor - uses the default connection string
        /// </summary>
        public OracleDataAccess()
        {
            // Takes a connection from the pool at once and keeps it in _connection. The execute
            // methods do not use it; they take their own connection for each call, from the pool
            // of the default connection string.
            _connectionString = _defaultConnectionString;
            // DefaultConnectionString must be set before this constructor runs. A null key makes
            // the dictionary lookup in RequireConnection throw ArgumentNullException.
            CreateConnection(_defaultConnectionString);
        }

        /// <summary>
        /// Alternate constructor - uses the specified database
        /// </summary>
        /// <param name="connectionString">Connection string to specific database</param>
        public OracleDataAccess(string connectionString)
        {
            // No connection is taken here. The pool for this string is built on the first execute
            // call.
            _connectionString = connectionString;
        }
        #endregion

        #region -- Public method member --

        private void CreateConnection(string connectionString)
        {
            _connection = RequireConnection(connectionString);
        }

        /// <summary>
        /// 创建命令
        /// </summary>
        /// <param name="commandText">get:执行的SQL语句或存储过程名称; set:Sql语句或存储过程名称</param>
        /// <param name="commandType">get:执行类型,并采取相应的执行方式; set:执行类型,并采取相应的执行方式</param>
        private OracleCommand CreateCommand(string commandText, CommandType commandType)
        {
            // The command has no connection yet. Each execute method attaches a pooled one just
            // before running it.
            OracleCommand command = new OracleCommand()
            {
                CommandText = commandText,
                CommandType = commandType
            };
            return command;
        }

        /// <summary>
        /// Creates a command representing the table to be queried, ready for a DataReader 
        /// </summary>
        public OracleCommand CreateTableCommand(string tableName)
        {
            // The Oracle client rejects TableDirect, so the table is selected by a text command,
            // its name quoted as an identifier (which Oracle matches case-sensitively).
            return CreateCommand("SELECT * FROM " + new OracleCommandBuilder().QuoteIdentifier(tableName), CommandType.Text);
        }

        /// <summary>
        /// 执行SQL-92语句的命令，这是最常用的方法。
        /// <para>
        /// <code>OracleCommand cmd = oda.CreateTextCommand("select * from test");
        /// OracleDataReader dr = oda.ExecuteReader(cmd);
        /// if (dr.HasRows)
        /// {
        ///    while (dr.Read())
        ///    {
        ///       Console.WriteLine(dr["UserName"]);
        ///    }
        /// }
        /// </code>
        /// </para>
        /// </summary>
        public OracleCommand CreateTextCommand(string commandText)
        {
            return CreateCommand(commandText, CommandType.Text);
        }

        /// <summary>
        /// 创建一个执行SQL存储过程的命令
        /// 调用此方法后，需要通过 command.Parameters.Add/AddInputParameter/AddOutputParameter/AddReturnValueParameter
        /// 添加命令的参数，若有返回结果，可按以下方式获取方法的执行结果： 
        /// <para>object result = cmd.Parameters["RETURN_VALUE"].Value;</para>
        /// </summary>
        public OracleCommand CreateStoredProcedureCommand(string procedureName)
        {
            return CreateCommand(procedureName, CommandType.StoredProcedure);
        }

        /// <summary>
        /// 将参数对象添加到命令参数集合中
        /// </summary>
        public OracleParameter AddParameter(OracleCommand command, OracleParameter parameter)
        {
            command.Parameters.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// 将命令参数添加到命令的参数集合中
        /// </summary>
        /// <param name="command">执行命令的实例</param>
        /// <param name="parameterName">参数名称</param>
        /// <param name="dbType">参数类型</param>
        protected OracleParameter AddParameter(OracleCommand command, string parameterName, OracleDbType dbType)
        {
            OracleParameter parameter = command.CreateParameter();
            parameter.ParameterName = parameterName;
            parameter.OracleDbType = dbType;

            AddParameter(command, parameter);
            return parameter;
        }

        /// <summary>
        /// 为当前命令未INPUT参数 添加参数到命令的参数集合中
        /// </summary>
        /// <param name="command">执行命令的实例</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">参数类型</param>
        /// <param name="Value">参数值</param>
        public OracleParameter AddInputParameter(OracleCommand command, string parameterName, OracleDbType dbType, object value)
        {
            OracleParameter parameter = AddParameter(command, parameterName, dbType);
            // A C# null becomes DBNull.Value, so the provider sends SQL NULL. Any other value is
            // passed through unchanged.
            parameter.Value = (value == null) ? DBNull.Value : value;
            return parameter;
        }

        /// <summary>
        /// 往Command中添加一个INPUT的Date类型参数
        /// </summary>
        /// <param name="command">执行命令的实例</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">参数类型</param>
        /// <param name="value">参数值</param>
        public OracleParameter AddInputParameter(OracleCommand command, string parameterName, OracleDbType dbType, DateTime value)
        {
            OracleParameter parameter = AddParameter(command, parameterName, dbType);
            // DateTime.MinValue.Date is treated as "no date". For example, default(DateTime)
            // equals it and is sent as NULL, while any other date is sent as it is.
            if (value == DateTime.MinValue.Date)
            {
                parameter.Value = DBNull.Value;
            }
            else
            {
                parameter.Value = value;
            }
            return parameter;
        }

        /// <summary>
        /// 添加NULL属性 （防止null参数不能添加到SQL语句中）
        /// </summary>
        /// <param name="command">执行命令的实例</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">参数类型</param>
        /// <param name="value">参数值</param>
        /// <param name="notNull">是否不为空</param>
        public OracleParameter AddInputParameter(OracleCommand command, string parameterName, OracleDbType dbType, object value, bool notNull)
        {
            OracleParameter parameter = AddParameter(command, parameterName, dbType);
            // With notNull true, a null value becomes an empty string and any other value is kept.
            // With notNull false, NULL is sent whatever value was passed, so ("abc", false) sends
            // NULL.
            if (notNull)
            {
                if (value == null)
                {
                    value = "";
                }
                parameter.Value = value;
            }
            else
            {
                parameter.Value = DBNull.Value;
            }
            return parameter;
        }

        /// <summary>
        /// 为命令添加一个OUTPUT类型的参数
        /// </summary>
        /// <param name="command">执行命令的实例</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">参数类型</param>
        /// <param name="size">参数长度</param>
        public OracleParameter AddOutputParameter(OracleCommand command, string parameterName, OracleDbType dbType, int size)
        {
            OracleParameter parameter = AddParameter(command, parameterName, dbType);
            // Size sets the buffer the provider reserves for the returned value, which matters for
            // variable-length types such as strings.
            parameter.Size = size;
            parameter.Direction = ParameterDirection.Output;
            return parameter;
        }

        /// <summary>
        /// 为返回的结果值，添加一个反回值参数
        /// </summary>
        /// <param name="command">执行命令的实例</param>
        /// <param name="parameterName">参数名称</param>
        public OracleParameter AddReturnValueParameter(OracleCommand command, string parameterName)
        {
            OracleParameter parameter = AddParameter(command, parameterName, OracleDbType.Int32);
            // The return-value parameter is always typed Int32, so a function returning any other
            // type needs a parameter built with AddParameter instead.
            parameter.Direction = ParameterDirection.ReturnValue;
            return parameter;
        }



        #endregion

        #region -- try ... catch exceptions member --
        /// <summary>
        /// Generic exception handler for OracleClient calls
        /// </summary>
        /// <param name="ex">SqlException erroring out</param>
        private void OracleException(OracleException ex)
        {
            //提示网络异常，需要重启程序
            if (ex.Number == -2146232008 || ex.Number == 12541)
            {
                //销毁连接池
                lock (lockObj)
                {
                    // Only the two error numbers tested above lead here. The pool for this
                    // instance's connection string is disposed under the shared lock. For any
                    // other error number, the exception is only rethrown.
                    _sqlConnectionPools[_connectionString].Dispose();
                }
            }

            //跳出系统，转至系统默认错误提示处理
            throw ex;
        }

        /// <summary>
        /// Returns conn to the pool registered for this instance's connection string, under the
        /// lock. If no pool is registered under that string, the connection is not handed back.
        /// </summary>
        private void ExecuteFinally(string key, OracleConnection conn)
        {
            lock (lockObj)
            {
                if (_sqlConnectionPools.TryGetValue(_connectionString, out OracleConnectionPool pool))
                {
                    //释放连接
                    pool.Release(conn);
                }
            }
        }
        #endregion 


        #region -- log parameter member --
        private string getParameters(OracleCommand command)
        {
            List<string> _commandParam = new List<string>();

            foreach (OracleParameter parameter in command.Parameters)
            {
                // Each parameter is formatted as {[name]='value'}. For example, P_ID=5 and a
                // DBNull P_NAME give {[P_ID]='5'},{[P_NAME]=''}. A parameter whose Value is null
                // makes ToString throw, and PreProceed's catch swallows that.
                _commandParam.Add($"{{[{parameter.ParameterName}]='{parameter.Value.ToString()}'}}");
            }

            return string.Join(",", _commandParam.ToArray());
        }
        #endregion

        #region -- log member --

        private void PreProceed(OracleCommand command)
        {
            // Any exception from logging is swallowed, so a logging failure never stops the
            // command from running.
            try
            {
                if (LogAnalysisHelper.IsInfoEnabled())
                {
                    //3.1 分析规则
                    PatternInterceptModuleEnum moduleEnum = PatternInterceptModuleEnum.OracleDataAccess;
                    string methodName = command.CommandText;
                    // The command text, which is the SQL or the procedure name, is matched against
                    // the log analysis rules. Only commands that match start a new log record with
                    // their arguments and start time.
                    if (LogAnalysisHelper.CheckRule(moduleEnum, methodName))
                    {
                        logAnalysisMessageModel = new LogAnalysisMessageModel();
                        logAnalysisMessageModel.InterceptModuleId = moduleEnum;
                        logAnalysisMessageModel.MethodName = methodName;
                        logAnalysisMessageModel.MethodArgs = getParameters(command);
                        logAnalysisMessageModel.CallStartTime = DateTime.Now;
                    }
                }
            }
            catch
            {
            }

            // Attaching the transaction sits outside the try, so it happens even when the logging
            // step throws.
            PreProcessTransaction(command);
        }

        private void PostProceed(string retVal)
        {
            try
            {
                // Writes a record only if logging is still enabled and a model with a method name
                // exists. The end time is taken here, after the connection has been released.
                if (LogAnalysisHelper.IsInfoEnabled() && logAnalysisMessageModel != null && !string.IsNullOrEmpty(logAnalysisMessageModel.MethodName))
                {
                    //6.1 记录返回时间
                    logAnalysisMessageModel.CallEndTime = DateTime.Now;
                    //6.2 设置返回值
                    logAnalysisMessageModel.MethodReturn = retVal;
                    //6.3 输出到日志分析组件
                    LogAnalysisHelper.WriteLog(logAnalysisMessageModel, false);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region -- ### Transaction pre-process member ### --

        private void PreProcessTransaction(OracleCommand command)
        {
            if (_transaction != null)
            {
                // When a transaction is set, the command is enlisted in it. With none, the command
                // runs on its own.
                command.Transaction = _transaction;
            }
        }

        #endregion



        #region -- ### Execute method member ### --

        /// <summary>
        /// 执行查询语句，返回 DataSet，这个方法是使用 OracleDataReader 的不二选择
        /// </summary>
        public DataSet ExecuteDataSet(OracleCommand command)
        {
            // Logging starts before the connection is taken, so the logged duration includes the
            // wait for a pooled connection.
            PreProceed(command);
            DataSet dataSet = null;
            try
            {
                // Each call takes its own connection from the pool for _connectionString and
                // stores it on the command. The finally block hands it back.
                command.Connection = RequireConnection(_connectionString);
                OracleDataAdapter adapter = new OracleDataAdapter();
                adapter.SelectCommand = command;
                dataSet = new DataSet();
                // The connection is already open, and an adapter leaves an open connection open
                // after Fill, so the connection stays usable for the pool.
                adapter.Fill(dataSet);
            }
            catch (OracleException ex)
            {
                // The handler always rethrows, so after an OracleException the method never
                // reaches PostProceed or the return. Only the finally block runs.
                OracleException(ex);
            }
            finally
            {
                ExecuteFinally(_connectionString, command.Connection);
            }
            // Logs a summary such as "dataSet.Tables.Count:2", or a count of 0 when no DataSet was
            // made.
            PostProceed($"dataSet.Tables.Count:{(dataSet != null ? dataSet.Tables.Count.ToString() : "0")}");

            return dataSet;
        }


        /// <summary>
        /// 执行查询语句，返回 DataTable, 这个方法是使用 OracleDataTable 的不二选择
        /// </summary>
        public DataTable ExecuteDataTable(OracleCommand command)
        {
            PreProceed(command);
            DataTable dataTable = null;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                OracleDataAdapter adapter = new OracleDataAdapter();
                adapter.SelectCommand = command;
                dataTable = new DataTable();
                // Fill loads only the first result set into the table. For example, a query
                // returning 10 rows is then logged as "dataTable.Rows.Count:10".
                adapter.Fill(dataTable);
            }
            catch (OracleException ex)
            {
                OracleException(ex);
            }
            finally
            {
                ExecuteFinally(_connectionString, command.Connection);
            }
            PostProceed($"dataTable.Rows.Count:{(dataTable != null ? dataTable.Rows.Count.ToString() : "0")}");
            return dataTable;
        }

        /// <summary>
        /// 执行查询语句 	
        /// </summary>
        public OracleDataReader ExecuteReader(OracleCommand command)
        {
            PreProceed(command);
            // The connection is taken outside the try, so a failure while getting it is not passed
            // to the OracleException handler.
            command.Connection = RequireConnection(_connectionString);
            OracleDataReader sqlDataReader = null;
            try
            {
                // With CloseConnection, closing the returned reader also closes its connection.
                // The caller owns the reader and must close it.
                sqlDataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (OracleException ex)
            {
                OracleException(ex);
            }
            finally
            {
                // A returned reader keeps its connection until the caller closes it; only without a
                // reader does the connection go back to the pool.
                if (sqlDataReader == null)
                    ExecuteFinally(_connectionString, command.Connection);
            }
            // HasRows is read before the reader is returned, so the log shows whether the query
            // found anything.
            PostProceed($"sqlDataReader.HasRows:{(sqlDataReader != null ? sqlDataReader.HasRows.ToString() : "0")}");
            return sqlDataReader;
        }

        /// <summary>
        /// 执行无返回值得SQL语句查询，例如：检查数据库用户名是否已存在
        /// </summary>
        public object ExecuteScalar(OracleCommand command)
        {
            PreProceed(command);
            object scalar = null;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                // Returns the first column of the first row. That is null when there are no rows,
                // and DBNull.Value when the value is NULL, which is logged as an empty string
                // after "ExecuteScalar:".
                scalar = command.ExecuteScalar();
            }
            catch (OracleException ex)
            {
                OracleException(ex);
            }
            finally
            {
                ExecuteFinally(_connectionString, command.Connection);
            }
            PostProceed($"ExecuteScalar:{(scalar != null ? scalar.ToString() : "null")}");
            return scalar;
        }

        /// <summary>
        /// 执行INSERT,UPDATE,DELETE语句，返回值为该语句所影响的行数 
        /// </summary>
        public int ExecuteNonQuery(OracleCommand command)
        {
            PreProceed(command);
            // Any exception from the command is rethrown, so the -1 start value never reaches the
            // caller through a normal return.
            int returnValue = -1;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                returnValue = command.ExecuteNonQuery();
            }
            catch (OracleException ex)
            {
                OracleException(ex);
            }
            finally
            {
                ExecuteFinally(_connectionString, command.Connection);
            }
            PostProceed($"ExecuteNonQuery:{returnValue}");
            return returnValue;
        }

        /// <summary>
        /// 检查一个命令所指定记录是否已经存在。
        /// <para>该方法仅适用于为 CommandType.Text类型的命令实例调用。</para>
        /// </summary>
        public bool IsExists(OracleCommand command)
        {
            PreProceed(command);
            bool result = false;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                // SingleRow fetches at most one row, and only HasRows is checked. For example, a
                // WHERE clause matching three rows still just returns true.
                OracleDataReader rdr = command.ExecuteReader(CommandBehavior.SingleRow);
                if (rdr != null && rdr.HasRows)
                {
                    result = true;
                }
                // The reader is closed before the finally block returns the connection to the
                // pool, so the connection goes back with no open reader.
                rdr.Close();
            }
            catch (OracleException ex)
            {
                OracleException(ex);
            }
            finally
            {
                ExecuteFinally(_connectionString, command.Connection);
            }
            PostProceed($"IsExists:{result.ToString()}");
            return result;
        }

        #endregion


        /// <summary>
        /// Clean up any open connections
        /// </summary>
        public void Dispose()
        {
            // Closes only the connection the default constructor took. Instances built with a
            // connection string hold none, and connections used by the execute methods are already
            // handled by ExecuteFinally.
            if (_connection != null && _connection.State != ConnectionState.Closed)
                _connection.Close();
        }
    }
}
