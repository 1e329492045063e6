/*
 * Holds one attachment entry linked to a MsgInceptId: its MsgAttachId, a file type and a file id,
 * all ints behind protected fields, with Clone returning a MemberwiseClone copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsMessageInceptAttachListDataEntity: ICloneable
    {
        protected int _msgAttachId;

        public int MsgAttachId
        {
            get { return _msgAttachId; }
            set { _msgAttachId = value; }
        }

        protected int _msgInceptId;

        public int MsgInceptId
        {
            get { return _msgInceptId; }
            set { _msgInceptId = value; }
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
        /// Because every field is an int, the clone is a full independent copy.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
