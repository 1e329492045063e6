using System;

namespace MelvoZa.Data.DataEntities
{
    // Table : tblSessions
    /// <summary>
    /// TblSessionsDataEntity object for NHibernate mapped table 'tblSessions'.
    /// </summary>
    public class TblSessionsDataEntity
    {
        #region - Constructors -

        /// <summary>
        /// Initializes a new instance of the <see cref="TblSessionsDataEntity"/> class.
        /// </summary>
        public TblSessionsDataEntity() { }

        #endregion
        
        #region - Properties -
        
    	/// <summary>
    	/// Property of column 'SessionId'.
    	/// </summary>
    	public string SessionId
    	{
    		get { return _sessionId; }
    		set { _sessionId = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'ApplicationName'.
    	/// </summary>
    	public string ApplicationName
    	{
    		get { return _applicationName; }
    		set { _applicationName = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Created'.
    	/// </summary>
    	public DateTime Created
    	{
    		get { return _created; }
    		set { _created = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Expires'.
    	/// </summary>
    	public DateTime Expires
    	{
    		get { return _expires; }
    		set { _expires = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'LockDate'.
    	/// </summary>
    	public DateTime LockDate
    	{
    		get { return _lockDate; }
    		set { _lockDate = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'LockId'.
    	/// </summary>
    	public int LockId
    	{
    		get { return _lockId; }
    		set { _lockId = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Timeout'.
    	/// </summary>
    	public int Timeout
    	{
    		get { return _timeout; }
    		set { _timeout = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Locked'.
    	/// </summary>
    	public bool Locked
    	{
    		get { return _locked; }
    		set { _locked = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'SessionItems'.
    	/// </summary>
    	public byte[] SessionItems
    	{
    		get { return _sessionItems; }
    		set { _sessionItems = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Flags'.
    	/// </summary>
    	public int Flags
    	{
    		get { return _flags; }
    		set { _flags = value; }
    	}
    	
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
        
        #region - Private Members -
        
    	private string _sessionId;
    	private string _applicationName;
    	private DateTime _created;
    	private DateTime _expires;
    	private DateTime _lockDate;
    	private int _lockId;
    	private int _timeout;
    	private bool _locked;
    	private byte[] _sessionItems;
    	private int _flags;
    	
        #endregion
    }
}
