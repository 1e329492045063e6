namespace MelvoZa.ImportSync
{
    /// <summary>
    /// 日志搜索条件实体
    /// </summary>
    public class Priroro2ImportSyncLogSearch
    {
        /// <summary>
        /// 任务日志任务Id
        /// </summary>
        public int TaskId { get; set; }
        /// <summary>
        /// 任务日志同步状态
        /// </summary>
        public int SyncStatus { get; set; }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int pageNum { get; set; }
        /// <summary>
        /// 每页大小
        /// </summary>
        public int pageSize { get; set; }

    }
}
