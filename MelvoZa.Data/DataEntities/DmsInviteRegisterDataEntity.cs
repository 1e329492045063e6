/*
 * Maps the dms_inviteregister table, one row per invitation, with a string InviteId of up to 100
 * characters as the primary key and the team id, inviting user id and invitation time as plain
 * columns.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// InviteTime is a non-nullable DateTime, so a new instance holds DateTime.MinValue until it is
    /// set.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_inviteregister")]
    public class DmsInviteRegisterDataEntity
    {
        /// <summary>
        /// 邀请码
        /// </summary>
        [Id(0, Column = "invite_id", Name = "InviteId", TypeType = typeof(string), Length = 100)]
        [Key(1)]
        public virtual string InviteId { get; set; }
        /// <summary>
        /// 企业Id
        /// </summary>
        [Property(Column = "team_id", TypeType = typeof(int))]
        public virtual int TeamId { get; set; }

        /// <summary>
        /// 邀请人Id
        /// </summary>
        [Property(Column = "invite_userId", TypeType = typeof(int))]
        public virtual int InviteUserId { get; set; }
        /// <summary>
        /// 邀请时间
        /// </summary>
        [Property(Column = "Invite_time", TypeType = typeof(DateTime))]
        public virtual DateTime InviteTime { get; set; }

    }
}
