/*
 * Builds MySQL commands and runs them on connections drawn from a static map of pools keyed by
 * connection string. Callers create a command with one of the Create*Command methods, attach
 * values with the Add*Parameter methods, and then pass it to an Execute method. Each Execute
 * method calls PreProceed to capture log data and attach any transaction, and takes a connection
 * from RequireConnection. It then runs the command and, in all but ExecuteReader, returns the
 * connection through ExecuteFinally in a finally block; most then call PostProceed to finish the
 * log record. The pool map and its lock are shared by every instance, while the log model belongs
 * to one instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using MySql.Data.MySqlClient;
using MelvoZa.Package.Log;
using MelvoZa.LogAnalysis;

namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// Runs MySQL commands over process-wide connection pools, one per connection string, and logs
    /// timing and arguments when analysis logging is on.
    /// </summary>
    public class MySqlDataAccess : IDisposable
    {
        /// <summary>
        /// Assigned as PoolCount to every pool that RequireConnection creates, whatever its
        /// connection string.
        /// </summary>
        private static readonly int poolcount = 100;

        /// <summary>
        /// Shared by all instances and threads; every read and write goes through lockObj because
        /// Dictionary is not safe for concurrent use.
        /// </summary>
        private static Dictionary<string, MySqlConnectionPool> _mySqlConnectionPools = new Dictionary<string, MySqlConnectionPool>();
        private MySqlConnection _connection;
        private MySqlTransaction _transaction;

        private string _connectionString;
        private static string _defaultConnectionString;
        /// <summary>
        /// Guards _mySqlConnectionPools both when a pool is added and when ExecuteFinally looks one
        /// up to release a connection.
        /// </summary>
        static object lockObj = new object();
        /// <summary>
        /// Set by PreProceed and read by PostProceed on the same instance, so the two must run in
        /// that order around one command.
        /// </summary>
        LogAnalysisMessageModel logAnalysisMessageModel;

        /// <summary>
        /// Each connection string gets its own pool, created under the lock the first time that
        /// string is seen.
        /// </summary>
        private static MySqlConnection RequireConnection(string connectionString)
        {
            MySqlConnectionPool pool;
            lock (lockObj)
            {
                if (!_mySqlConnectionPools.TryGetValue(connectionString, out pool))
                {
                    pool = new MySqlConnectionPool(connectionString);
                    pool.PoolCount = poolcount;
                    _mySqlConnectionPools[connectionString] = pool;
                }

            }
            // Require runs outside the lock, so only the map lookup and insert are serialized. The
            // key is the exact string, so two strings that differ only in spacing or option order
            // get separate pools.
            var conn = pool.Require();
            return conn;
        }

        public static string DefaultConnectionString
        {
            get { return _defaultConnectionString; }
            set { _defaultConnectionString = value; }
        }

        public string ConnectionString
        {
            get { return _connectionString; }
        }

        public MySqlDataAccess()
        {
            // Copies the static default when the instance is built; changing
            // DefaultConnectionString later does not affect instances that already exist.
            _connectionString = _defaultConnectionString;
        }

        public MySqlDataAccess(string connectionString)
        {
            _connectionString = connectionString;
        }

        private void CreateConnection(string connectionString)
        {
            _connection = new MySqlConnection(connectionString);
        }

        private MySqlCommand CreateCommand(string commandText, CommandType commandType)
        {
            return new MySqlCommand
            {
                CommandText = commandText,
                CommandType = commandType
            };
        }

        public MySqlCommand CreateTableCommand(string tableName)
        {
            return CreateCommand(tableName, CommandType.TableDirect);
        }

        public MySqlCommand CreateTextCommand(string commandText)
        {
            return CreateCommand(commandText, CommandType.Text);
        }

        public MySqlCommand CreateStoredProcedureCommand(string procedureName)
        {
            return CreateCommand(procedureName, CommandType.StoredProcedure);
        }

        public MySqlParameter AddParameter(MySqlCommand command, MySqlParameter parameter)
        {
            command.Parameters.Add(parameter);
            return parameter;
        }

        protected MySqlParameter AddParameter(MySqlCommand command, string parameterName, MySqlDbType dbType)
        {
            MySqlParameter parameter = command.CreateParameter();
            parameter.ParameterName = parameterName;
            parameter.MySqlDbType = dbType;
            AddParameter(command, parameter);
            return parameter;
        }

        public MySqlParameter AddInputParameter(MySqlCommand command, string parameterName, MySqlDbType dbType, object value)
        {
            MySqlParameter parameter = AddParameter(command, parameterName, dbType);
            // Maps a C# null to DBNull.Value, which is how ADO.NET represents SQL NULL.
            parameter.Value = value == null ? DBNull.Value : value;
            return parameter;
        }

        public MySqlParameter AddInputParameter(MySqlCommand command, string parameterName, MySqlDbType dbType, DateTime value)
        {
            MySqlParameter parameter = AddParameter(command, parameterName, dbType);
            // DateTime.MinValue.Date is the value MongoDataReaderHelper.GetDateTime returns for a
            // NULL column, so a date read that way and written back is stored as NULL again; any
            // other date is sent unchanged.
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

        public MySqlParameter AddInputParameter(MySqlCommand command, string parameterName, MySqlDbType dbType, object value, bool notNull)
        {
            MySqlParameter parameter = AddParameter(command, parameterName, dbType);

            // When notNull is true, a null value becomes an empty string, so the column never
            // receives NULL. When notNull is false, the supplied value is ignored and NULL is
            // always sent.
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

        public MySqlParameter AddOutputParameter(MySqlCommand command, string parameterName, MySqlDbType dbType, int size)
        {
            MySqlParameter parameter = AddParameter(command, parameterName, dbType);
            // Size tells the provider how much room to allow for a variable-length output value.
            parameter.Size = size;
            parameter.Direction = ParameterDirection.Output;
            return parameter;
        }

        public MySqlParameter AddReturnValueParameter(MySqlCommand command, string parameterName)
        {
            // The return value parameter is always typed Int32.
            MySqlParameter parameter = AddParameter(command, parameterName, MySqlDbType.Int32);
            parameter.Direction = ParameterDirection.ReturnValue;
            return parameter;
        }

        /// <summary>
        /// Returns the connection to the pool with no key, then rethrows the same exception object;
        /// because it uses throw ex, the stack trace restarts at this method.
        /// </summary>
        private void SqlException(MySqlException ex, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            ExecuteFinally(null, conn);
            throw ex;
        }

        public void WriteLog2(string text)
        {
            LogManager.Info(text, null);
        }

        private void ExecuteFinally(string key, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            lock (lockObj)
            {
                // The pool is found by this instance's _connectionString, the same key
                // RequireConnection used, so the connection goes back to the pool it came from.
                // The key argument only appears in the log line written when no pool exists.
                if (_mySqlConnectionPools.TryGetValue(_connectionString, out MySqlConnectionPool pool))
                {
                    pool.Release(conn);
                }
                else
                {
                    WriteLog2("来了 没有进||key:||keys:||" + key);
                }
            }
        }

        #region 写日志


        //写日志时 获取所有参数
        private string getParameters(MySqlCommand command)
        {
            List<string> ls = new List<string>();
            foreach (MySqlParameter p in command.Parameters)
            {
                // A parameter @id with value 5 yields {[@id]='5'}; with a second parameter @name =
                // x, the joined result is {[@id]='5'},{[@name]='x'}.
                ls.Add(string.Format("{{[{0}]='{2}'}}", p.ParameterName, p.MySqlDbType.ToString(), p.Value.ToString()));
            }
            return string.Join(",", ls.ToArray());
        }
        private void PreProceed(MySqlCommand command)
        {
            //保存调用信息:方法名 参数:名称 类型 值  呼叫时间
            try
            {
                //写日志
                if (LogAnalysisHelper.IsInfoEnabled())
                {
                    PatternInterceptModuleEnum patternInterceptModuleEnum = PatternInterceptModuleEnum.MySql;
                    //取到SQL 文本信息
                    string sqlText = command.CommandText;
                    //符合要求:记录
                    if (LogAnalysisHelper.CheckRule(patternInterceptModuleEnum, sqlText))
                    {
                        // A record is made only when info logging is on and CheckRule accepts the
                        // SQL text. Any exception while building it is swallowed, so logging
                        // cannot stop the command from running.
                        logAnalysisMessageModel = new LogAnalysisMessageModel();
                        logAnalysisMessageModel.InterceptModuleId = patternInterceptModuleEnum;
                        logAnalysisMessageModel.MethodName = sqlText;
                        logAnalysisMessageModel.MethodArgs = getParameters(command);
                        logAnalysisMessageModel.CallStartTime = DateTime.Now;
                    }

                }
            }
            catch
            {
                //ignore
            }
            // Called outside the try, so the transaction is attached even when log capture throws.
            PreProcessTransaction(command);
        }
        //log
        private void PostProceed(string retVal)
        {
            try
            {
                // Writes only when PreProceed has built a model with a non-empty MethodName; any
                // failure while writing is swallowed.
                if (LogAnalysisHelper.IsInfoEnabled() && null != logAnalysisMessageModel && !string.IsNullOrEmpty(logAnalysisMessageModel.MethodName))
                {
                    logAnalysisMessageModel.CallEndTime = DateTime.Now;
                    logAnalysisMessageModel.MethodReturn = retVal;

                    LogAnalysisHelper.WriteLog(logAnalysisMessageModel, false);
                }
            }
            catch
            {
                //ignore
            }
        }
        #endregion

        private void PreProcessTransaction(MySqlCommand command)
        {
            if (_transaction != null)
            {
                // The command joins the instance's transaction only when one is set; otherwise it
                // runs on its own pooled connection.
                command.Transaction = _transaction;
            }
        }

        public MySqlDataReader ExecuteReader(MySqlCommand command)
        {
            PreProceed(command);
            MySqlDataReader reader = null;
            try
            {
                // With a transaction, the command keeps the connection it already has; without
                // one, it takes a pooled connection.
                if (_transaction == null)
                {
                    command.Connection = RequireConnection(_connectionString);
                }

                // CloseConnection closes the connection when the caller closes the reader. The
                // connection is not passed to ExecuteFinally here, so the caller owns the reader
                // and must close it.
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (MySqlException ex)
            {
                SqlException(ex, command.Connection);
            }
            // HasRows is read before the reader is returned; a null reader is logged as 0.
            PostProceed("sqlDataReader.HasRows:" + (reader != null ? reader.HasRows.ToString() : "0"));
            return reader;
        }

        public object ExecuteScalar(MySqlCommand command)
        {
            PreProceed(command);
            object returnValue = null;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                returnValue = command.ExecuteScalar();
            }
            catch (MySqlException ex)
            {
                SqlException(ex, command.Connection);
            }
            finally
            {
                // Runs on both success and failure, returning the connection to the pool with the
                // command text as the log key.
                ExecuteFinally(command.CommandText, command.Connection);
            }
            PostProceed("ExecuteScalar:" + (returnValue != null ? returnValue.ToString() : "null"));
            return returnValue;
        }

        public int ExecuteNonQuery(MySqlCommand command)
        {
            PreProceed(command);

            int effectCount = -1;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                effectCount = command.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                SqlException(ex, command.Connection);
            }
            finally
            {
                // Runs on both success and failure, returning the connection to the pool;
                // effectCount stays -1 only if execution did not finish.
                ExecuteFinally(command.CommandText, command.Connection);
            }
            PostProceed("ExecuteNonQuery:" + effectCount.ToString());
            return effectCount;
        }

        public DataTable ExecuteDataTable(MySqlCommand command)
        {
            PreProceed(command);

            // Starts empty; Fill adds both the columns and the rows from the result set.
            DataTable dt = new DataTable();
            try
            {
                command.Connection = RequireConnection(_connectionString);
                MySqlDataAdapter adpt = new MySqlDataAdapter(command);
                adpt.Fill(dt);
            }
            catch (MySqlException ex)
            {
                SqlException(ex, command.Connection);
            }
            finally
            {
                ExecuteFinally(command.CommandText, command.Connection);
            }
            return dt;
        }


        public bool IsExists(MySqlCommand command)
        {

            PreProceed(command);
            bool returnValue = false;
            try
            {
                command.Connection = RequireConnection(_connectionString);
                // SingleRow asks for at most one row, because only whether a row exists matters
                // here.
                MySqlDataReader reader = command.ExecuteReader(CommandBehavior.SingleRow);

                // True when the query returns at least one row; no column values are read.
                if (reader != null && reader.HasRows)
                {
                    returnValue = true;
                }

                reader.Close();
                // The reader and connection are closed here, and the finally block then passes the
                // connection back to its pool.
                command.Connection.Close();
            }
            catch (MySqlException ex)
            {
                SqlException(ex, command.Connection);
            }
            finally
            {
                ExecuteFinally(command.CommandText, command.Connection);
            }
            PostProceed("IsExists:" + returnValue.ToString());
            return returnValue;
        }

        public void Dispose()
        {
            // Closes only _connection, which only CreateConnection sets; the pooled connections
            // used by the Execute methods are returned through ExecuteFinally instead.
            if (_connection != null && _connection.State != ConnectionState.Closed)
            {
                _connection.Close();
            }
        }
    }
}
