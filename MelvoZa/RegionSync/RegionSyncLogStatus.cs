namespace MelvoZa.RegionSync;

/// <summary>
/// 日志状态
/// </summary>
[Serializable]
public enum RegionSyncLogStatus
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
    Syncing
}
