using System;

namespace MelvoZa.FileTransfer
{
    /// <summary>
    /// 转移记录错误
    /// </summary>
    [Serializable]
    public class PriroRo2FtoPlanRecordError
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
        /// 错误文件编号
        /// </summary>
        public string FileEntityId { get; set; }
        /// <summary>
        /// 统计编号
        /// </summary>
        public int StaticsId { get; set; }
        /// <summary>
        /// 日志
        /// </summary>
        public string Log { get; set; }
        /// <summary>
        /// 错误日志
        /// </summary>
        public string ErrorLog { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

    }
}
