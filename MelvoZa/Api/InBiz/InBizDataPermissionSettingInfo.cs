namespace MelvoZa.Api.InBiz
{
    /// <summary>
    /// Request to create a data permission setting; OperatorId records who made it.
    /// </summary>
    public class InBizDataPermissionSettingInfo
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 扩展Id
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// The field value that this permission grants or restricts.
        /// </summary>
        public string FieldValue { get; set; }

        /// <summary>
        /// 父节点扩展Id
        /// </summary>
        public string ParentFieldName { get; set; }

        public string ParentPath { get; set; }


        /// <summary>
        /// 设置的组或人员ID
        /// </summary>
        public int MemberId { get; set; }

        /// <summary>
        /// 设置的是组类型 (1-部门，2-角色,4-OU,范围)
        /// </summary>
        public int MemberType { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// 操作者
        /// </summary>
        public int OperatorId { get; set; }
    }
}
