namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 表示授权对象的类型。
    /// </summary>
    public enum PermissionType
    {
        /// <summary>
        /// 未指定
        /// </summary>
        None = -1,

        /// <summary>
        /// 部门
        /// </summary>
        Department = 0,

        /// <summary>
        /// 部门权限
        /// </summary>
        DepartmentView = 1,
    }
}
