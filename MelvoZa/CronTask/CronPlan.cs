using System;

namespace MelvoZa.CronTask
{
    /// <summary>
    /// One scheduled job plan; JobId and JobCron describe when it fires.
    /// </summary>
    [Serializable]
    public class PriroRo2CronPlan
    {
        public int PlanId { get; set; }

        public int JobId { get; set; }

        public string PlanName { get; set; }

        public int PlanAction { get; set; }

        public int PlanActionMode { get; set; }

        public string PlanActionValue { get; set; }

        public string JobCron { get; set; }

        public bool IsEnabled { get; set; }
    }
    /// <summary>
    /// These members hide the base IsEnabled and JobCron with new ones that read and write the base
    /// values, so a value set through a PriroRo2CronPlan reference is seen through the Dto and the reverse.
    /// </summary>
    public class PriroRo2CronPlanDto : PriroRo2CronPlan
    {
        public new bool IsEnabled { get => base.IsEnabled; set => base.IsEnabled = value; }

        public new string JobCron { get => base.JobCron; set => base.JobCron = value; }
        /// <summary>
        /// Last and next fire times, held as strings for display.
        /// </summary>
        public string UpFireTime { get; set; }
        public string NextFireTime { get; set; }
        public bool TaskStatus { get; set; }
    }
}
