using System;

namespace MelvoZa.CustEvent
{
    /// <summary>
    /// Adds the cron expression to the plan when it is sent to or from the client.
    /// </summary>
    public class CustPlanDto : PriroRo2CustPlan
    { 
        public string JobCron { get; set; }
    }

    /// <summary>
    /// Serializable so a plan can be copied or stored as a whole; PlanId links the tasks of
    /// PriroRo2CustTask back to it.
    /// </summary>
    [Serializable]
    public class PriroRo2CustPlan
    {
        public int PlanId { get; set; }

        public int JobId { get; set; }

        public string PlanName { get; set; }

        public string EndOperationId { get; set; }
    }
}
