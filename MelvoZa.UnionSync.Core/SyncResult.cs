namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// Outcome of one sync step. PriroRo2ErrorCode holds the server code when IsSuccess is false.
    /// </summary>
    public class SyncResult
    {
        /// <summary>
        /// 处理成功还是失败
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        public int PriroRo2ErrorCode { get; set; }
    }
}
