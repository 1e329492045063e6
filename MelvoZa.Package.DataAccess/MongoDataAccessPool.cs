namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// 数据库访问对象池
    /// </summary>
    public class MongoDataAccessPool : Pool.PoolBase<MongoDataAccess>
    {
        /// <summary>
        /// Creates the entry.
        /// </summary>
        /// <returns>EntryType</returns>
        protected override MongoDataAccess CreateEntry()
        {
            // Entries use the static default connection string, so DefaultConnectionString must be
            // set before the first entry is created.
            return new MongoDataAccess();
        }

        /// <summary>
        /// Called when [dispose entry].
        /// </summary>
        /// <param name="entry">The entry.</param>
        protected override void OnDisposeEntry(MongoDataAccess entry)
        {
            // Disposing an entry closes its pooled connection if that connection is still open.
            entry.Dispose();
        }
    }
}
