namespace MelvoZa.SyncApi
{
    /// <summary>
    /// State of a sync_record row when a run is started (as stored: 0 normal, 3 error).
    /// </summary>
    public enum SyncStatusType
    {
        /// <summary>
        /// 正常(新建的记录)
        /// </summary>
        Start = 0,
        /// <summary>
        /// 出错
        /// </summary>
        OnError = 3
    }
}
