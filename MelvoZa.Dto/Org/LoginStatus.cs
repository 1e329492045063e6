/*
 * Login status codes: truelogin is 0, falselogin is 1 and all is 2.
 */
namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 登录状态
    /// </summary>
    public enum LoginStatus
    {
        truelogin = 0,
        falselogin = 1,
        all = 2
    }
}
