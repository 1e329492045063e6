/*
 * Read-only schedule for a plan: its name, execution time, PlanPeriods and PlanSpace values, a
 * config string, and a start-to-end date range.
 */
using System;

namespace MelvoZa.TaskPlan
{
    public interface IEDoc2Plan
    {
        int PlanId { get; }
        string PlanName { get; }
        DateTime PlanExecuteTime { get; }
        int PlanPeriods { get; }
        int PlanSpace { get; }
        string PlanConfig { get; }
        DateTime StartDate { get; }
        DateTime EndDate { get; }
    }
}
