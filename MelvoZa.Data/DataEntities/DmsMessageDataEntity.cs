/*
 * Holds one row of dms_message as plain properties. It has no NHibernate mapping attributes, so
 * DataAccessor's attribute-built mapping does not include it.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// A plain record without mapping attributes for a row of dms_message.
    /// </summary>
    [Serializable]
    public class DmsMessageDataEntity : ICloneable
    {
        public int MsgId { get; set; }

        public int UserId { get; set; }

        public int MsgType { get; set; }

        public int MsgNotifyType { get; set; }

        public int MsgOptType { get; set; }

        public DateTime MsgOptTime { get; set; }

        public int MsgOptOperatorId { get; set; }

        public int MsgOptSourceId { get; set; }

        public string MsgOptSourceName { get; set; }

        public int MsgOptParentId { get; set; }

        public string MsgOptParentName { get; set; }

        public int MsgOptDestId { get; set; }

        public string MsgOptDestName { get; set; }

        public string MsgTeamname { get; set; }

        public string MsgContent { get; set; }

        public bool MsgHasRead { get; set; }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. Every property is a value type or a string, so
            // the copy shares nothing mutable with the original.
            return this.MemberwiseClone();
        }
    }
}
