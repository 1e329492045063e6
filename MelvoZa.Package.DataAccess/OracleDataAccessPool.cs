/*
 * Pools OracleDataAccess objects made with the default constructor, so every entry uses
 * DefaultConnectionString. Disposing an entry closes the connection it holds.
 */
namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// Oracle数据访问对象的对象池
    /// </summary>
    public class OracleDataAccessPool : Pool.PoolBase<OracleDataAccess>
    {
        protected override OracleDataAccess CreateEntry()
        {
            return new OracleDataAccess();
        }

        protected override void OnDisposeEntry(OracleDataAccess entry)
        {
            entry.Dispose();
        }

    }

}
