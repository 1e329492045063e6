namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 密码复杂度
    /// </summary>
    public enum PasswordComplexity
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 小写字符，大写字符，数字
        /// </summary>
        LowerUpperNumber = 1
    }
}
