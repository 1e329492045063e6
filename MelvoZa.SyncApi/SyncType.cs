namespace MelvoZa.SyncApi
{
    /// <summary>
    /// Starts at 1; Db, Ldap and Ad match the three source configs, and Otrh keeps its spelling.
    /// The other names are the spellings the sync server uses for the same kinds (sync_config
    /// stores 1 database, 2 ldap, 3 AD, 4 other). Error marks a config that is not scheduled;
    /// Mssql, Mysql and Oracle are source database kinds, apart from the config kinds.
    /// </summary>
    public enum SyncType
    {
        Db = 1,
        Ldap = 2,
        Ad = 3,
        Otrh = 4,
        Database = Db,
        API = Db,
        ldap = Ldap,
        AD = Ad,
        Error = 5,
        Mssql = 6,
        Mysql = 7,
        Oracle = 8
    }
}
