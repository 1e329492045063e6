using MelvoZa.Package.DataAccess.Pool;

namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// Pools MySqlDataAccess instances built with the parameterless constructor, so their
    /// ConnectionString is DefaultConnectionString.
    /// </summary>
    public class MySqlDataAccessPool : PoolBase<MySqlDataAccess>
    {
        protected override MySqlDataAccess CreateEntry()
        {
            return new MySqlDataAccess();
        }

        protected override void OnDisposeEntry(MySqlDataAccess entry)
        {
            // Dispose closes only the instance's own connection field, not the shared connection
            // pool.
            entry.Dispose();
        }
    }
}
