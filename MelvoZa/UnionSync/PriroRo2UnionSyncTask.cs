using System;
namespace MelvoZa.UnionSync
{
    /// <summary>
    /// A single sync task run within a plan, carrying its file counters, error details and status.
    /// </summary>
    [Serializable]
    public class PriroRo2UnionSyncTask
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public int TaskId { get; set; }
        public int PlanId { get; set; }
        /// <summary>
        /// 完成文档数
        /// </summary>
        public int FileCompleted { get; set; }
        public int FileFailed { get; set; }
        /// <summary>
        /// This is derived, not stored. It equals FileCompleted plus FileFailed, so 8
        /// completed and 2 failed gives 10.
        /// </summary>
        public int FileTotal { get{ return this.FileCompleted + this.FileFailed;}}
        /// <summary>
        /// 错误ID
        /// </summary>
        public int ErrorCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 任务开始时间
        /// </summary>
        public DateTime TaskStartDate { get; set; }
        /// <summary>
        /// 任务结束时间
        /// </summary>
        public DateTime? TaskEndDate { get; set; }
        /// <summary>
        /// 任务状态 0：正在执行，1：成功，2：失败，3：同步完成需重启服务
        /// </summary>
        public UnionTaskStatus TaskStatus { get; set; }
        /// <summary>
        /// 是否为第一次联合同步导致的任务
        /// </summary>
        public bool IsFirstSync { get; set; }
        /// <summary>
        /// 任务结束时间
        /// </summary>
        public string TaskEndDateStr { get; set; }
    }

}
