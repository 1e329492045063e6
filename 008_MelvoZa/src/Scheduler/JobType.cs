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
}
