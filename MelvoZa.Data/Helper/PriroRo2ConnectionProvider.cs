/*
 * Opens connections with a connection string built by PriroRo2Utility, and if opening fails on
 * MySQL or SQL Server it creates the named database and opens a fresh connection. The creation
 * step connects to the server's system database (mysql or master), runs CREATE DATABASE for the
 * name the failed connection reported, and then reconnects with the original string. When a
 * database is created during initialisation or update it sets DbUtils.DatabaseIsNewCreated. The
 * asynchronous path only opens with the provider's configured ConnectionString and has no creation
 * fallback. Closing a connection also disposes it.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.AdoNet;
using NHibernate.Bytecode;
using NHibernate.Connection;
using NHibernate.Driver;
using NHibernate.Exceptions;
using MySql.Data.MySqlClient;
using MelvoZa.Package.Log;

namespace MelvoZa.Data.Helper
{
    /// <summary>
    /// Connection provider that builds its connection string from PriroRo2Utility. When opening fails,
    /// it creates the missing database and connects again.
    /// </summary>
    public class PriroRo2ConnectionProvider : ConnectionProvider
    {
        /// <summary>
        /// The base class closes the connection, and disposing it afterwards releases the driver
        /// object as well.
        /// </summary>
        public override void CloseConnection(DbConnection conn)
        {
            base.CloseConnection(conn);
            conn.Dispose();
        }

        /// <summary>
        /// Log output is filed under the DriverConnectionProvider type rather than this class.
        /// </summary>
        private static readonly INHibernateLogger log = NHibernateLogger.For(typeof(DriverConnectionProvider));
        public override DbConnection GetConnection()
        {
            log.Debug("Obtaining DbConnection from Driver");
            var conn = Driver.CreateConnection();
            // The driver's type name is kept so that the recovery branch can pick which CREATE
            // DATABASE dialect to use.
            var driverType = Driver.ToString();
            string connectionString = "";
            try
            {
                connectionString = PriroRo2Utility.GenerateConnectionString();
                conn.ConnectionString = connectionString;
                conn.Open();
            }
            catch (Exception argumentException)
            {
                // The configured database type defaults to MySql5 when the setting is absent.
                var enmDatabaseType = PageHelper.GetConfigurationSettingsValue("DatabaseType", DatabaseType.MySql5);
                if (conn != null)
                {
                    // Recovery runs only when the configured type is MySql or the failed
                    // connection still reports a database name, because that name is the one to
                    // create; otherwise the code falls through to dispose and rethrow.
                    if (enmDatabaseType == DatabaseType.MySql || !string.IsNullOrEmpty(conn.Database))
                    {
                        // The name is read before disposal, since it is needed for both the CREATE
                        // statement and the connection-string rewrite.
                        var databaseName = conn.Database;
                        if (conn != null)
                        {
                            conn.Dispose();
                        }
                        try
                        {
                            // 数据库不存在时先创建数据库，再返回新的连接继续初始化
                            string commandText = "";
                            string replacedConnectionString = "";
                            switch (driverType)
                            {
                                case "NHibernate.Driver.MySqlDataDriver":
                                    if (PriroRo2Utility.IsMeInitOrUpdate)
                                    {
                                        //印证文档预览数据库初始化要使用
                                        DbUtils.DatabaseIsNewCreated = true;
                                    }
                                    // IF NOT EXISTS makes the statement harmless when the database
                                    // already exists and the open failed for some other reason.
                                    commandText = string.Format("CREATE DATABASE IF NOT EXISTS {0} CHARACTER SET utf8 COLLATE utf8_general_ci;", databaseName);
                                    // Points the string at the built-in mysql database so the
                                    // server accepts the login before the target exists; for
                                    // example "Server=h;Database=shop;" becomes
                                    // "Server=h;Database=mysql;".
                                    replacedConnectionString = connectionString.Replace("=" + databaseName, "=mysql").Replace(" " + databaseName + ";","mysql;");
                                    break;
                                case "NHibernate.Driver.Sql2008ClientDriver":
                                case "NHibernate.Driver.Sql2012ClientDriver":
                                case "NHibernate.Driver.Sql2016ClientDriver":
                                case "NHibernate.Driver.Sql2017ClientDriver":
                                    LogManager.Info("Init", DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss]") + " CREATE DATABASE ......");
                                    if (PriroRo2Utility.IsMeInitOrUpdate)
                                    {
                                        //印证文档预览数据库初始化要使用
                                        DbUtils.DatabaseIsNewCreated = true;
                                    }
                                    // The existence check against master.dbo.sysdatabases lets the
                                    // statement run twice without error.
                                    commandText = string.Format(@"IF NOT EXISTS (SELECT name FROM master.dbo.sysdatabases WHERE name = N'{0}') CREATE DATABASE [{0}];", databaseName);
                                    // Rewrites the database name to master in the same way as for
                                    // MySQL, so the CREATE runs from the server's system database.
                                    replacedConnectionString = connectionString.Replace("=" + databaseName, "=master").Replace(" " + databaseName + ";", "master;");
                                    break;
                                // Any other driver has no creation recipe, so the original open
                                // failure is rethrown unchanged.
                                default:
                                    throw argumentException;
                            }
                            // The administrative connection is only used for the CREATE statement
                            // and is disposed when the block ends.
                            using (conn)
                            {
                                conn.ConnectionString = replacedConnectionString;
                                conn.Open();
                                var cmd = conn.CreateCommand();
                                cmd.CommandText = commandText;
                                cmd.ExecuteNonQuery();
                            }
                            // A new connection with the original string is opened so the caller
                            // gets one bound to the newly created database.
                            conn = Driver.CreateConnection();
                            conn.ConnectionString = connectionString;
                            conn.Open();
                            return conn;
                        }
                        catch (Exception e)
                        {
                            if (conn != null)
                            {
                                conn.Dispose();
                            }
                            throw e;
                        }
                    }
                }
                // Reached when recovery was not attempted; the unopened connection is released
                // before the original exception is rethrown.
                if (conn != null)
                {
                    conn.Dispose();
                }
                throw argumentException;
            }
            return conn;
        }

        /// <summary>
        /// Unlike GetConnection, this uses the ConnectionString property and never tries to create
        /// a missing database.
        /// </summary>
        public async override Task<DbConnection> GetConnectionAsync(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            log.Debug("Obtaining DbConnection from Driver");
            DbConnection conn = Driver.CreateConnection();
            try
            {
                conn.ConnectionString = ConnectionString;

                await (conn.OpenAsync(cancellationToken)).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                // don't dispose here, since the task may keep running after
                // we return and we would end up disposing the connection while
                // it is still doing work
                throw;
            }
            catch (Exception)
            {
                conn.Dispose();
                throw;
            }

            return conn;
        }
    }
}
