using System;

namespace MelvoZa.FileTransfer
{
    /// <summary>
    /// 计划记录搜索
    /// </summary>
    [Serializable]
    public class PriroRo2FtoPlanRecordSearch
    {
        /// <summary>
        /// 计划编号
        /// </summary>
        public int PlanId { get; set; }
        /// <summary>
        /// 统计编号
        /// </summary>
        public int StaticsId { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 目标编号
        /// </summary>
        public int ObjectId { get; set; }
        /// <summary>
        /// 目标类型
        /// </summary>
        public int ObjectType { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int SyncStatus { get; set; }
        /// <summary>
        /// 当前页
        /// </summary>
        public int pageNum { get; set; }
        /// <summary>
        /// 每页大小
        /// </summary>
        public int pageSize { get; set; }
    }
}
