/*
 * Maps one row of dms_securityloginstrategy, tying a member (MemberId together with its
 * MemberType) to a SecurityDomainId and recording the creator and creation time. The integer key
 * comes from NHibernate's native generator when a row is inserted.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.ComponentModel;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_securityloginstrategy")]
    public class DmsSecurityLoginStrategyDataEntity
    {
        /// <summary>
        /// The native generator uses the database's identity column or a sequence, as the dialect
        /// dictates; the sequence_name and initial_value parameters apply only where a sequence is
        /// used.
        /// </summary>
        [Id(0, Column = "securitylogin_id", Name = "SecurityLoginStrategyId", TypeType = typeof(int), Length = 10)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_dms_securityloginstrategyD")]
        [Param(4, Name = "initial_value", Content = "5")]
        [Description("安全域登录策略ID")]
        public virtual int SecurityLoginStrategyId { get; set; }

        [Property(Column = "member_id", Name = "MemberId", TypeType = typeof(int), Length = 10)]
        [Description("成员Id")]
        public virtual int MemberId { get; set; }

        [Property(Column = "member_type", Name = "MemberType", TypeType = typeof(int), Length = 10)]
        [Description("成员类型")]
        public virtual int MemberType { get; set; }

        /// <summary>
        /// Up to 1000 characters of text rather than a numeric id, stored as given.
        /// </summary>
        [Property(Column = "securitydomainId", Name = "SecurityDomainId", TypeType = typeof(string), Length = 1000)]
        [Description("安全域Id")]
        public virtual string SecurityDomainId { get; set; }

        [Property(Column = "creatorId", Name = "CreatorId", TypeType = typeof(int), Length = 10)]
        [Description("创建者Id")]
        public virtual int CreatorId { get; set; }

        [Property(Column = "createTime", Name = "CreateTime", TypeType = typeof(DateTime))]
        [Description("创建时间")]
        public virtual DateTime CreateTime { get; set; }
    }
}
