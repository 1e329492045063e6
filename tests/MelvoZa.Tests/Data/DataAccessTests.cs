/*
 * Checks the command text that each data access class builds for a table. SQL Server style classes
 * quote the name in brackets and Oracle ones in double quotes. It also checks that MySqlDataAccess
 * talks to the database named in its connection string, against the MariaDB of this collection.
 */
using System.Data;
using MelvoZa.Data;
using MelvoZa.Package.DataAccess;
using Xunit;

namespace MelvoZa.Tests.Data
{
    /// <summary>The ADO.NET data access classes of MelvoZa.Package.DataAccess.</summary>
    [Collection(MariaDb.Name)]
    public class DataAccessTests
    {
        [Fact]
        public void TableCommandSelectsTheTable()
        {
            // The connection strings lead nowhere because the commands are only inspected, never
            // run.
            var sqlServer = new IDbCommand[]
            {
                new MelvoZa.Package.DataAccess.DataAccess("Data Source=nowhere").CreateTableCommand("users"),
                new SqlDataAccess("Data Source=nowhere").CreateTableCommand("users"),
                new MongoDataAccess("Data Source=nowhere").CreateTableCommand("users"),
            };
            var oracle = new IDbCommand[]
            {
                new MelvoZa.Package.DataAccess.DataAccess("Data Source=nowhere", "System.Data.OracleClient").CreateTableCommand("USERS"),
                new OracleDataAccess("Data Source=nowhere").CreateTableCommand("USERS"),
            };

            Assert.All(sqlServer, command => Assert.Equal((CommandType.Text, "SELECT * FROM [users]"), (command.CommandType, command.CommandText)));
            Assert.All(oracle, command => Assert.Equal((CommandType.Text, "SELECT * FROM \"USERS\""), (command.CommandType, command.CommandText)));
        }

        [Fact]
        public void MySqlDataAccessQueriesTheDatabaseOfItsOwnConnectionString()
        {
            // Both databases exist on any MySQL or MariaDB server, so no setup is needed.
            foreach (var database in new[] { "mysql", "information_schema" })
            {
                var dataAccess = new MySqlDataAccess(PriroRo2Utility.GenerateConnectionString(PriroRo2Utility.DatabaseType, PriroRo2Utility.DatabaseServer, database,
                    PriroRo2Utility.DatabaseUser, PriroRo2Utility.DatabasePassword, false));

                // DATABASE() returns the current database, so each pass shows that the database in
                // the connection string is the one in use.
                Assert.Equal(database, dataAccess.ExecuteScalar(dataAccess.CreateTextCommand("SELECT DATABASE()")));
            }
        }
    }
}
