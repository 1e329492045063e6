namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Each value is a distinct power of two, so values combine as bit flags. For example READONLY
    /// | EDITABLE = 3, and one long such as PermissionInfo.Value can hold several.
    /// </summary>
    public class PermissionValue
    {
        /// <summary>
        /// 部门权限 无
        /// </summary>
        public const long DEPARTMENT_PERM_NONE = 0L;
        /// <summary>
        /// 部门权限 只读
        /// </summary>
        public const long DEPARTMENT_PERM_READONLY = 1L;
        /// <summary>
        /// 部门权限 编辑
        /// </summary>
        public const long DEPARTMENT_PERM_EDITABLE = 2L;
        /// <summary>
        /// 部门权限 管理
        /// </summary>
        public const long DEPARTMENT_PERM_ADMINISTRABLE = 4L;
        /// <summary>
        /// 部门权限 删除
        /// </summary>
        public const long DEPARTMENT_PERM_DELETE = 8L;
        /// <summary>
        /// 不可见
        /// </summary>
        public const long DEPARTMENT_VIEWPERM_NONE = 16L;
        /// <summary>
        /// 可见
        /// </summary>
        public const long DEPARTMENT_VIEWPERM_Have = 32L;
    }
}
