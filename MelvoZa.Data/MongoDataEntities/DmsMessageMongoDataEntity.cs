/*
 * Serializable record of one message: its type and operation type, the user and operator ids, the
 * time, source, parent and destination ids and names, the content, and a read flag. Clone returns
 * a shallow copy made by MemberwiseClone.
 */
using System;

namespace MelvoZa.Data.MongoDataEntities
{
    [Serializable()]
    public class DmsMessageMongoDataEntity : ICloneable
    {
        public string MsgId { get; set; }

        public int MsgType { get; set; }

        public int MsgOptType { get; set; }

        public int MsgUserId { get; set; }

        public int OperatorId { get; set; }

        public string MsgUserName { get; set; }

        public DateTime MsgTime { get; set; }

        public int MsgOptSourceId { get; set; }

        public string MsgOptSourceName { get; set; }

        public int MsgOptParentId { get; set; }

        public string MsgOptParentName { get; set; }

        public int MsgOptDestId { get; set; }

        public string MsgOptDestName { get; set; }

        public string MsgContent { get; set; }

        public bool MsgRead { get; set; }
        /// <summary>
        /// MemberwiseClone copies every field; the strings are shared, which is harmless because
        /// strings are immutable.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
