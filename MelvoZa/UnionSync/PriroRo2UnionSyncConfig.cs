using System;

namespace MelvoZa.UnionSync
{
    /// <summary>
    /// 联邦同步配置类
    /// </summary>
    [Serializable]
    public class PriroRo2UnionSyncConfig
    {
        /// <summary>
        /// 配置Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 联邦计划id
        /// </summary>
        public int PlanId { get; set; }

        /// <summary>
        /// 线程数
        /// </summary>
        public int ThreadCount { get; set; }

        /// <summary>
        /// 块大小
        /// </summary>
        public int ByteSize { get; set; }

        /// <summary>
        /// 进度文件大小
        /// </summary>
        public int ProgressFileSize { get; set; }
    }
}
