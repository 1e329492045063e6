namespace MelvoZa.Data.DataEntities
{
    // Table : tblQuickNavigation
    /// <summary>
    /// UI_QuickNavigationDataEntity object for NHibernate mapped table 'tblQuickNavigation'.
    /// </summary>
    public class UI_QuickNavigationDataEntity
    {
        #region - Constructors -

        /// <summary>
        /// Initializes a new instance of the <see cref="UI_QuickNavigationDataEntity"/> class.
        /// </summary>
        public UI_QuickNavigationDataEntity() { }

        #endregion
        
        #region - Properties -
        
    	/// <summary>
    	/// Property of column 'NavId'.
    	/// </summary>
    	public int NavId
    	{
    		get { return _navId; }
    		set { _navId = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Nav_Name'.
    	/// </summary>
    	public string NavName
    	{
    		get { return _navName; }
    		set { _navName = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Nav_Html'.
    	/// </summary>
    	public string NavHtml
    	{
    		get { return _navHtml; }
    		set { _navHtml = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Nav_Nav'.
    	/// </summary>
    	public bool NavNav
    	{
    		// MySqlUiQuicknavigationDataProvider.UpdateShow flips this flag rather than setting
    		// it.
    		get { return _navNav; }
    		set { _navNav = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Nav_Activity'.
    	/// </summary>
    	public bool NavActivity
    	{
    		get { return _navActivity; }
    		set { _navActivity = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Nav_Sort'.
    	/// </summary>
    	public int NavSort
    	{
    		// MySqlUiQuicknavigationDataProvider.UpdateSort shifts whole ranges of this value at
    		// once.
    		get { return _navSort; }
    		set { _navSort = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'Nav_Type'.
    	/// </summary>
    	public int NavType
    	{
    		get { return _navType; }
    		set { _navType = value; }
    	}
    	
        #endregion
        
        #region - Public Fields -
        
        /// <summary>
        /// These names are the table and columns as stored. They differ from the property names in
        /// case and underscores (NavName against Nav_Name), so they cannot be built from the
        /// properties. Change them only together with the schema.
        /// </summary>
        public const string ENTITY_NAME = "tblQuickNavigation";
        
    	/// <summary>
    	/// Unlike the other columns of this table, NavId has no Nav_ prefix or underscore.
    	/// </summary>
    	public const string FN_NAVID = "NavId";
    	public const string FN_NAV_NAME = "Nav_Name";
    	public const string FN_NAV_HTML = "Nav_Html";
    	public const string FN_NAV_NAV = "Nav_Nav";
    	public const string FN_NAV_ACTIVITY = "Nav_Activity";
    	public const string FN_NAV_SORT = "Nav_Sort";
    	public const string FN_NAV_TYPE = "Nav_Type";

        #endregion
        
        #region - Private Members -
        
    	private int _navId;
    	private string _navName;
    	private string _navHtml;
    	private bool _navNav;
    	private bool _navActivity;
    	private int _navSort;
    	private int _navType;
    	
        #endregion
    }
}
