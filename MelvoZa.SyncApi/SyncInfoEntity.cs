namespace MelvoZa.SyncApi
{
    /// <summary>
    /// Runtime state of one configuration, found by Index, with its retry count and current
    /// interval.
    /// </summary>
    public class SyncInfoEntity
    {
        /// <summary>
        /// 配置序号
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 重试次数
        /// </summary>
        public int RunNum { get; set; }

        /// <summary>
        /// 运行时间
        /// </summary>
        public int CurrentInterval { get; set; }
    }
}
