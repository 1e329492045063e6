using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 权限信息
    /// </summary>
    [Serializable]
    public class PermissionInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 权限对象ID
        /// </summary>
        public string ObjectId { get; set; }
        /// <summary>
        /// 权限对象类型
        /// </summary>
        public PermissionType ObjectType { get; set; }
        /// <summary>
        /// 成员类型
        /// </summary>
        public MemberType MemberType { get; set; }
        /// <summary>
        /// 成员ID
        /// </summary>
        public string MemberId { get; set; }
        /// <summary>
        /// 成员名称
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 权限值
        /// </summary>
        public long Value { get; set; }
        /// <summary>
        /// 是否继承权限
        /// </summary>
        public bool IsInherit { get; set; }
    }
}
