using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Unlike PermissionInfo, the IDs here are int database IDs and MemberType is a plain int
    /// rather than the MemberType enum.
    /// </summary>
    [Serializable]
    public class PermMemberInfo
    {
        /// <summary>
        /// 权限对象ID
        /// </summary>
        public int PermObjectId { get; set; }
        /// <summary>
        /// 成员ID
        /// </summary>
        public int MemberId { get; set; }

        /// <summary>
        /// 成员类型
        /// </summary>
        public int MemberType { get; set; }

        /// <summary>
        /// 成员名称
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 是不是用户组成员
        /// </summary>
        public bool IsUserIn { get; set; }
    }
}
