/*
 * Runs SQL Server commands through SqlClient, either on a fresh connection per call or on the
 * connection of an open transaction. Outside a transaction, every execute method builds a new
 * SqlConnection from the stored connection string, opens it and closes it afterwards; a reader
 * closes it only when the reader is closed. The parameterless constructor also takes a connection
 * for DefaultConnectionString from a static per-string MongoConnectionPool. Transactions start
 * only on that connection, and while one is open each execute method runs its command there.
 * Dispose closes that connection.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// 数据库访问
    /// </summary>
    public class MongoDataAccess : IDisposable
    {
        #region 静态字段

        /// <summary>
        /// 连接池
        /// </summary>
        private static readonly Dictionary<string, MongoConnectionPool> _poolDict = new Dictionary<string, MongoConnectionPool>();

        #endregion

        #region 静态属性

        /// <summary>
        /// 默认数据库链接字符串
        /// </summary>
        private static string _defaultConnectionString;
        /// <summary>
        /// 默认数据库链接字符串
        /// </summary>
        public static string DefaultConnectionString
        {
            get { return _defaultConnectionString; }
            set
            {
                // Shared by all instances and read only by the parameterless constructor, so a
                // change affects only instances built afterwards.
                _defaultConnectionString = value;
            }
        }

        #endregion

        #region 数据成员

        /// <summary>
        /// 数据库连接
        /// </summary>
        private SqlConnection _connection;

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        private readonly string _connectionString;

        /// <summary>
        /// 数据库事务
        /// </summary>
        private SqlTransaction _transaction;

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return _connectionString;
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构建数据库访问类
        /// </summary>
        public MongoDataAccess()
        {
            // The stored string and the pooled connection both come from the static default as it
            // is now; an unset default reaches the pool lookup as null.
            _connectionString = _defaultConnectionString;
            CreateConnection(_defaultConnectionString);
        }
        /// <summary>
        /// 构建数据库访问类
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        public MongoDataAccess(string connectionString)
        {
            // Only the string is stored and _connection stays null, so transactions need an
            // instance made by the parameterless constructor.
            _connectionString = connectionString;
        }

        /// <summary>
        /// 构建数据库连接
        /// </summary>
        private void CreateConnection(string connectionString)
        {
            _connection = RequireConnection(connectionString);
        }

        #endregion

        #region 命令方法

        /// <summary>
        /// 创建数据库命令
        /// </summary>
        /// <param name="commandText">查询语句</param>
        /// <param name="commandType">查询语句类型</param>
        /// <returns>数据库命令</returns>
        private SqlCommand CreateCommand(string commandText, CommandType commandType)
        {
            // The command gets no connection here; each execute method assigns one when it runs,
            // so a command can be built before or after a transaction starts.
            SqlCommand command = new SqlCommand { CommandText = commandText, CommandType = commandType };
            return command;
        }
        /// <summary>
        /// 创建表查询命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>查询命令</returns>
        public SqlCommand CreateTableCommand(string tableName)
        {
            // SqlClient rejects TableDirect, so the table is selected by a text command, its name
            // quoted as an identifier.
            return CreateCommand("SELECT * FROM " + new SqlCommandBuilder().QuoteIdentifier(tableName), CommandType.Text);
        }
        /// <summary>
        /// 创建文本查询命令
        /// </summary>
        /// <param name="commandText">文本查询语句</param>
        /// <returns>查询命令</returns>
        public SqlCommand CreateTextCommand(string commandText)
        {
            return CreateCommand(commandText, CommandType.Text);
        }
        /// <summary>
        /// 创建存储过程调用命令
        /// </summary>
        /// <param name="procedureName">存储过程名</param>
        /// <returns>数据库命令</returns>
        public SqlCommand CreateStoredProcedureCommand(string procedureName)
        {
            // The procedure name becomes the command text, and CommandType.StoredProcedure makes
            // SqlClient call it by name.
            return CreateCommand(procedureName, CommandType.StoredProcedure);
        }

        #endregion

        #region 参数方法

        /// <summary>
        /// 添加参数到上下文
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <param name="parameter">参数</param>
        /// <returns></returns>
        public SqlParameter AddParameter(SqlCommand command, SqlParameter parameter)
        {
            // Returns the same object so callers can keep it and read output values after
            // execution.
            command.Parameters.Add(parameter);
            return parameter;
        }
        /// <summary>
        /// 添加参数到上下文
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns></returns>
        protected SqlParameter AddParameter(SqlCommand command, string parameterName, SqlDbType dbType)
        {
            // CreateParameter on a SqlCommand yields a SqlParameter; setting SqlDbType also sets
            // the matching DbType.
            SqlParameter parameter = command.CreateParameter();
            parameter.ParameterName = parameterName;
            parameter.SqlDbType = dbType;
            AddParameter(command, parameter);
            return parameter;
        }
        /// <summary>
        /// 添加输入参数到上下文
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">数据库类型</param>
        /// <param name="value">值</param>
        /// <returns></returns>
        public SqlParameter AddInputParameter(SqlCommand command, string parameterName, SqlDbType dbType, object value)
        {
            SqlParameter parameter = AddParameter(command, parameterName, dbType);
            // A null value becomes DBNull.Value so the parameter is sent as SQL NULL.
            parameter.Value = value == null ? DBNull.Value : value;
            return parameter;
        }

        /// <summary>
        /// 添加输入参数
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="dbType">Type of the db.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public SqlParameter AddInputParameter(SqlCommand command, string parameterName, SqlDbType dbType, DateTime value)
        {
            SqlParameter parameter = AddParameter(command, parameterName, dbType);
            // A DateTime argument picks this overload over the object one. DateTime.MinValue.Date
            // is what DataReaderHelper.GetDateTime returns for a NULL column, so a value read that
            // way is written back as NULL; any other value is sent as given.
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
        /// 添加输入参数
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="dbType">Type of the db.</param>
        /// <param name="value">The value.</param>
        /// <param name="notNull">if set to <c>true</c> [not null].</param>
        /// <returns></returns>
        public SqlParameter AddInputParameter(SqlCommand command, string parameterName, SqlDbType dbType, object value, bool notNull)
        {
            SqlParameter parameter = AddParameter(command, parameterName, dbType);
            // With notNull true, null is replaced by an empty string, so a null name is stored as
            // '' rather than NULL. With notNull false the value argument is not used and NULL is
            // always sent, so passing 5 with false still stores NULL.
            if (notNull)
            {
                if (value == null)
                    value = "";

                parameter.Value = value;
            }
            else
            {
                parameter.Value = DBNull.Value;
            }
            return parameter;
        }

        /// <summary>
        /// 添加输出参数到上下文
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <param name="parameterName">参数名</param>
        /// <param name="dbType">数据库类型</param>
        /// <param name="size">参数大小</param>
        /// <returns></returns>
        public SqlParameter AddOutputParameter(SqlCommand command, string parameterName, SqlDbType dbType, int size)
        {
            SqlParameter parameter = AddParameter(command, parameterName, dbType);
            // Size bounds the output buffer for variable-length types. The value is on the
            // parameter after execution, and with a reader only after the reader is closed.
            parameter.Size = size;
            parameter.Direction = ParameterDirection.Output;
            return parameter;
        }
        /// <summary>
        /// 添加返回参数到上下文
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <param name="parameterName">参数名</param>
        /// <returns></returns>
        public SqlParameter AddReturnValueParameter(SqlCommand command, string parameterName)
        {
            // SqlDbType.Int because a SQL Server procedure's return value is an integer.
            SqlParameter parameter = AddParameter(command, parameterName, SqlDbType.Int);
            parameter.Direction = ParameterDirection.ReturnValue;
            return parameter;
        }

        #endregion

        #region 执行方法

        /// <summary>
        /// 处理事务
        /// </summary>
        /// <param name="command">数据库命令</param>
        private void PreProcessTransaction(SqlCommand command)
        {
            // SqlClient requires a command on a connection with a pending transaction to carry
            // that transaction. Each execute method then also sets the command's connection to the
            // transaction's, since the two must match.
            if (_transaction != null)
            {
                command.Transaction = _transaction;
            }
        }
        /// <summary>
        /// 执行命令并返回DataSet
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <returns>DataSet</returns>
        public DataSet ExecuteDataSet(SqlCommand command)
        {
            PreProcessTransaction(command);
            DataSet resultDataSet = null;
            try
            {
                // Outside a transaction, a new connection is made from the stored string for each
                // call and closed in finally, even if Fill throws.
                command.Connection = _transaction == null ? new SqlConnection(_connectionString) : _transaction.Connection;
                // The connection is opened before Fill, so Fill leaves it open and closing falls
                // to the finally block.
                if (_transaction == null)
                    command.Connection.Open();
                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                dataAdapter.SelectCommand = command;
                resultDataSet = new DataSet();
                // Each result set becomes a table in the DataSet, named Table, Table1 and so on.
                dataAdapter.Fill(resultDataSet);
            }
            finally
            {
                // Inside a transaction the connection belongs to the transaction and is left open.
                if (_transaction == null)
                    command.Connection.Close();
            }

            return resultDataSet;
        }
        /// <summary>
        /// 执行命令并返回DataTable
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <returns>DataTable</returns>
        public DataTable ExecuteDataTable(SqlCommand command)
        {
            PreProcessTransaction(command);
            DataTable resultTable = null;
            try
            {
                // Same connection choice as ExecuteDataSet: a new connection per call, or the
                // transaction's.
                command.Connection = _transaction == null ? new SqlConnection(_connectionString) : _transaction.Connection;
                if (_transaction == null)
                    command.Connection.Open();
                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                dataAdapter.SelectCommand = command;
                resultTable = new DataTable();
                // Only the first result set is loaded into the table.
                dataAdapter.Fill(resultTable);
            }
            finally
            {
                if (_transaction == null)
                    command.Connection.Close();
            }
            return resultTable;
        }
        /// <summary>
        /// 执行命令并返回DataReader
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader ExecuteReader(SqlCommand command)
        {
            PreProcessTransaction(command);
            if (_transaction == null)
            {
                // This per-call connection is not kept by the instance; only the returned reader
                // holds it, and CloseConnection closes it when the caller closes the reader.
                command.Connection = new SqlConnection(_connectionString);
                command.Connection.Open();
            }
            else
            {
                // In a transaction the reader runs on the transaction's connection, which stays
                // open after the reader closes. Unless the connection string enables
                // MultipleActiveResultSets, the reader must be closed before the next command on
                // that connection.
                command.Connection = _transaction.Connection;
            }

            SqlDataReader reader = null;
            try
            {
                // If execution fails outside a transaction, nothing owns the connection yet, so it
                // is closed here before the exception is rethrown.
                reader = command.ExecuteReader(_transaction == null ? CommandBehavior.CloseConnection : CommandBehavior.Default);
            }
            catch (Exception ex)
            {
                if (_transaction == null)
                    command.Connection.Close();
                throw ex;
            }

            return reader;
        }
        /// <summary>
        /// 执行命令并返回单值
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <returns>执行结果</returns>
        public object ExecuteScalar(SqlCommand command)
        {
            PreProcessTransaction(command);
            object returnValue;
            if (_transaction == null)
            {
                try
                {
                    // The connection is created inside try, so finally closes it both on success
                    // and when Open or the command throws.
                    command.Connection = new SqlConnection(_connectionString);
                    command.Connection.Open();
                    // Returns the first column of the first row: null when there are no rows,
                    // DBNull.Value when that value is NULL.
                    returnValue = command.ExecuteScalar();
                }
                finally
                {
                    command.Connection.Close();
                }
            }
            else
            {
                // Within a transaction the command joins the open connection and nothing is
                // closed.
                command.Connection = _transaction.Connection;
                returnValue = command.ExecuteScalar();
            }
            return returnValue;
        }
        /// <summary>
        /// 执行命令并返回受影响操作条数
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <returns>受影响操作条数</returns>
        public int ExecuteNonQuery(SqlCommand command)
        {
            PreProcessTransaction(command);
            int affectRows;
            if (_transaction == null)
            {
                try
                {
                    command.Connection = new SqlConnection(_connectionString);
                    command.Connection.Open();
                    // Rows affected by INSERT, UPDATE and DELETE statements; -1 for other
                    // statement types.
                    affectRows = command.ExecuteNonQuery();
                }
                finally
                {
                    command.Connection.Close();
                }
            }
            else
            {
                command.Connection = _transaction.Connection;
                affectRows = command.ExecuteNonQuery();
            }
            return affectRows;
        }

        /// <summary>
        /// 判断是否存在记录
        /// </summary>
        /// <param name="command">命令</param>
        /// <returns>true/false</returns>
        public bool IsExists(SqlCommand command)
        {
            PreProcessTransaction(command);
            bool isExists = false;
            SqlDataReader reader;
            if (_transaction == null)
            {
                try
                {
                    command.Connection = new SqlConnection(_connectionString);
                    command.Connection.Open();
                    // SingleRow tells the provider at most one row is needed, since only HasRows
                    // is checked. HasRows is true when the first result set has any row, so a
                    // query matching three rows gives true.
                    reader = command.ExecuteReader(CommandBehavior.SingleRow);
                    if (null != reader && reader.HasRows)
                    {
                        isExists = true;
                    }

                    // On success the reader and the connection are closed explicitly; the catch
                    // below closes the connection when opening or executing throws.
                    reader.Close();
                    command.Connection.Close();
                }
                catch (Exception ex)
                {
                    command.Connection.Close();
                    throw ex;
                }
            }
            else
            {
                reader = command.ExecuteReader();
                if (null != reader && reader.HasRows)
                {
                    isExists = true;
                }
            }
            return isExists;
        }

        #endregion

        #region 事务方法

        /// <summary>
        /// 开启事务
        /// </summary>
        public void BeginTransaction()
        {
            // Only the pooled _connection is used, and SqlConnection.BeginTransaction needs it
            // open; MongoConnectionPool.CreateEntry opens each connection it creates. From here on
            // every execute method runs on this connection.
            _transaction = _connection.BeginTransaction();
        }
        /// <summary>
        /// 开启事务
        /// </summary>
        /// <param name="isolationLevel">事务的隔离级别</param>
        public void BeginTransaction(IsolationLevel isolationLevel)
        {
            // Same as above, passing the isolation level, for example
            // IsolationLevel.ReadCommitted, to SQL Server.
            _transaction = _connection.BeginTransaction(isolationLevel);
        }
        /// <summary>
        /// 提交事务
        /// </summary>
        public void CommitTransaction()
        {
            // Needs a prior BeginTransaction. The field is cleared only after Commit succeeds, so
            // a failed commit leaves the transaction held for RollbackTransaction; the pooled
            // connection stays open either way.
            _transaction.Commit();
            // With the field cleared, execute methods go back to a new connection per call.
            _transaction = null;
        }
        /// <summary>
        /// 回滚事务
        /// </summary>
        public void RollbackTransaction()
        {
            // Same sequence as commit, and the pooled connection likewise stays open afterwards.
            _transaction.Rollback();
            _transaction = null;
        }

        public void Dispose()
        {
            // _connection is null for instances built with only a connection string, so the null
            // check skips them; otherwise the pooled connection is closed if open.
            if (_connection != null && _connection.State != ConnectionState.Closed)
            {
                _connection.Close();
            }
        }
        #endregion

        /// <summary>
        /// 需求连接
        /// </summary>
        /// <param name="connectionString">The name.</param>
        /// <returns>SqlConnection</returns>
        private static SqlConnection RequireConnection(string connectionString)
        {
            MongoConnectionPool pool;
            // One MongoConnectionPool exists per distinct connection string, created on first
            // request and kept in the static dictionary for later instances; two parameterless
            // instances with the same default share one pool. Dictionary rejects a null key, so a
            // null string throws here.
            if (_poolDict.ContainsKey(connectionString))
            {
                pool = _poolDict[connectionString];
            }
            else
            {
                pool = new MongoConnectionPool(connectionString);
                _poolDict[connectionString] = pool;
            }

            // Require comes from Pool.PoolBase; the entries it creates come from
            // MongoConnectionPool.CreateEntry, already open.
            return pool.Require();
        }

        /// <summary>
        /// 生成数据库连接字符串
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="userId"></param>
        /// <param name="password"></param>
        /// <param name="initialCatelog"></param>
        /// <returns></returns>
        public static string GenerateSqlConnectionString(string dataSource, string userId, string password, string initialCatelog)
        {
            string retValue;
            // Values are inserted as given; for example ("srv", "u", "p", "db") gives Data
            // Source=srv;Initial Catalog=db;Persist Security Info=True;User ID=u;Password=p;
            retValue=string.Format("Data Source={0};Initial Catalog={1};", dataSource, initialCatelog);
            // A null or empty userId selects Windows authentication: the same call gives Data
            // Source=srv;Initial Catalog=db;Integrated Security=True; and the password is not
            // used.
            if (!string.IsNullOrEmpty(userId))
            {
                retValue += string.Format("Persist Security Info=True;User ID={0};Password={1};", userId, password);
            }
            else
                retValue += "Integrated Security=True;";
            
            return retValue;
        }
    }
}
