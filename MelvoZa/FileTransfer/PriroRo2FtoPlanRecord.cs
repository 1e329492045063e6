using System;

namespace MelvoZa.FileTransfer
{
    /// <summary>
    /// 转移记录
    /// </summary>
    [Serializable]
    public class PriroRo2FtoPlanRecord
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
        /// 来源文件编号
        /// </summary>
        public string FileEntityId { get; set; }
        /// <summary>
        /// 目标文件编号
        /// </summary>
        public string NewFileEntityId { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 开始时间字符串
        /// </summary>
        public string StartTimeStr { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 结束时间字符串
        /// </summary>
        public string EndTimeStr { get; set; }
        /// <summary>
        /// 错误数量
        /// </summary>
        public int ErrorCount { get; set; }
        /// <summary>
        /// 来源的平台
        /// </summary>
        public int SourcePlatForm { get; set; }
        /// <summary>
        /// 来源文件信息
        /// </summary>
        public string SourceRecord { get; set; }
        /// <summary>
        /// 转移状态
        /// </summary>
        public FtoPlanRecordStatus Status { get; set; }
        /// <summary>
        /// 转移日志
        /// </summary>
        public string Log { get; set; }
        /// <summary>
        /// 错误日志
        /// </summary>
        public string ErrorLog { get; set; }
        /// <summary>
        /// 转移文件名称
        /// </summary>
        public string FileName { get; set; }
    }
}
