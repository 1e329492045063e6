/*
 * Serializable carriers for outgoing mail. EmailSendList is a flat record of addresses, subject
 * and body, with a flag for whether the body is HTML. SendFileMailMessage describes a mail that
 * carries files, holding recipient, expiry, security level, state and timestamps, and owns a list
 * of SendFileAttachment objects reached through Attachments. SendFileAttachment is filled through
 * its constructors: apart from FileId, its properties only have getters, so values given at
 * construction cannot be changed through the public surface afterwards.
 */
namespace MelvoZa.Mail
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Fields are protected, so a subclass can read and write them directly without going through
    /// the properties; each property is a plain pass-through with no checks.
    /// </summary>
    [Serializable]
    public class EmailSendList
    {
        #region Protected Fields

        protected int _emailId;
        protected string _emailAddressFrom;
        protected string _emailAddressTo;
        protected string _emailAddressCc;
        protected string _emailAddressBcc;
        protected string _emailSubject;
        protected bool _emailIsBobyHtml;
        protected string _emailBody;

        #endregion Protected Fields

        #region Public Properties

        public int EmailId
        {
            get { return _emailId; }
            set { _emailId = value; }
        }

        public string EmailAddressFrom
        {
            get { return _emailAddressFrom; }
            set { _emailAddressFrom = value; }
        }

        public string EmailAddressTo
        {
            get { return _emailAddressTo; }
            set { _emailAddressTo = value; }
        }

        public string EmailAddressCc
        {
            get { return _emailAddressCc; }
            set { _emailAddressCc = value; }
        }

        public string EmailAddressBcc
        {
            get { return _emailAddressBcc; }
            set { _emailAddressBcc = value; }
        }

        public string EmailSubject
        {
            get { return _emailSubject; }
            set { _emailSubject = value; }
        }

        public bool EmailIsBobyHtml
        {
            get { return _emailIsBobyHtml; }
            set { _emailIsBobyHtml = value; }
        }

        public string EmailBody
        {
            get { return _emailBody; }
            set { _emailBody = value; }
        }

        #endregion Public Properties
    }

    [Serializable]
    [DataContract]
    public class SendFileMailMessage
    {
        #region Private Fields

        private int _mailId;
        private int _userId;
        private string _to;
        private string _subject;
        private string _body;
        private DateTime _expiredTime;
        private SendFileLinkSecurityLevel _securityLevel;
        private DateTime _addTime;
        private DateTime _sendTime;
        private SendMailState _state;
        private string _mailPassword;
        private string _description;
        /// <summary>
        /// Created lazily by Attachments and null until that property is first read, so an instance
        /// whose list was never touched carries no list object.
        /// </summary>
        private System.Collections.Generic.List<SendFileAttachment> _attachments;

        #endregion Private Fields

        #region Public Properties

        public int MailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public string To
        {
            get { return _to; }
            set { _to = value; }
        }

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        public DateTime ExpiredTime
        {
            get { return _expiredTime; }
            set { _expiredTime = value; }
        }

        public SendFileLinkSecurityLevel SecurityLevel
        {
            get { return _securityLevel; }
            set { _securityLevel = value; }
        }

        /// <summary>
        /// Has no setter, so callers add and remove items through the returned list instead of
        /// replacing it. The first read creates an empty list, which means the getter never returns
        /// null and repeated reads return the same instance.
        /// </summary>
        public System.Collections.Generic.List<SendFileAttachment> Attachments
        {
            get
            {
                if (_attachments == null)
                {
                    _attachments = new System.Collections.Generic.List<SendFileAttachment>();
                }
                return _attachments;
            }
        }

        public DateTime AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }

        public DateTime SendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }

        public SendMailState State
        {
            get { return _state; }
            set { _state = value; }
        }

        public string MailPassword
        {
            get { return _mailPassword; }
            set { _mailPassword = value; }
        }

        private string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        #endregion Public Properties
    }

    /// <summary>
    /// Attachment descriptor. Only FileId has a setter; every other value comes from a constructor
    /// and can only be read afterwards.
    /// </summary>
    [Serializable]
    public class SendFileAttachment
    {
        #region Private Fields

        private int _fileId;
        private int _fileVersionId;
        private int _userId;
        private SendFileAttachType _attachType;
        private string _fileName;
        private long _fileSize;
        private DateTime _modifyTime;
        private string _remark;
        private int _permission;
        private DateTime _expiredTime;
        #endregion Private Fields

        #region Public Properties

        public int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        public int FileVersionId
        {
            get { return _fileVersionId; }
        }

        public int UserId
        {
            get { return _userId; }
        }

        public SendFileAttachType AttachType
        {
            get { return _attachType; }

        }

        public string FileName
        {
            get { return _fileName; }
        }

        public long FileSize
        {
            get { return _fileSize; }
        }

        public DateTime ModifyTime
        {
            get { return _modifyTime; }
        }

        public string Remark
        {
            get { return _remark; }
        }

        public int Permission
        {
            get { return _permission; }
        }

        public DateTime ExpiredTime
        {
            get { return _expiredTime; }
        }
        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// Minimal form that sets only the version id and attach type. Everything else stays at its
        /// default: FileId, UserId and Permission are 0, FileName and Remark are null, FileSize is
        /// 0 and both times are DateTime.MinValue. FileId can still be set later; the other values
        /// cannot.
        /// </summary>
        public SendFileAttachment(int fileVersionId, SendFileAttachType attachType)
        {
            _fileVersionId = fileVersionId;
            _attachType = attachType;
        }

        /// <summary>
        /// Full form that copies each argument straight into its field in parameter order with no
        /// checks, so null names or negative sizes are stored as given.
        /// </summary>
        public SendFileAttachment(int fileId, int fileVersionId, int UserId,
            SendFileAttachType attachType, string fileName, long fileSize, DateTime modifyTime,
            string remark, int permission, DateTime expiredTime)
        {
            _fileId = fileId;
            _fileVersionId = fileVersionId;
            _userId = UserId;
            _attachType = attachType;
            _fileName = fileName;
            _fileSize = fileSize;
            _modifyTime = modifyTime;
            _remark = remark;
            _permission = permission;
            _expiredTime = expiredTime;
        }

        #endregion Public Constructors
    }
}
