/*
 * Keeps open OracleConnection objects for one fixed connection string as entries of the generic
 * PoolBase. CreateEntry opens a new connection. OnPrepareEntry reopens an entry that was closed
 * while it was out of the pool. OnDisposeEntry closes an entry if it is still open and then
 * disposes it. OracleDataAccess keeps one of these pools per connection string.
 */
using Oracle.ManagedDataAccess.Client;

namespace MelvoZa.Package.DataAccess
{
    internal class OracleConnectionPool : Pool.PoolBase<OracleConnection>
    {
        private string _connectionString;

        public OracleConnectionPool(string connectionString)
        {
            _connectionString = connectionString;
        }

        protected override OracleConnection CreateEntry()
        {
            OracleConnection connection = new OracleConnection(_connectionString);
            connection.Open();
            return connection;
        }
        protected override void OnPrepareEntry(OracleConnection entry)
        {
            // A connection closed elsewhere, for example when a reader was run with
            // CommandBehavior.CloseConnection, gets the stored connection string set again and is
            // reopened before it is handed out.
            if (entry.State == System.Data.ConnectionState.Closed)
            {
                entry.ConnectionString = _connectionString;
                entry.Open();
            }
            base.OnPrepareEntry(entry);
        }

        protected override void OnReleaseEntry(OracleConnection entry)
        {
            base.OnReleaseEntry(entry);
        }

        protected override void OnDisposeEntry(OracleConnection entry)
        {
            if (entry.State != System.Data.ConnectionState.Closed)
            {
                entry.Close();
            }
            entry.Dispose();
        }
    }
}
