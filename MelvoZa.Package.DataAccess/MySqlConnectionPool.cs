/*
 * Keeps MySQL connections that share one connection string, opening each when it is created,
 * reopening it in OnPrepareEntry if it is closed, closing it in OnReleaseEntry, and closing then
 * disposing it in OnDisposeEntry.
 */
using MelvoZa.Package.DataAccess.Pool;
using MelvoZa.Package.Log;
using System.Data;
using MySql.Data.MySqlClient;

namespace MelvoZa.Package.DataAccess
{
    internal class MySqlConnectionPool : PoolBase<MySqlConnection>
    {
        private string _connectionString = null;

        public MySqlConnectionPool(string connectionString)
        {
            _connectionString = connectionString;
        }

        protected override MySqlConnection CreateEntry()
        {
            MySqlConnection conn = new MySqlConnection(_connectionString);
            conn.Open();
            return conn;
        }
        protected override void OnPrepareEntry(MySql.Data.MySqlClient.MySqlConnection entry)
        {

            if (entry.State == ConnectionState.Closed)
            {
                // The connection string is set again before Open, so a closed entry reconnects
                // using this pool's string.
                entry.ConnectionString = _connectionString;
                entry.Open();
            }
            base.OnPrepareEntry(entry);
        }
        protected override void OnReleaseEntry(MySql.Data.MySqlClient.MySqlConnection entry)
        {
            // Released entries are closed, so they stay closed in the pool until OnPrepareEntry
            // reopens them.
            entry.Close();
            base.OnReleaseEntry(entry);
        }
        protected override void OnDisposeEntry(MySql.Data.MySqlClient.MySqlConnection entry)
        {
            if (entry.State != ConnectionState.Closed)
            {
                entry.Close();
            }
            entry.Dispose();
        }
    }
}
