using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Identifies one member in two ways, by ID and by database IdentityId; MemberType says which
    /// kind of entry both refer to.
    /// </summary>
    [Serializable]
    public class OrganizationMemberInfo
    {
        /// <summary>
        /// 成员ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 成员数据库ID(唯一)
        /// </summary>
        public int IdentityId { get; set; }

        /// <summary>
        /// 成员类型：部门、岗位、个人
        /// </summary>
        public MemberType MemberType { get; set; }

        /// <summary>
        /// 成员名称
        /// </summary>
        public string MemberName { get; set; }
    }
}
