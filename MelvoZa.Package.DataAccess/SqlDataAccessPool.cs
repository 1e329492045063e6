using MelvoZa.Package.DataAccess.Pool;

namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// Reuses SqlDataAccess objects; entries are made with the default constructor, so they use
    /// DefaultConnectionString.
    /// </summary>
    public class SqlDataAccessPool : PoolBase<SqlDataAccess>
    {
        protected override SqlDataAccess CreateEntry()
        {
            return new SqlDataAccess();
        }

        protected override void OnDisposeEntry(SqlDataAccess entry)
        {
            // Disposing an entry only closes its own connection, if it has one, and leaves the
            // shared SQL connection pool alone.
            entry.Dispose();
        }

        public SqlDataAccessPool() { }
    }
}
