using System;
using MelvoZa.Security;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data;

namespace MelvoZa.Scheduler
{
    /// <summary>
    /// 计划任务信息类 
    /// </summary>
    [Serializable]
    public class PriroRo2Scheduler
    {
        /// <summary>
        /// JobId
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// Job名称
        /// </summary>
        public string JobName { get; set; }

        /// <summary>
        /// 组名<br/>
        /// 索引任务增量：ec2srv/IncrementIndex<br/>
        /// 索引任务全量：ec2srv/TotalQuantityIndex<br/>
        /// 索引引擎状态显示：ec2srv/Default
        /// </summary>
        public SchedulerJobGroup Group { get; set; }

        /// <summary>
        /// cron表达式
        /// </summary>
        public string JobCron { get; set; }

        /// <summary>
        /// 此JOB是否启动
        /// </summary>
        public bool IsEnabled { get; set; }
        /// <summary>
        /// 计划任务类型
        /// </summary>
        public JobType JobType { get; set; }
    }
}
