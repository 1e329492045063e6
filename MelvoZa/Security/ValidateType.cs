namespace MelvoZa.Security;

/// <summary>
/// 离线校验方式
/// </summary>
public enum ValidateType
{
    /// <summary>
    /// 无
    /// </summary>
    None = 1,

    /// <summary>
    /// 系统账号
    /// </summary>
    SystemAccount = 2,

    /// <summary>
    /// 密码
    /// </summary>
    Password = 4,
}
