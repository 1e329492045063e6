using System;
using MelvoZa.Scheduler;

namespace MelvoZa.RegionSync
{
    /// <summary>
    /// 区域同步计划实体
    /// </summary>
    [Serializable]
    public class PriroRo2RegionSyncPlan
    {
        ///<summary>
        ///计划ID
        ///</summary>
        public int PlanId { get; set; }
        ///<summary>
        ///JOBID,关联定时任务ID
        ///</summary>
        public int JobId { get; set; }
        /// <summary>
        /// RuleId,关联同步规则ID
        /// </summary>
        public int RuleId { get; set; }
        ///<summary>
        ///源RERGIONID,如果后续增加多区域同步时用RGON_ID_STR
        ///</summary>
        public int SourceRegionId { get; set; }
        ///<summary>
        ///目标RERGIONID,如果后续增加多区域同步时用RGON_ID_STR
        ///</summary>
        public int TargetRegionId { get; set; }
        /// <summary>
        /// 方针同步最终文件版本号
        /// </summary>
        public int EndFileVerId { get; set; }

        /// <summary>
        /// 同步JOB类型，定时同步或手工同步
        /// </summary>
        public JobType JobType { get; set; }
    }
}
