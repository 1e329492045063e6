namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 账号状态
    /// </summary>
    public enum DepartmentStatus
    {
        /// <summary>
        /// 冻结状态
        /// </summary>
        Freeze = 1,

        /// <summary>
        /// 正常状态
        /// </summary>
        Normal = 2
    }
}
