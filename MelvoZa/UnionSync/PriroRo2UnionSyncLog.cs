using System;

namespace MelvoZa.UnionSync
{
    /// <summary>
    /// 联邦同步日志类
    /// </summary>
    [Serializable]
    public class PriroRo2UnionSyncLog
    {
        /// <summary>
        /// 同步日志id
        /// </summary>
        public string LogId { get; set; }

        /// <summary>
        /// 联邦计划id
        /// </summary>
        public int PlanId { get; set; }

        /// <summary>
        /// 任务id
        /// </summary>
        public int TaskId { get; set; }

        /// <summary>
        /// 目的编码
        /// </summary>
        public int ObjectId { get; set; }

        /// <summary>
        /// 对象类型 1： 文件夹， 2：文件
        /// </summary>
        public int ObjectType { get; set; }

        /// <summary>
        /// 对象名称
        /// </summary>
        public string ObjectName { get; set; }

        /// <summary>
        /// 对象路径
        /// </summary>
        public string ObjectPath { get; set; }

        /// <summary>
        /// 同步开始时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 同步结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 操作id
        /// </summary>
        public string OperationId { get; set; }

        /// <summary>
        /// 同步状态 成功、失败
        /// </summary>
        public UnionSyncLogStatus SyncStatus { get; set; }

        /// <summary>
        /// Text form of the end time, kept apart from EndTime. Nothing in this class keeps the two
        /// in step, so anything that sets one must also set the other. An unset EndTime holds
        /// DateTime.MinValue while this stays null.
        /// </summary>
        public string EndTimeStr { get; set; }

        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorCode { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// 同步进度
        /// </summary>
        public double Progress { get; set; }
    }
}
