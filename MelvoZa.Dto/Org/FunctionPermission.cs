namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 功能权限
    /// </summary>
    public enum FunctionPermission
    {
        /// <summary>
        /// 无功能权限
        /// </summary>
        None = 0,
        /// <summary>
        /// 有功能权限
        /// </summary>
        Have = 1
    }
}
