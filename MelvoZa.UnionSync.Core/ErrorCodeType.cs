namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// 错误码类型。Exception is 1, the code the sync logs give every exception (FileDownload,
    /// FolderQueueInfo, DiffSyncQueueInfo).
    /// </summary>
    public enum ErrorCodeType
    {
        /// <summary>
        /// 异常
        /// </summary>
        Exception = 1
    }
}
