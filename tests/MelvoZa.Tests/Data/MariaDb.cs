using MelvoZa.Data;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.MySqlDataProviders;
using MySql.Data.MySqlClient;
using Xunit;

namespace MelvoZa.Tests.Data
{
    /// <summary>
    /// The data layer's settings (DatabaseName etc.) are process-wide, so the classes that use
    /// MariaDB run one at a time, each on a database of its own.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class MariaDb
    {
        public const string Name = "MariaDB";

        /// <summary>Points the data layer at the database and drops it, so it is new.</summary>
        public static void UseNewDatabase(string database)
        {
            UseDatabase(database);
            using var connection = new MySqlConnection(ServerConnectionString());
            connection.Open();
            new MySqlCommand("DROP DATABASE IF EXISTS `" + database + "`", connection).ExecuteNonQuery();
        }

        public static void UseDatabase(string database)
        {
            Environment.SetEnvironmentVariable("DatabaseName", database);
        }

        /// <summary>
        /// The plain-SQL side (the factory's connection string) is bound to
        /// the database of the first DataProviderManager.Instance in the process; NHibernate follows
        /// the settings, so it is pointed at that database too.
        /// </summary>
        public static MySqlCommonDataProvider UsePlainSqlDatabase()
        {
            Assert.NotNull(DataAccessor.SessionFactory);
            var common = DataProviderManager.Instance.CommonDataProvider;
            UseDatabase((string)common.ExecuteScalar("SELECT DATABASE()"));
            return common;
        }

        /// <summary>Whether the current database has the table.</summary>
        public static bool TableExists(string table)
        {
            using var connection = new MySqlConnection(ServerConnectionString());
            connection.Open();
            var command = new MySqlCommand("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = @db AND table_name = @table", connection);
            command.Parameters.AddWithValue("@db", PriroRo2Utility.DatabaseName);
            command.Parameters.AddWithValue("@table", table);
            return Convert.ToInt32(command.ExecuteScalar()) == 1;
        }

        private static string ServerConnectionString()
        {
            return PriroRo2Utility.GenerateConnectionString(PriroRo2Utility.DatabaseType, PriroRo2Utility.DatabaseServer, "mysql",
                PriroRo2Utility.DatabaseUser, PriroRo2Utility.DatabasePassword, false);
        }
    }

    /// <summary>A database of the test class's own, new when the class starts.</summary>
    public abstract class NewDatabase
    {
        protected NewDatabase(string database)
        {
            Database = database;
            MariaDb.UseNewDatabase(database);
        }

        public string Database { get; }
    }
}
