/*
 * Holds a file id and version id, state and message codes, a path, an engine type, a GUID, a time
 * and server and region ids in a plain serializable class with no NHibernate mapping attributes.
 * Each property reads and writes one protected backing field, and Clone returns a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    #region DmsDecryptFilesDataEntity
    /// <summary>
    /// ICloneable is the non-generic interface, so Clone returns object and callers must cast the
    /// result back to DmsDecryptFilesDataEntity.
    /// </summary>
    [Serializable]
    public class DmsDecryptFilesDataEntity : ICloneable
    {
        #region Constructors

        public DmsDecryptFilesDataEntity()
        {
        }

        #endregion Constructors

        #region Properties

        public int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        public int DecryptState
        {
            get { return _decryptState; }
            set { _decryptState = value; }
        }

        public string DecryptFilePath
        {
            get { return _decryptFilePath; }
            set { _decryptFilePath = value; }
        }

        public int FileVerId
        {
            get { return _fileVerId; }
            set { _fileVerId = value; }
        }

        public string EngineType
        {
            get { return _engineType; }
            set { _engineType = value; }
        }

        public string FileGuid
        {
            get { return _fileGuid; }
            set { _fileGuid = value; }
        }

        /// <summary>
        /// DecryptTime is a non-nullable DateTime, so a record whose time was never set holds
        /// DateTime.MinValue, which is the only "not set" marker this class offers.
        /// </summary>
        public DateTime DecryptTime
        {
            get { return _decryptTime; }
            set { _decryptTime = value; }
        }

        public int MessageType
        {
            get { return _messageType; }
            set { _messageType = value; }
        }

        public string MessageData
        {
            get { return _messageData; }
            set { _messageData = value; }
        }

        public int DecryptServerId
        {
            get { return _decryptServerId; }
            set { _decryptServerId = value; }
        }

        public int DecryptRegionId
        {
            get { return _decryptRegionId; }
            set { _decryptRegionId = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// MemberwiseClone copies every field as is. Because all fields are ints, a DateTime or
        /// immutable strings, the copy shares no mutable state, and changing it never affects the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion Methods
        #region Fields
        /// <summary>
        /// The fields are protected, so a subclass can read or write them directly without going
        /// through the properties.
        /// </summary>
        protected int _fileId;
        protected int _decryptState;
        protected string _decryptFilePath;
        protected int _fileVerId;
        protected string _engineType;
        protected string _fileGuid;
        protected DateTime _decryptTime;
        protected int _messageType;
        protected string _messageData;
        protected int _decryptServerId;
        protected int _decryptRegionId;
        #endregion Fields
    }
    #endregion DmsDecryptFilesDataEntity
}
