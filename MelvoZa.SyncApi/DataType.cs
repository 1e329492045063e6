namespace MelvoZa.SyncApi
{
    /// <summary>
    /// Starts at 1, so a default 0 is not a valid database kind.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// sqlserver
        /// </summary>
        SqlServer = 1,
        /// <summary>
        /// oracle
        /// </summary>
        Oracle = 2,
        /// <summary>
        /// mysql
        /// </summary>
        MySql = 3
    }
}
