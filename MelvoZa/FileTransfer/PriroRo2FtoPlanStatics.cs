using System;

namespace MelvoZa.FileTransfer
{
    /// <summary>
    /// 计划统计
    /// </summary>
    [Serializable]
    public class PriroRo2FtoPlanStatics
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
        public string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTimeStr { get; set; }
        /// <summary>
        /// 文件数量
        /// </summary>
        public int FileNum { get; set; }
        /// <summary>
        /// 失败数量
        /// </summary>
        public int FailNum { get; set; }
        /// <summary>
        /// 成功数量
        /// </summary>
        public int SuccessNum { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }
}
