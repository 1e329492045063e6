namespace MelvoZa.RegionSync
{
    /// <summary>
    /// 同步日志查询查询实体对象
    /// </summary>
    public class Priroro2RegionLogSearch
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public int TaskId { get; set; }
        /// <summary>
        /// 版本同步状态 0未同步 1 同步成功 2同步失败 如果-1则所有类型
        /// </summary>
        public int SyncStatus { get; set; }
        /// <summary>
        /// 页数索引
        /// </summary>
        public int pageNum { get; set; }
        /// <summary>
        /// 页数大小
        /// </summary>
        public int pageSize { get; set; }
    }
}
