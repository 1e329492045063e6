namespace MelvoZa.SyncApi
{
    /// <summary>
    /// State of a sync_record row during a run (stored 0 normal, 1 running, 2 done, 3 error).
    /// </summary>
    public enum SyncRecordStatus
    {
        /// <summary>
        /// 进行中
        /// </summary>
        SyncOrg = 1,
        /// <summary>
        /// 完成
        /// </summary>
        SyncSuccess = 2,
        /// <summary>
        /// 出错
        /// </summary>
        SyncFailed = 3
    }
}
