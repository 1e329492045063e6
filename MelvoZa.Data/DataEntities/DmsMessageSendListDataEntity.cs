/*
 * Holds one sent-message entry: its MsgSendId, instance id, title, MsgSendManId, send time,
 * MsgInceptManType and MsgInceptMan values, content, and urgent and sent flags, as properties over
 * protected fields. Clone returns a shallow copy through MemberwiseClone.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsMessageSendListDataEntity : ICloneable
{
        protected int _msgSendId;

        public int MsgSendId
        {
            get { return _msgSendId; }
            set { _msgSendId = value; }
        }

        protected int _instanceId;

        public int InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }

        protected string _msgTitle;

        public string MsgTitle
        {
            get { return _msgTitle; }
            set { _msgTitle = value; }
        }

        protected int _msgSendManId;

        public int MsgSendManId
        {
            get { return _msgSendManId; }
            set { _msgSendManId = value; }
        }

        /// <summary>
        /// MsgSendTime defaults to DateTime.MinValue until set, since it is not nullable.
        /// </summary>
        protected DateTime _msgSendTime;

        public DateTime MsgSendTime
        {
            get { return _msgSendTime; }
            set { _msgSendTime = value; }
        }


        protected int _msgInceptManType;

        public int MsgInceptManType
        {
            get { return _msgInceptManType; }
            set { _msgInceptManType = value; }
        }

        protected string _msgInceptMan;

        public string MsgInceptMan
        {
            get { return _msgInceptMan; }
            set { _msgInceptMan = value; }
        }

        protected string _msgContent;

        public string MsgContent
        {
            get { return _msgContent; }
            set { _msgContent = value; }
        }

        protected bool _msgIsUrgent;

        public bool MsgIsUrgent
        {
            get { return _msgIsUrgent; }
            set { _msgIsUrgent = value; }
        }

        /// <summary>
        /// MsgIsSend starts false for a new instance; nothing in this class sets it, so the flag
        /// changes only when a caller assigns it.
        /// </summary>
        protected bool _msgIsSend;

        public bool MsgIsSend
        {
            get { return _msgIsSend; }
            set { _msgIsSend = value; }
        }

        /// <summary>
        /// Every field is an int, bool, DateTime or string, so the shallow copy is independent of
        /// the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
