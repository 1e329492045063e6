using MelvoZa.Scheduler;

namespace MelvoZa.RegionSync
{
    /// <summary>
    /// 区域同步计划DTO对象
    /// </summary>
    public class PriroRo2RegionSyncPlanDto:PriroRo2RegionSyncPlan
    {
        /// <summary>
        /// 是否启用任务
        /// </summary>
        public bool IsEnabled { get; set; }
        /// <summary>
        /// cron表达式
        /// </summary>
        public string JobCron { get; set; }
        /// <summary>
        /// 源区域名称
        /// </summary>
        public string SourceRegionName { get; set; }
        /// <summary>
        /// 源区域IP
        /// </summary>
        public string SourceRegionServer { get; set; }
        /// <summary>
        /// 目标区域名称
        /// </summary>
        public string TargetRegionName { get; set; }
        /// <summary>
        /// 目标区域IP
        /// </summary>
        public string TargetRegionServer { get; set; }
        /// <summary>
        /// 上次执行时间
        /// </summary>
        public string UpFireTime { get; set; }
        /// <summary>
        /// 下次执行时间
        /// </summary>
        public string NextFireTime { get; set; }
        /// <summary>
        /// 任务是否在执行
        /// </summary>
        public bool TaskStatus { get; set; }
        /// <summary>
        /// 最近一次任务状态
        /// </summary>
        public int lastTaskStatus { get; set; }
        /// <summary>
        /// 同步JOB类型
        /// </summary>
        public new JobType JobType { get => base.JobType; set => base.JobType = value; }
    }
}
