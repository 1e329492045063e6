namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 账号状态
    /// </summary>
    public enum ApplicationStatus
    {
        /// <summary>
        /// 正常状态
        /// </summary>
        Normal = 1,

        /// <summary>
        /// 禁用状态
        /// </summary>
        Disabled = 2,

        /// <summary>
        /// 审批中状态
        /// </summary>
        Verifying = 4
    }
}
