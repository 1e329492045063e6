using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 共享成员数据，覆盖编辑全表字段
    /// </summary>
    [Serializable]
    [Class(Table = "dms_sharemember")]
    public class DmsShareMemberDataEntity
    {
        /// <summary>
        /// 共享Id
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Column = "share_id", Name = "ShareId", TypeType = typeof(int))]
        [KeyProperty(3, Column = "member_type", Name = "MemberType", TypeType = typeof(int))]
        [KeyProperty(4, Column = "member_id", Name = "MemberId", TypeType = typeof(int))]
        public virtual int ShareId { get; set; }

        /// <summary>
        ///成员类型
        /// </summary>
        [Column(Name = "MemberType")]
        public virtual int MemberType { get; set; }

        /// <summary>
        /// 成员Id
        /// </summary>
        [Column(Name = "MemberId")]
        public virtual int MemberId { get; set; }

        /// <summary>
        /// 成员名称
        /// </summary>
        [Property(Column = "member_name", TypeType = typeof(string), Length = 255)]
        public virtual string MemberName { get; set; }

        /// <summary>
        /// 共享开始时间
        /// </summary>
        [Property(Column = "share_beginTime", TypeType = typeof(DateTime))]
        public virtual DateTime? ShareBeginTime { get; set; }

        /// <summary>
        /// 共享结束时间
        /// </summary>
        [Property(Column = "share_endTime", TypeType = typeof(DateTime))]
        public virtual DateTime? ShareEndTime { get; set; }

        /// <summary>
        /// 共享权限界别
        /// </summary>
        [Property(Column = "share_permission", TypeType = typeof(int))]
        public virtual int SharePermission { get; set; }

        /// <summary>
        /// 获取实例的哈希码。最适合于内存HASH Table。
        /// </summary>
        /// <returns>哈希码</returns>
        public override int GetHashCode()
        {
            // The hash follows the ShareId, MemberType and MemberId key.
            return HashCode.Combine(ShareId, MemberType, MemberId);
        }

        /// <summary>
        /// 与另一对象进行比较。
        /// </summary>
        /// <param name="obj">要比较的另一对象。</param>
        /// <returns>如果相等返回真，否则返回假。</returns>
        public override bool Equals(object obj)
        {
            // Two instances loaded with the same composite key are equal.
            return obj is DmsShareMemberDataEntity other && ShareId == other.ShareId && MemberType == other.MemberType && MemberId == other.MemberId;
        }

        /// <summary>
        /// NHibernate needs a parameterless constructor to build instances when loading rows.
        /// </summary>
        public DmsShareMemberDataEntity()
        {
        }
    }
}
