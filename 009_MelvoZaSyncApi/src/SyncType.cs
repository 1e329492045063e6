namespace MelvoZa.SyncApi
{
    /// <summary>
    /// Starts at 1; Db, Ldap and Ad match the three source configs, and Otrh keeps its spelling.
    /// </summary>
    public enum SyncType
    {
        Db = 1,
        Ldap = 2,
        Ad = 3,
        Otrh = 4
    }
}
