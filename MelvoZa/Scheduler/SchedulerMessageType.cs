namespace MelvoZa.Scheduler;

/// <summary>
/// 服务器消息类型
/// </summary>
[Serializable]
public enum SchedulerMessageType
{
    /// <summary>
    /// 添加
    /// </summary>
    Add,

    /// <summary>
    /// 更新
    /// </summary>
    Update,

    /// <summary>
    /// 删除
    /// </summary>
    Delete,

    /// <summary>
    /// 停止
    /// </summary>
    Stop,

    /// <summary>
    /// 触发
    /// </summary>
    Trigger,

    /// <summary>
    /// 启用任务
    /// </summary>
    Enable,

    /// <summary>
    /// 关闭任务
    /// </summary>
    Disable,

    /// <summary>
    /// Names the sync messages use: New is Add, Modify is Update, Del is Delete, Start is Trigger.
    /// </summary>
    New = Add,
    Modify = Update,
    Del = Delete,
    Start = Trigger
}
