namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 身份验证方式
    /// </summary>
    public enum AuthenticationWay
    {
        /// <summary>
        /// 默认，以数据库验证
        /// </summary>
        Database = 0,
        /// <summary>
        /// AD验证
        /// </summary>
        Ad = 1,
        /// <summary>
        /// 混合验证
        /// </summary>
        Mix = 2,
        /// <summary>
        /// 集成验证
        /// </summary>
        Integrate = 3
    }
}
