namespace MelvoZa.Data.DataEntities
{
    // Table : ui_mainnavigation
    /// <summary>
    /// UiMainNavigateDataEntity object for NHibernate mapped table 'ui_mainnavigation'.
    /// </summary>
    public class UiMainNavigateDataEntity
    {
        #region - Constructors -

        /// <summary>
        /// Initializes a new instance of the <see cref="UiMainNavigateDataEntity"/> class.
        /// </summary>
        public UiMainNavigateDataEntity() { }

        #endregion
        
        #region - Properties -
        
    	/// <summary>
    	/// Property of column 'm_nav_id'.
    	/// </summary>
    	public string MNavId
    	{
    		// The key is a string here, while the navigation ids in the other two tables are int.
    		// MySqlUiMainNavigateDataProvider.UpdateByPrimaryKeys overwrites it with the key
    		// passed in before updating.
    		get { return _mNavId; }
    		set { _mNavId = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'nav_name'.
    	/// </summary>
    	public string NavName
    	{
    		get { return _navName; }
    		set { _navName = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'nav_html'.
    	/// </summary>
    	public string NavHtml
    	{
    		get { return _navHtml; }
    		set { _navHtml = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'nav_nav'.
    	/// </summary>
    	public bool NavNav
    	{
    		get { return _navNav; }
    		set { _navNav = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'nav_activity'.
    	/// </summary>
    	public bool NavActivity
    	{
    		get { return _navActivity; }
    		set { _navActivity = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'nav_sort'.
    	/// </summary>
    	public int NavSort
    	{
    		get { return _navSort; }
    		set { _navSort = value; }
    	}
    	
        #endregion
        
        #region - Public Fields -
        
        /// <summary>
        /// These are the stored lowercase names with underscores. Unlike the other two navigation
        /// tables, this one has no nav_type column.
        /// </summary>
        public const string ENTITY_NAME = "ui_mainnavigation";
        
    	public const string FN_M_NAV_ID = "m_nav_id";
    	public const string FN_NAV_NAME = "nav_name";
    	public const string FN_NAV_HTML = "nav_html";
    	public const string FN_NAV_NAV = "nav_nav";
    	public const string FN_NAV_ACTIVITY = "nav_activity";
    	public const string FN_NAV_SORT = "nav_sort";

        #endregion
        
        #region - Private Members -
        
    	private string _mNavId;
    	private string _navName;
    	private string _navHtml;
    	private bool _navNav;
    	private bool _navActivity;
    	private int _navSort;
    	
        #endregion
    }
}
