namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 租户类型
    /// </summary>
    public enum TenantType
    {
        /// <summary>
        /// 企业租户
        /// </summary>
        General = 0,

        /// <summary>
        /// 系统租户
        /// </summary>
        System = 1
    }
}
