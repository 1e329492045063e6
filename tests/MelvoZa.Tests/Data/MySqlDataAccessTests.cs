using MelvoZa.Data;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using Xunit;

namespace MelvoZa.Tests.Data
{
    public sealed class DataAccessDatabase : NewDatabase
    {
        public DataAccessDatabase() : base("melvoza_test_dataaccess") { }
    }

    /// <summary>
    /// Plain SQL through 005's MySqlDataAccess, on the tables the mappings created.
    /// </summary>
    [Collection(MariaDb.Name)]
    public class MySqlDataAccessTests : IClassFixture<DataAccessDatabase>
    {
        public MySqlDataAccessTests(DataAccessDatabase database)
        {
            MariaDb.UseDatabase(database.Database);
            Assert.NotNull(DataAccessor.SessionFactory);
        }

        [Fact]
        public void SqlWithParametersWritesAndReadsRows()
        {
            var dataAccess = new MySqlDataAccess(PriroRo2Utility.GenerateConnectionString());
            var insert = dataAccess.CreateTextCommand("INSERT INTO sync_department (versions, type, dept_code, dept_name) VALUES (@versions, @type, @code, @name)");
            dataAccess.AddInputParameter(insert, "@versions", MySqlDbType.Int32, 7);
            dataAccess.AddInputParameter(insert, "@type", MySqlDbType.Int32, 1);
            dataAccess.AddInputParameter(insert, "@code", MySqlDbType.VarChar, "plain-sql");
            dataAccess.AddInputParameter(insert, "@name", MySqlDbType.VarChar, "财务部");

            Assert.Equal(1, dataAccess.ExecuteNonQuery(insert));

            var select = dataAccess.CreateTextCommand("SELECT dept_name FROM sync_department WHERE dept_code = @code AND versions = @versions");
            dataAccess.AddInputParameter(select, "@code", MySqlDbType.VarChar, "plain-sql");
            dataAccess.AddInputParameter(select, "@versions", MySqlDbType.Int32, 7);
            Assert.Equal("财务部", dataAccess.ExecuteScalar(select));
        }
    }
}
