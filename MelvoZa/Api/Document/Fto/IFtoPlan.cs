using System;

namespace MelvoZa.Api.Document.Fto
{
    /// <summary>
    /// Storage transfer plan moving files from platform From to platform To on a TimeCron schedule.
    /// </summary>
    public class IFtoPlan
    {
        public virtual int Id { get; set; }
        public int RegionId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name { get; set; }
        /// <summary>
        /// 来源平台
        /// </summary>
        public virtual int From { get; set; }
        /// <summary>
        /// 移动到平台
        /// </summary>
        public virtual int To { get; set; }
        /// <summary>
        ///状态：已创建，已开始，已转储，已结束
        /// </summary>
        public virtual int Status { get; set; }
        /// <summary>
        /// 时间表达式 [1,0,5]1 周期方式，0表示一次，1表示每天，2表示每周，3表示每月，4表示每年；time秒分时日月周年，时秒分加[]表示一个范围，日星期之间用“|”表示，如果时星期都设置为“?”，周月之间也用“|”分割
        /// </summary>
        public virtual string TimeCron { get; set; }
        /// <summary>
        /// 每批转储时间
        /// </summary>
        public virtual int TopMinutes { get; set; }
        /// <summary>
        /// 最后完成时间
        /// </summary>
        public virtual DateTime LastFinishTime { get; set; }
        /// <summary>
        /// 是否异动的方案，如果没有异动且为周期性的，则下次执行就顺延
        /// </summary>
        public virtual bool isUsed { get; set; }
        /// <summary>
        /// 下一次准备开始时间
        /// </summary>
        public string NextDoingTime { get; set; }
        /// <summary>
        /// 总文件数
        /// </summary>
        public long FileTotalCount { get; set; }
    }
}
