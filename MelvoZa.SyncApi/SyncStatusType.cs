namespace MelvoZa.SyncApi
{
    /// <summary>
    /// States of a sync_record row as the scheduler reads them (stored 0 normal, 1 running,
    /// 2 done, 3 error). A run inserts its record as Start; the next run of the config starts a
    /// new version only when the current version's record is in the OnError state, which is the
    /// state a finished run leaves (2). A failed run leaves 3 and its config Logout, and is
    /// retried under the same version.
    /// </summary>
    public enum SyncStatusType
    {
        /// <summary>
        /// 正常(新建的记录)
        /// </summary>
        Start = 0,
        /// <summary>
        /// 结束
        /// </summary>
        OnError = 2
    }
}
