using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// tblSessions
    /// </summary>
    [Serializable]
    public class TblSessionsDataEntity : System.ICloneable
    {
        #region 成员

        /// <summary>
        /// Session Id
        /// </summary>
        protected string _sessionId;
        /// <summary>
        /// 应用程序名称
        /// </summary>
        protected string _applicationName;
        /// <summary>
        /// 创建时间
        /// </summary>
        protected DateTime _created;
        /// <summary>
        /// 过期时间
        /// </summary>
        protected DateTime _expires;
        /// <summary>
        /// Nullable field: 锁定日期
        /// </summary>
        protected DateTime _lockDate;
        /// <summary>
        /// 锁定的Id
        /// </summary>
        protected int _lockId;
        /// <summary>
        /// 超时的值
        /// </summary>
        protected int _timeout;
        /// <summary>
        /// 锁定值 0 无锁定， 非0 则有锁定
        /// </summary>
        protected bool _locked;
        /// <summary>
        /// Nullable field: 其一值
        /// </summary>
        protected byte[] _sessionItems;
        /// <summary>
        /// Nullable field: 值的标志
        /// </summary>
        protected int _flags;

        #endregion

        #region - Public Fields -

        public const string ENTITY_NAME = "tblSessions";

        public const string FN_SESSIONID = "SessionId";
        public const string FN_APPLICATIONNAME = "ApplicationName";
        public const string FN_CREATED = "Created";
        public const string FN_EXPIRES = "Expires";
        public const string FN_LOCKDATE = "LockDate";
        public const string FN_LOCKID = "LockId";
        public const string FN_TIMEOUT = "Timeout";
        public const string FN_LOCKED = "Locked";
        public const string FN_SESSIONITEMS = "SessionItems";
        public const string FN_FLAGS = "Flags";

        #endregion

        #region  Properties


        /// <summary>
        /// Get or set Session Id
        /// </summary>
        /// <value>_sessionId</value>
        /// <returns>_sessionId</returns>
        public string SessionId
        {
            // The session row is identified by SessionId together with ApplicationName, because
            // both are kept here.
            set
            {
                _sessionId = value;
            }
            get
            {
                return _sessionId;
            }
        }


        /// <summary>
        /// 应用程序名称
        /// </summary>
        /// <value>_applicationName</value>
        /// <returns>_applicationName</returns>
        public string ApplicationName
        {
            set
            {
                _applicationName = value;
            }
            get
            {
                return _applicationName;
            }
        }


        /// <summary>
        /// 创建时间
        /// </summary>
        /// <value>_created</value>
        /// <returns>_created</returns>
        public DateTime Created
        {
            set
            {
                _created = value;
            }
            get
            {
                return _created;
            }
        }


        /// <summary>
        /// 过期时间
        /// </summary>
        /// <value>_expires</value>
        /// <returns>_expires</returns>
        public DateTime Expires
        {
            // Expires is stored on its own and is not derived from Created plus Timeout; whoever
            // writes the row must keep them consistent.
            set
            {
                _expires = value;
            }
            get
            {
                return _expires;
            }
        }


        /// <summary>
        /// Nullable field: 锁定日期
        /// </summary>
        /// <value>_lockDate</value>
        /// <returns>_lockDate</returns>
        public DateTime LockDate
        {
            // The comment marks this as nullable, but DateTime cannot be null, and there is no
            // flag, so an unset date reads as DateTime.MinValue.
            set
            {
                _lockDate = value;
            }
            get
            {
                return _lockDate;
            }
        }


        /// <summary>
        /// 锁定的Id
        /// </summary>
        /// <value>_lockId</value>
        /// <returns>_lockId</returns>
        public int LockId
        {
            // LockId is meaningful only while Locked is true.
            set
            {
                _lockId = value;
            }
            get
            {
                return _lockId;
            }
        }


        /// <summary>
        /// 超时的值
        /// </summary>
        /// <value>_timeout</value>
        /// <returns>_timeout</returns>
        public int Timeout
        {
            set
            {
                _timeout = value;
            }
            get
            {
                return _timeout;
            }
        }


        /// <summary>
        /// 锁定值 0 无锁定， 非0 则有锁定
        /// </summary>
        /// <value>_locked</value>
        /// <returns>_locked</returns>
        public bool Locked
        {
            // This is stored as a bool, and the field comment says 0 means not locked and any
            // other value means locked.
            set
            {
                _locked = value;
            }
            get
            {
                return _locked;
            }
        }


        /// <summary>
        /// Nullable field: 其一值
        /// </summary>
        /// <value>_sessionItems</value>
        /// <returns>_sessionItems</returns>
        public byte[] SessionItems
        {
            // The array is returned and stored by reference, so changes made by a caller are seen
            // by this entity.
            set
            {
                _sessionItems = value;
            }
            get
            {
                return _sessionItems;
            }
        }


        /// <summary>
        /// Nullable field: 值的标志
        /// </summary>
        /// <value>_flags</value>
        /// <returns>_flags</returns>
        public int Flags
        {
            set
            {
                _flags = value;
            }
            get
            {
                return _flags;
            }
        }
        #endregion

        /// <summary>
        /// Cloneable
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Shallow copy: the clone and the original share the same SessionItems array, so
            // changing its bytes in one changes them in the other.
            return this.MemberwiseClone();
        }
    }
}
