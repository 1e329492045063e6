namespace MelvoZa.UnionSync.Core.Model
{
    /// <summary>
    /// 计划约束
    /// </summary>
    public class UnionSyncConfig
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 计划编号
        /// </summary>
        public int PlanId { get; set; }
        /// <summary>
        /// 线程数量
        /// </summary>
        public int ThreadCount { get; set; }
        /// <summary>
        /// 单次传输量
        /// </summary>
        public int ByteSize { get; set; }

        /// <summary>
        /// 进度文件个数
        /// </summary>
        public int ProgressFileSize { get; set; }

    }
}
