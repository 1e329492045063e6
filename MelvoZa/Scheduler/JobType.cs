namespace MelvoZa.Scheduler;

/// <summary>
/// No explicit values, so Initiative is 0 and Passive is 1. Reordering changes serialized numbers.
/// </summary>
[Serializable]
public enum JobType
{
    /// <summary>
    /// 主动任务
    /// </summary>
    Initiative,

    /// <summary>
    /// 被动任务
    /// </summary>
    Passive,

    /// <summary>
    /// Names the sync code uses: a scheduled plan (Plan, PriroRo2Job) is an initiative job; a
    /// file-approval job (FileApproval, PriroRo2SolutionJob), whose target comes with each
    /// request, is a passive one.
    /// </summary>
    Plan = Initiative,
    PriroRo2Job = Initiative,
    FileApproval = Passive,
    PriroRo2SolutionJob = Passive,
}
