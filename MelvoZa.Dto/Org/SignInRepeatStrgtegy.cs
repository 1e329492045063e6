namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Applied when a user who is already signed in signs in again.
    /// </summary>
    public enum SignInRepeatStrgtegy
    {
        /// <summary>
        /// 用户X登录, 如果已经被登录, 那么登出之前的状态
        /// </summary>
        Logout = 0,
        /// <summary>
        /// 拒绝用户X的登入, 如果已经被登录
        /// </summary>
        Deny = 1,
        /// <summary>
        /// 允许用户X多末端登入
        /// </summary>
        Allow = 2
    }
}
