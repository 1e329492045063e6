using System;

namespace MelvoZa.Api.Document.Fto
{
    /// <summary>
    /// 统计原始数据表
    /// </summary>
    public class IFtoPlanStatics
    {
        /// <summary>
        /// 统计ID
        /// </summary>
        public virtual int StaticsId { get; set; }
        /// <summary>
        /// 计划任务ID
        /// </summary>
        public virtual int PlanId { get; set; }
        /// <summary>
        /// 开始时间("2012-1-2 12:40:35")
        /// </summary>
        public virtual string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime EndTime { get; set; }
        /// <summary>
        /// 文件总数量
        /// </summary>
        public virtual int FileNum { get; set; }
        /// <summary>
        /// 成功数量
        /// </summary>
        public virtual int SuccessNum { get; set; }
        /// <summary>
        /// 失败数量
        /// </summary>
        public virtual int FailNum { get; set; }
    }
}
