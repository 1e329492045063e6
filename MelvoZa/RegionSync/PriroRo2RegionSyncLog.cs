using System;

namespace MelvoZa.RegionSync
{
    /// <summary>
    /// 区域同步日志实体
    /// </summary>
    [Serializable]
    public class PriroRo2RegionSyncLog
    {
        /// <summary>
        /// 日志ID
        /// </summary>
        public string LogId { get; set; }
        /// <summary>
        /// 计划ID
        /// </summary>
        public int PlanId { get; set; }
        /// <summary>
        /// 任务ID
        /// </summary>
        public int TaskId { get; set; }
        /// <summary>
        /// 对象ID
        /// </summary>
        public int ObjectId { get; set; }
        /// <summary>
        /// 对象类型（1文件数、1附件数）
        /// </summary>
        public int ObjectType { get; set; }
        /// <summary>
        /// 对象类型（遗留属性，页面展示用）
        /// </summary>
        public string ObjectName { get; set; }
        /// <summary>
        /// 对象路径
        /// </summary>
        public string ObjectPath { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 文件版本ID
        /// </summary>
        public int FileVerId { get; set; }
        /// <summary>
        /// 版本同步状态 0未同步 1 同步成功 2同步失败
        /// </summary>
        public RegionSyncLogStatus SyncStatus { get; set; }
        /// <summary>
        /// 结束时间用于临时页面展示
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

    }
}
