using System;

namespace MelvoZa.UnionSync
{
    /// <summary>
    /// 联邦同步日志查询类
    /// </summary>
    [Serializable]
    public class PriroRo2UnionSyncLogSearch
    {
        /// <summary>
        /// 联邦计划
        /// </summary>
        public int PlanId { get; set; }

        /// <summary>
        /// 任务id
        /// </summary>
        public int TaskId { get; set; }

        /// <summary>
        /// 对象编码
        /// </summary>
        public int ObjectId { get; set; }

        /// <summary>
        /// 对象类型 1：文件夹 2：文件
        /// </summary>
        public int ObjectType { get; set; }

        /// <summary>
        /// 同步状态
        /// </summary>
        public int SyncStatus { get; set; }

        /// <summary>
        /// 查询页码
        /// </summary>
        public int pageNum { get; set; }

        /// <summary>
        /// 每页大小
        /// </summary>
        public int pageSize { get; set; }
    }
}
