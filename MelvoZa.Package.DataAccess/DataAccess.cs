/*
 * Runs SQL through an ADO.NET provider factory chosen by name, with one connection per instance
 * built from either the static defaults or constructor arguments. Commands are created from that
 * connection and given parameters, then passed to an execute method, which first attaches the
 * current transaction if one is open. Without a transaction, each execute opens the shared
 * connection and closes it when done; a reader closes it only when the reader is closed, and
 * DataSet and DataTable fills leave opening and closing to the data adapter. BeginTransaction
 * keeps the connection open for every command until CommitTransaction or RollbackTransaction
 * clears the transaction and closes it.
 */
using System;
using System.Data;
using System.Data.Common;


namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// 数据库访问
    /// </summary>
    public class DataAccess
    {
        #region 静态属性

        /// <summary>
        /// 默认数据库连接类型
        /// </summary>
        private static string _defaultProviderName = "System.Data.SqlClient";
        /// <summary>
        /// 默认数据库连接类型
        /// </summary>
        public static string DefaultProviderName
        {
            get { return _defaultProviderName; }
            // Shared by every instance and read only when a constructor runs, so a later change
            // does not affect instances already built.
            set
            {
                // Any string is accepted here; CreateConnection maps names other than the two it
                // knows to SqlClient.
                _defaultProviderName = value;
            }
        }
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
            // Like the provider name, this is read at construction time only, so existing
            // instances keep the string they were built with.
            set
            {
                _defaultConnectionString = value;
            }
        }

        #endregion

        #region 数据成员

        /// <summary>
        /// 数据库类型工厂
        /// </summary>
        private DbProviderFactory _factory;
        /// <summary>
        /// 数据库连接
        /// </summary>
        private DbConnection _connection;
        /// <summary>
        /// 数据库事务
        /// </summary>
        private DbTransaction _transaction;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构建数据库访问类
        /// </summary>
        public DataAccess()
        {
            // Uses both static defaults as they stand at this moment; if DefaultConnectionString
            // was never set, null is passed on as the connection string.
            CreateConnection(_defaultConnectionString, _defaultProviderName);
        }
        /// <summary>
        /// 构建数据库访问类
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        public DataAccess(string connectionString)
        {
            // Only the connection string varies here; the provider still comes from
            // DefaultProviderName.
            CreateConnection(connectionString, _defaultProviderName);
        }
        /// <summary>
        /// 构建数据库访问类
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="providerName">数据库类型</param>
        public DataAccess(string connectionString, string providerName)
        {
            CreateConnection(connectionString, providerName);
        }
        /// <summary>
        /// 构建数据库连接
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="providerName">数据库类型</param>
        private void CreateConnection(string connectionString, string providerName)
        {
            // The match is exact and case-sensitive, so "system.data.sqlclient" or any other
            // unrecognised name takes the default branch and gets the SqlClient factory.
            switch (providerName)
            {
                case "System.Data.SqlClient":
                    _factory = System.Data.SqlClient.SqlClientFactory.Instance;
                    break;
                case "System.Data.OracleClient":
                    // The Oracle provider name is served by the managed Oracle client's factory
                    // singleton.
                    _factory = Oracle.ManagedDataAccess.Client.OracleClientFactory.Instance;
                    break;
                default:
                    _factory = System.Data.SqlClient.SqlClientFactory.Instance;
                    break;
            }

            // The connection is only created here, not opened. Each execute method, the data
            // adapter, or BeginTransaction opens it when needed.
            _connection = _factory.CreateConnection();
            // Assigning the string does not contact the server; a wrong server name or login shows
            // up only when the connection is opened.
            _connection.ConnectionString = connectionString;
        }

        #endregion

        #region 命令方法

        /// <summary>
        /// 创建数据库命令
        /// </summary>
        /// <param name="commandText">查询语句</param>
        /// <param name="commandType">查询语句类型</param>
        /// <returns>数据库命令</returns>
        private DbCommand CreateCommand(string commandText, CommandType commandType)
        {
            // Every command built by this class comes from the instance's single connection, so
            // all commands share it and its open or closed state.
            DbCommand command = _connection.CreateCommand();
            command.CommandText = commandText;
            command.CommandType = commandType;
            return command;
        }
        /// <summary>
        /// 创建表查询命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>查询命令</returns>
        public DbCommand CreateTableCommand(string tableName)
        {
            // Neither SqlClient nor the Oracle client accepts TableDirect, so the table is selected
            // by a text command, its name quoted as an identifier.
            return CreateCommand("SELECT * FROM " + _factory.CreateCommandBuilder().QuoteIdentifier(tableName), CommandType.Text);
        }
        /// <summary>
        /// 创建文本查询命令
        /// </summary>
        /// <param name="commandText">文本查询语句</param>
        /// <returns>查询命令</returns>
        public DbCommand CreateTextCommand(string commandText)
        {
            return CreateCommand(commandText, CommandType.Text);
        }
        /// <summary>
        /// 创建存储过程调用命令
        /// </summary>
        /// <param name="procedureName">存储过程名</param>
        /// <returns>数据库命令</returns>
        public DbCommand CreateStoredProcedureCommand(string procedureName)
        {
            // For a stored procedure the command text is only the procedure name; its arguments
            // are added as parameters.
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
        public DbParameter AddParameter(DbCommand command, DbParameter parameter)
        {
            // The same object is returned so callers can keep it and read output or return values
            // after execution.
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
        protected DbParameter AddParameter(DbCommand command, string parameterName, DbType dbType)
        {
            // The parameter comes from the command itself, so it has the provider's concrete type,
            // for example SqlParameter under SqlClient.
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = parameterName;
            parameter.DbType = dbType;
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
        public DbParameter AddInputParameter(DbCommand command, string parameterName, DbType dbType, object value)
        {
            DbParameter parameter = AddParameter(command, parameterName, dbType);
            // A null value becomes DBNull.Value, the ADO.NET marker for SQL NULL, so callers can
            // pass null directly.
            parameter.Value = value == null ? DBNull.Value : value;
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
        public DbParameter AddOutputParameter(DbCommand command, string parameterName, DbType dbType, int size)
        {
            DbParameter parameter = AddParameter(command, parameterName, dbType);
            // Size sets the buffer for the returned value, which variable-length types such as
            // strings need; the value is read from the parameter after the command has run.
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
        public DbParameter AddReturnValueParameter(DbCommand command, string parameterName)
        {
            // Typed Int32 because a stored procedure's return code is an integer; read
            // parameter.Value after execution.
            DbParameter parameter = AddParameter(command, parameterName, DbType.Int32);
            parameter.Direction = ParameterDirection.ReturnValue;
            return parameter;
        }

        #endregion

        #region 执行方法

        /// <summary>
        /// 处理事务
        /// </summary>
        /// <param name="command">数据库命令</param>
        private void PreProcessTransaction(DbCommand command)
        {
            // Outside a transaction the command is left as it is; inside one, the provider
            // requires every command on that connection to carry the pending transaction.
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
        public DataSet ExecuteDataSet(DbCommand command)
        {
            PreProcessTransaction(command);
            DataSet resultDataSet;
            // Fill opens the connection only if it is closed and restores its previous state
            // afterwards. Outside a transaction it is therefore closed again, and inside one it
            // stays open.
            DbDataAdapter dataAdapter = _factory.CreateDataAdapter();
            dataAdapter.SelectCommand = command;
            resultDataSet = new DataSet();
            // Each result set becomes its own table in the DataSet, named Table, Table1 and so on.
            dataAdapter.Fill(resultDataSet);
            return resultDataSet;
        }
        /// <summary>
        /// 执行命令并返回DataTable
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <returns>DataTable</returns>
        public DataTable ExecuteDataTable(DbCommand command)
        {
            PreProcessTransaction(command);
            DataTable resultTable;
            DbDataAdapter dataAdapter = _factory.CreateDataAdapter();
            dataAdapter.SelectCommand = command;
            resultTable = new DataTable();
            // Only the first result set of the command is loaded into the table.
            dataAdapter.Fill(resultTable);
            return resultTable;
        }
        /// <summary>
        /// 执行命令并返回DataReader
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <returns>IDataReader</returns>
        public DbDataReader ExecuteReader(DbCommand command)
        {
            PreProcessTransaction(command);
            // Outside a transaction the connection is opened here and handed to the reader, and
            // CloseConnection makes closing the reader close the connection. The caller must close
            // the reader before another execute call on this instance, since that call would try
            // to open the same connection again.
            if (_transaction == null)
            {
                command.Connection.Open();
                try
                {
                    return command.ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch
                {
                    // If ExecuteReader throws, no reader owns the connection, so it is closed here
                    // before the exception is rethrown.
                    command.Connection.Close();
                    throw;
                }
            }
            // Inside a transaction the reader uses default behaviour, leaving the connection open
            // for the commands that follow until commit or rollback.
            return command.ExecuteReader();
        }
        /// <summary>
        /// 执行命令并返回单值
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <returns>执行结果</returns>
        public object ExecuteScalar(DbCommand command)
        {
            PreProcessTransaction(command);
            object returnValue;
            if (_transaction == null)
            {
                // Opening and closing around the call in try/finally keeps the connection closed
                // afterwards even when the command throws.
                command.Connection.Open();
                try
                {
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
                returnValue = command.ExecuteScalar();
            }
            return returnValue;
        }
        /// <summary>
        /// 执行命令并返回受影响操作条数
        /// </summary>
        /// <param name="command">数据库命令</param>
        /// <returns>受影响操作条数</returns>
        public int ExecuteNonQuery(DbCommand command)
        {
            PreProcessTransaction(command);
            int affectRows;
            if (_transaction == null)
            {
                command.Connection.Open();
                try
                {
                    // Returns the rows affected by INSERT, UPDATE or DELETE statements, and -1 for
                    // other statement types.
                    affectRows = command.ExecuteNonQuery();
                }
                finally
                {
                    command.Connection.Close();
                }
            }
            else
            {
                // Inside a transaction the connection is already open and stays open until commit
                // or rollback.
                affectRows = command.ExecuteNonQuery();
            }
            return affectRows;
        }

        #endregion

        #region 事务方法

        /// <summary>
        /// 开启事务
        /// </summary>
        public void BeginTransaction()
        {
            // A connection already open is used as it is, because calling Open on an open
            // connection would throw.
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }
            // From here until commit or rollback, every execute method attaches this transaction
            // and skips its own open and close.
            _transaction = _connection.BeginTransaction();
        }
        /// <summary>
        /// 开启事务
        /// </summary>
        /// <param name="isolationLevel">事务的隔离级别</param>
        public void BeginTransaction(IsolationLevel isolationLevel)
        {
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }
            // Same as the overload above, with the isolation level passed to the provider, for
            // example IsolationLevel.Serializable.
            _transaction = _connection.BeginTransaction(isolationLevel);
        }
        /// <summary>
        /// 提交事务
        /// </summary>
        public void CommitTransaction()
        {
            // Requires a prior BeginTransaction, since _transaction is otherwise null. The field
            // is cleared only after Commit returns, so if Commit throws the transaction is still
            // held and the connection still open, and RollbackTransaction can still be called.
            _transaction.Commit();
            _transaction = null;
            // Closing after clearing the field returns the instance to opening and closing the
            // connection per call.
            _connection.Close();
        }
        /// <summary>
        /// 回滚事务
        /// </summary>
        public void RollbackTransaction()
        {
            // Same order as commit: roll back, clear the field, then close the connection.
            _transaction.Rollback();
            _transaction = null;
            _connection.Close();
        }
        #endregion
    }
}
