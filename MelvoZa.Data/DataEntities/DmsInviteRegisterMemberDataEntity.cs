/*
 * Maps the dms_inviteregistermember table, one row per email address under an invitation, keyed by
 * the pair of InviteId and InviteMemberEmail. Besides the key it holds an invite code, an integer
 * status, a URL of up to 2000 characters and the team id, and equality and hashing use only the
 * key pair.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_inviteregistermember")]
    public class DmsInviteRegisterMemberDataEntity
    {
        [CompositeId(1)]
        [KeyProperty(2, Name = "InviteId", Column = "invite_id", TypeType = typeof(string), Length = 100)]
        [KeyProperty(2, Name = "InviteMemberEmail", Column = "invite_memberEmail", TypeType = typeof(string), Length = 200)]
        public virtual string InviteId { get; set; }
        [Column(Name = "invite_memberEmail")]
        public virtual string InviteMemberEmail { get; set; }
        [Property(Column = "invite_code", TypeType = typeof(string), Length = 100)]
        public virtual string InviteCode { get; set; }
        [Property(Column = "invite_status", TypeType = typeof(int))]
        public virtual int InviteStatus { get; set; }
        [Property(Column = "invite_url", TypeType = typeof(string), Length = 2000)]
        public virtual string InviteUrl { get; set; }
        /// <summary>
        /// 企业Id
        /// </summary>
        [Property(Column = "team_id", TypeType = typeof(int))]
        public virtual int TeamId { get; set; }
        public override int GetHashCode() => HashCode.Combine(InviteId, InviteMemberEmail);
        /// <summary>
        /// Both key strings compare with ==, which is ordinal and case-sensitive, so the same
        /// address in different letter case counts as a separate member.
        /// </summary>
        public override bool Equals(object obj) => obj is DmsInviteRegisterMemberDataEntity other && InviteId == other.InviteId && InviteMemberEmail == other.InviteMemberEmail;
    }
}
