namespace MelvoZa.TaskPlan
{
    /// <summary>
    /// A task bound to its plan by PlanId. PriroRo2Plan exposes that same plan as an object.
    /// </summary>
    public interface IEDoc2Task
    {
        int TaskId { get; }
        int PlanId { get; }
        string TaskName { get; }
        string TaskAssembly { get; }
        string TaskInfo { get; }
        IEDoc2Plan PriroRo2Plan { get; }
    }
}
