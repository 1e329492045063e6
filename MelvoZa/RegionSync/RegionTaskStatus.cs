namespace MelvoZa.RegionSync;


/// <summary>
/// 同步任务状态
/// </summary>
[Serializable]
public enum RegionTaskStatus
{
    /// <summary>
    /// 成功
    /// </summary>
    Success,

    /// <summary>
    /// 错误
    /// </summary>
    Error,

    /// <summary>
    /// 同步中
    /// </summary>
    Syncing,

    /// <summary>
    /// 停止
    /// </summary>
    Stop,

    /// <summary>
    /// 跳过
    /// </summary>
    Skip
}
