using System;

namespace MelvoZa.Api.InBiz
{
    /// <summary>
    /// Stored data permission row, binding one field value to a member with a permission value.
    /// </summary>
    [Serializable]
    public class InBizDataPermissionInfo
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 扩展Id
        /// </summary>
        public string FieldName { get; set; }

        public string FieldValue { get; set; }

        /// <summary>
        /// 父节点扩展Id
        /// </summary>
        public string ParentFieldName { get; set; }

        /// <summary>
        /// ParentPath places the entry under its parent field, with ParentFieldName naming that
        /// parent.
        /// </summary>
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
        public long Value { get; set; }
    }
}
