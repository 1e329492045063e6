namespace MelvoZa.Api.InBiz
{
    /// <summary>
    /// Request to edit an existing permission, found by Id, for one member.
    /// </summary>
    public class InBizDataPermissionUpdatedInfo
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 编辑的组或人员ID
        /// </summary>
        public int MemberId { get; set; }
        /// <summary>
        /// 编辑的是组类型 (1-部门，2-角色)
        /// </summary>
        public int MemberType { get; set; }

        /// <summary>
        /// 权限值
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// 修改者
        /// </summary>
        public int ModifierId { get; set; }
    }
}
