namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 登录结果; stored as its integer value (sign_result). No value is named in the code.
    /// </summary>
    public enum SignInResult
    {
    }
}
