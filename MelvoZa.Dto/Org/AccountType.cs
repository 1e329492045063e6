namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 账号类型
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// Tells how an account identifier string should be read.
        /// </summary>
        LoginName = 0,//登录名
        Mobile = 1,//手机
        Email = 2//电子邮件
    }
}
