namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 开启或设置除密码验证以外的验证方式
    /// </summary>
    public enum EnableValidateTwoFactorEnum
    {
        /// <summary>
        /// 短信验证 
        /// </summary>
        SMS = 0x00,
        /// <summary>
        /// 微信验证
        /// </summary>
        WeChat = 0x01,
        /// <summary>
        /// 动态口令验证
        /// </summary>
        GA = 0x02
    }
}
