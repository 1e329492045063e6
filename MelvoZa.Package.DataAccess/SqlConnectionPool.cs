/*
 * Specializes the generic pool for SqlConnection: each new entry is built from the one connection
 * string given to the constructor and opened at once, a closed entry is reopened with that string
 * when prepared, and disposal closes and then disposes the connection.
 */
using MelvoZa.Package.DataAccess.Pool;
using System.Data.SqlClient;
namespace MelvoZa.Package.DataAccess
{
    internal class SqlConnectionPool : PoolBase<SqlConnection>
    {
        private string _connectionString;

        public SqlConnectionPool(string connectionString)
        {
            _connectionString = connectionString;
        }

        protected override SqlConnection CreateEntry()
        {
            var entry = new SqlConnection(_connectionString);
            entry.Open();
            return entry;
        }

        protected override void OnPrepareEntry(SqlConnection entry)
        {
            if (entry.State == System.Data.ConnectionState.Closed)
            {
                // The string is set again before Open so the entry reconnects to this pool's
                // database.
                entry.ConnectionString = _connectionString;
                entry.Open();
            }
            base.OnPrepareEntry(entry);
        }

        protected override void OnReleaseEntry(SqlConnection entry)
        {
            base.OnReleaseEntry(entry);
        }

        protected override void OnDisposeEntry(SqlConnection entry)
        {
            if (entry.State != System.Data.ConnectionState.Closed)
                entry.Close();
            entry.Dispose();
        }
    }
}
