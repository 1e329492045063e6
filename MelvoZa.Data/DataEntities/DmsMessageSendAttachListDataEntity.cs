/*
 * Holds one attachment entry linked to a MsgSendId: its MsgAttachId, a file type and a file id,
 * all ints behind protected fields, with Clone returning a MemberwiseClone copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsMessageSendAttachListDataEntity:ICloneable
    {
        protected int _msgAttachId;

        public int MsgAttachId
        {
            get { return _msgAttachId; }
            set { _msgAttachId = value; }
        }

        protected int _msgSendId;

        public int MsgSendId
        {
            get { return _msgSendId; }
            set { _msgSendId = value; }
        }

        protected int _msgAttachFileType;

        public int MsgAttachFileType
        {
            get { return _msgAttachFileType; }
            set { _msgAttachFileType = value; }
        }

        protected int _msgAttachFileId;

        public int MsgAttachFileId
        {
            get { return _msgAttachFileId; }
            set { _msgAttachFileId = value; }
        }

        /// <summary>
        /// With only int fields, the clone shares no state with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

}
