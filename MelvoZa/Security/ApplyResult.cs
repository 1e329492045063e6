namespace MelvoZa.Security;

/// <summary>
/// 离线文件请求审批结果
/// </summary>
public enum ApplyResult
{
    /// <summary>
    /// 等待审批
    /// </summary>
    Waiting = 0,

    /// <summary>
    /// 批准
    /// </summary>
    Accepted = 1,

    /// <summary>
    /// 拒绝
    /// </summary>
    Refused = 2,
}
