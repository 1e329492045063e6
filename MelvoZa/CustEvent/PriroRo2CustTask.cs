using System;

namespace MelvoZa.CustEvent
{
    /// <summary>
    /// One run of a custom plan; PlanId matches PriroRo2CustPlan.PlanId.
    /// </summary>
    [Serializable]
    public class PriroRo2CustTask
    {
        public int TaskId { get; set; }

        public int PlanId { get; set; }

        public string TaskName { get; set; }

        public string TaskAssembly { get; set; }

        public int ErrorCode { get; set; }

        public string ErrorMsg { get; set; }

        public DateTime TaskStartDate { get; set; }

        /// <summary>
        /// Null while the run has not finished.
        /// </summary>
        public DateTime? TaskEndDate { get; set; }

    }
}
