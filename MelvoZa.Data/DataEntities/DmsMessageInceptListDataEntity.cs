/*
 * Holds one message entry: its MsgInceptId, instance id, MsgSendManId and send time, a title, the
 * MsgOldInceptManType, MsgOldInceptMan and MsgInceptMan values, content text, and urgent and read
 * flags, all as properties over protected fields with a shallow Clone. It carries no mapping
 * attributes and no logic beyond storing values.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsMessageInceptListDataEntity: ICloneable
    {
        protected int _msgInceptId;

        public int MsgInceptId
        {
            get { return _msgInceptId; }
            set { _msgInceptId = value; }
        }

        protected int _instanceId;

        public int InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }

        protected int _msgSendManId;

        public int MsgSendManId
        {
            get { return _msgSendManId; }
            set { _msgSendManId = value; }
        }

        /// <summary>
        /// MsgSendTime is a non-nullable DateTime, so an unset entry reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        protected DateTime _msgSendTime;

        public DateTime MsgSendTime
        {
            get { return _msgSendTime; }
            set { _msgSendTime = value; }
        }


        protected string _msgTitle;

        public string MsgTitle
        {
            get { return _msgTitle; }
            set { _msgTitle = value; }
        }

        /// <summary>
        /// The class keeps MsgOldInceptMan and MsgInceptMan side by side and never syncs them;
        /// setting one leaves the other as it was.
        /// </summary>
        protected int _msgOldInceptManType;

        public int MsgOldInceptManType
        {
            get { return _msgOldInceptManType; }
            set { _msgOldInceptManType = value; }
        }

        protected string _msgOldInceptMan;

        public string MsgOldInceptMan
        {
            get { return _msgOldInceptMan; }
            set { _msgOldInceptMan = value; }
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

        protected bool _msgIsRead;

        public bool MsgIsRead
        {
            get { return _msgIsRead; }
            set { _msgIsRead = value; }
        }

/// <summary>
/// All fields are value types or immutable strings, so the MemberwiseClone copy can be changed
/// without touching the original.
/// </summary>
public object Clone()
        {
            return MemberwiseClone();
        }
    }

}
