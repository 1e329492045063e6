/*
 * Supplies SqlConnections for one connection string to the Pool.PoolBase base class. Each entry is
 * opened as it is created, and disposing an entry closes it if it is not already closed, then
 * disposes it.
 */
using System.Data.SqlClient;

namespace MelvoZa.Package.DataAccess
{
    internal class MongoConnectionPool : Pool.PoolBase<SqlConnection>
    {
        private readonly string _connectionString;

        public MongoConnectionPool(string connectionString)
        {
            _connectionString = connectionString;
        }

        protected override SqlConnection CreateEntry()
        {
            SqlConnection connection = new SqlConnection(_connectionString);
            connection.Open();
            return connection;
        }

        protected override void OnDisposeEntry(SqlConnection entry)
        {
            if (entry.State != System.Data.ConnectionState.Closed)
            {
                entry.Close();
            }
            entry.Dispose();
        }
    }
}
