using System;

namespace MelvoZa.Data.DataEntities
{
    // Table : ui_subnavigation
    /// <summary>
    /// UiSubnavigationDataEntity object for NHibernate mapped table 'ui_subnavigation'.
    /// </summary>
    public class UiSubnavigationDataEntity
    {
        #region - Constructors -

        /// <summary>
        /// Initializes a new instance of the <see cref="UiSubnavigationDataEntity"/> class.
        /// </summary>
        public UiSubnavigationDataEntity() { }

        #endregion
        
        #region - Properties -
        
    	/// <summary>
    	/// Property of column 'nav_id'.
    	/// </summary>
    	public int NavId
    	{
    		get { return _navId; }
    		set { _navId = value; }
    	}
    	
    	/// <summary>
    	/// Property of column 'm_nav_id'.
    	/// </summary>
    	public string MNavId
    	{
    		// Has the same column name and string type as UiMainNavigateDataEntity.MNavId, unlike
    		// the int NavId that keys this table.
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
    	/// Property of column 'nav_sort'.
    	/// </summary>
    	public int NavSort
    	{
    		get { return _navSort; }
    		set { _navSort = value; }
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
    	/// Property of column 'nav_type'.
    	/// </summary>
    	public int NavType
    	{
    		get { return _navType; }
    		set { _navType = value; }
    	}

        /// <summary>
        /// 导航菜单权限 ybcx-> yes,no,sj
        /// </summary>
        public  string Permission
        {
            get { return _permission; }
            set { _permission = value; }
        }
        /// <summary>
        /// 是否标记新增 0 不标记 1 标记
        /// </summary>
        public  string Label
        {
            // Stored as a string even though the values described are 0 and 1, so compare it with
            // "0" and "1", not as a number or bool.
            get { return _label; }
            set { _label = value; }
        }
        /// <summary>
        /// 操作的控制器
        /// </summary>
        public  string Controller
        {
            get { return _controller; }
            set { _controller = value; }
        }
        /// <summary>
        /// 操作Action
        /// </summary>
        public  string Action
        {
            get { return _action; }
            set { _action = value; }
        }
        /// <summary>
        /// 是否分配 0 不分配 1 分配
        /// </summary>
        public  bool Distribute
        {
            // Distribute is a bool, while Label, which has the same 0/1 description, is a string.
            // Keep the two types apart when mapping.
            get { return _distribute; }
            set { _distribute = value; }
        }
        #endregion
        
        #region - Public Fields -
        
        public const string ENTITY_NAME = "ui_subnavigation";
        
    	public const string FN_NAV_ID = "nav_id";
    	public const string FN_M_NAV_ID = "m_nav_id";
    	public const string FN_NAV_NAME = "nav_name";
    	public const string FN_NAV_HTML = "nav_html";
    	public const string FN_NAV_NAV = "nav_nav";
    	public const string FN_NAV_SORT = "nav_sort";
    	public const string FN_NAV_ACTIVITY = "nav_activity";
    	public const string FN_NAV_TYPE = "nav_type";
        /// <summary>
        /// These five column names are PascalCase, unlike the lowercase nav_ names above. The
        /// constants must match the stored spelling exactly.
        /// </summary>
        public  const string FN_PERMISSION = "Permission";
        public  const string FN_LABEL = "Label";
        public  const string FN_CONTROLLER = "Controller";
        public  const string FN_ACTION = "Action";
        public  const string FN_DISTRIBUTE = "Distribute";

        #endregion
        
        #region - Private Members -
        
    	private int _navId;
    	private string _mNavId;
    	private string _navName;
    	private string _navHtml;
    	private bool _navNav;
    	private int _navSort;
    	private bool _navActivity;
    	private int _navType;

        private string _permission;
        /// <summary>
        /// 是否标记 0 不标记 1 标记
        /// </summary>
        private string _label;
        private string _controller;
        private string _action;
        /// <summary>
        /// 是否通过分配 0 未通过 1 通过  创建者以及未分配的文控/客户可以分配，分配之后，只有上级领导可以分配
        /// </summary>
        private bool _distribute;
        #endregion
    }
}
