namespace MelvoZa.Dto.Security
{
   /// <summary>
   /// Numbering starts at 1, so default(ValidateType) is 0 and names no member.
   /// </summary>
   public enum ValidateType
    {
        None = 1,
        /// <summary>
        /// 帐户登录密码
        /// </summary>
        SystemAccount = 2,
        /// <summary>
        /// 数据密码
        /// </summary>
        Password = 4
    }
}
