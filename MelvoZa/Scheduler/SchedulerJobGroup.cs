namespace MelvoZa.Scheduler;

/// <summary>
/// Numbering starts at 1 and runs to CronTask, which is 5. default(SchedulerJobGroup), which is 0,
/// is not a named group.
/// </summary>
[Serializable]
public enum SchedulerJobGroup : ushort
{
    /// <summary>
    /// 机构同步
    /// </summary>
    RegionSync = 1,

    /// <summary>
    /// 联动服务器同步
    /// </summary>
    UnionSync,

    /// <summary>
    /// 自定义事件
    /// </summary>
    CustomEvent,

    /// <summary>
    /// 异构数据同步
    /// </summary>
    ImportSync,

    /// <summary>
    /// 定时任务
    /// </summary>
    CronTask
}
