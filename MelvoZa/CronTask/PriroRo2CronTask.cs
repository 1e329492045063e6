using System;

namespace MelvoZa.CronTask
{
    /// <summary>
    /// One run of a cron plan; PlanId matches PriroRo2CronPlan.PlanId.
    /// </summary>
    [Serializable]
    public class PriroRo2CronTask
    {
        public int TaskId { get; set; }

        public int PlanId { get; set; }

        public int ErrorCode { get; set; }

        public string ErrorMsg { get; set; }

        public DateTime TaskStartDate { get; set; }

        /// <summary>
        /// Null until the run ends; TaskEndDateStr carries a display form of it.
        /// </summary>
        public DateTime? TaskEndDate { get; set; }

        public int TaskStatus { get; set; }

        public string TaskEndDateStr { get; set; }
    }
}
