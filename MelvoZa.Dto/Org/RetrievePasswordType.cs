namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 修改密码类型
    /// </summary>
    public enum RetrievePasswordType
    {
        /// <summary>
        /// 找回密码的手机号
        /// </summary>
        Mobile = 0,

        /// <summary>
        /// 找回密码的邮箱
        /// </summary>
        Email = 1
    }
}
