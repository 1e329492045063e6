namespace MelvoZa.Security;

/// <summary>
/// 离线用途
/// </summary>
public enum OfflinePurpose
{
    /// <summary>
    /// 编辑
    /// </summary>
    Edit = 1,

    /// <summary>
    /// 分享
    /// </summary>
    Share = 2,
}
