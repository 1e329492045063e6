/*
 * Serializable record shapes for the system log: login entries, administrator operation entries
 * with their search filter and content payload, document operation entries and operation
 * descriptions. Each type only stores values. Properties are either auto-properties or pass
 * straight through to a private field, with no validation, so any range or code meaning comes from
 * whoever fills them. LogManagerOptDecSearchInfo is the one type here that seeds query defaults.
 * LogManagerOptDesc nests a LogManagerOptContent as its Desc instead of plain text.
 */
namespace MelvoZa.Log
{
    using System;

    internal class SystemLogEnum
    {
    }

    #region 日志登录
    /// <summary>
    /// Login record whose properties each read and write their own private field directly. A new
    /// instance holds 0, DateTime.MinValue and null until each value is set.
    /// </summary>
    [Serializable]
    public class ILogLogin
    {
        #region Private Fields

        private int _login_id;
        private int _instance_id;
        private DateTime _login_time;
        private string _user_loginName;
        private int _login_result;
        private string _login_ip;

        #endregion Private Fields

        #region Public Properties

        public int LoginId
        {
            get { return _login_id; }
            set { _login_id = value; }
        }

        public int InstanceId
        {
            get { return _instance_id; }
            set { _instance_id = value; }
        }

        public DateTime LoginTime
        {
            get { return _login_time; }
            set { _login_time = value; }
        }

        public string UserLoginName
        {
            get { return _user_loginName; }
            set { _user_loginName = value; }
        }

        public int LoginResult
        {
            get { return _login_result; }
            set { _login_result = value; }
        }

        public string LoginIp
        { get { return _login_ip; } set { _login_ip = value; } }

        #endregion Public Properties
    }
    #endregion

    #region 日志管理操作
    /// <summary>
    /// Filter and paging input for querying administrator operation entries. Unlike the entry type,
    /// Desc here is a plain string rather than a LogManagerOptContent.
    /// </summary>
    [Serializable]
    public class LogManagerOptDecSearchInfo
    {
        /// <summary>
        /// 操作人
        /// </summary>
        public string User_RealName { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// 模块名
        /// </summary>
        public string Moduel_Name { get; set; }

        /// <summary>
        /// 操作开始时间
        /// </summary>
        public DateTime Opt_BeginTime { get; set; }

        /// <summary>
        /// 操作结束时间
        /// </summary>
        public DateTime Opt_EndTime { get; set; }

        /// <summary>
        /// 操作类型
        /// 0: 日志登录  1:日志管理  2:文档操作 3:客户端调用
        /// </summary>
        public int Opt_Type { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageNum { get; set; }

        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize { get; set; }

        public string SortName { get; set; }

        public bool SortDesc { get; set; }

        /// <summary>
        /// Seeds defaults so an unconfigured filter still forms a usable query: Opt_Type -1 lies
        /// outside the documented 0–3 codes, page 1 with 20 rows, sorted ascending by "opt_time".
        /// Opt_BeginTime and Opt_EndTime are left at DateTime.MinValue, and User_RealName, Desc and
        /// Moduel_Name stay null.
        /// </summary>
        public LogManagerOptDecSearchInfo()
        {
            Opt_Type = -1;
            PageNum = 1;
            PageSize = 20;
            SortDesc = false;
            SortName = "opt_time";
        }

    }

    /// <summary>
    /// One administrator operation entry. Its Opt_Type uses the larger code table below, not the
    /// 0–3 codes of the search filter, so the two fields cannot be compared directly.
    /// </summary>
    [Serializable]
    public class LogManagerOptDesc
    {
        public int Manager_id
        { get; set; }

        public string User_RealName
        { get; set; }

        /// <summary>
        /// Structured payload rather than text; nothing here creates it, so it is null until
        /// assigned.
        /// </summary>
        public LogManagerOptContent Desc
        { get; set; }

        public string Moduel_Name
        { get; set; }

        public DateTime Opt_Time
        { get; set; }

        /// <summary>
        /// 操作类型
        ///  0：上下架
        ///  1：角色权限
        ///  2：管理员权限
        ///  3：部门权限
        ///  4：岗位权限
        ///  5：角色管理
        ///  6：管理员管理
        ///  7：部门管理
        ///  8：职位管理
        ///  9：管理员组管理
        ///  10：插件
        ///  11：IP范围
        ///  12：密级
        ///  13:用户策略
        ///  14:角色策略
        ///  15:备份恢复
        ///  16: PC参数
        ///  17: 消息
        ///  18：session
        ///  19：调卷配置
        ///  20：标签
        ///  21：文件类型
        ///  22：超级管理员
        ///  23：元数据类型
        ///  24：工作流
        ///  25：文件属性查看
        ///  26：扫描自动分类
        ///  27：调卷设备工作方式
        ///  28：站点
        /// 29：安全策略
        /// 30：锁配置
        /// 31：平台许可证
        /// 32：定时删除配置
        /// 33：审计安全策略
        ///  90: 自动清理配置
        /// 91: 文件浏览器参数配置
        ///  92：公文
        ///  93：公文资源
        /// 94::角色审批权限配置
        /// 95:自动备份配置
        /// 96: 系统安全策略
        /// 97:系统事务配置
        /// 98: 日志记录
        /// 99:租户账户与权限
        ///
        /// </summary>
        public int Opt_Type
        { get; set; }
    }

    /// <summary>
    /// Payload of an administrator operation: Value holds any object and Type is a separate string,
    /// so nothing in this class checks that the two agree.
    /// </summary>
    [Serializable]
    public class LogManagerOptContent
    {
        /// <summary>
        /// Defaults Type to "String" and SobjectKey to an empty string so neither is null on a new
        /// instance; ContentType and Value keep their language defaults.
        /// </summary>
        public LogManagerOptContent()
        {
            Type = "String";
            SobjectKey = "";
        }
        public LogManagerOptContentType ContentType { get; set; }
        public object Value { get; set; }
        public string Type { get; set; }

        public string SobjectKey { get; set; }
    }

    #endregion

    #region 操作日志
    /// <summary>
    /// Document operation entry implementing ILogOperation. The core values use explicit backing
    /// fields, while IP, PermCateName, OrgPermCateName, FolderPathName, DeptName and
    /// OptSourceParentPath are auto-properties; neither kind checks its input.
    /// </summary>
    [Serializable]
    public class LogOperation : ILogOperation
    {
        #region Private Fields

        private int optType;

        private DateTime optTime;

        private int userId;

        private int optResult;

        private int optSourceId;

        private string optSourceName;

        private int optSourceParentId;

        private string optSourceParentName;

        private string optDestName;

        private string optContent;

        private int optDestId;

        private int optId;

        private string userRealName;

        #endregion Private Fields

        #region Public Properties

        public string IP { get; set; }

        public string PermCateName { get; set; }

        public string OrgPermCateName { get; set; }

        public string FolderPathName { get; set; }

        public string DeptName { get; set; }

        /// <summary>
        /// 父文件路径
        /// </summary>
        public string OptSourceParentPath { get; set; }

        public int OptType
        {
            get { return optType; }
            set { optType = value; }
        }

        public DateTime OptTime
        {
            get { return optTime; }
            set { optTime = value; }
        }

        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        public int OptResult
        {
            get { return optResult; }
            set { optResult = value; }
        }

        public int OptSourceId
        {
            get { return optSourceId; }
            set { optSourceId = value; }
        }

        public string OptSourceName
        {
            get { return optSourceName; }
            set { optSourceName = value; }
        }

        public int OptSourceParentId
        {
            get { return optSourceParentId; }
            set { optSourceParentId = value; }
        }

        public string OptSourceParentName
        {
            get { return optSourceParentName; }
            set { optSourceParentName = value; }
        }

        public string OptDestName
        {
            get { return optDestName; }
            set { optDestName = value; }
        }

        public string OptContent
        {
            get { return optContent; }
            set { optContent = value; }
        }

        public int OptDestId
        {
            get { return optDestId; }
            set { optDestId = value; }
        }

        public int OptId
        {
            get { return optId; }
            set { optId = value; }
        }

        public string UserRealName
        {
            get { return userRealName; }
            set { userRealName = value; }
        }

        #endregion Public Properties
    }

    /// <summary>
    /// Operation description entry implementing ILogOptDesc, following the same pattern where each
    /// property maps one-to-one to a private field with no checks.
    /// </summary>
    [Serializable]
    public class LogOptDesc : ILogOptDesc
    {
        #region Private Fields

        private int _descId;

        private string _userRealName;

        private string _fileName;

        private int _optType;

        private DateTime _optTime;

        private string _desc;

        #endregion Private Fields

        #region Public Properties

        public int DescId
        { get { return _descId; } set { _descId = value; } }

        public string UserRealName
        { get { return _userRealName; } set { _userRealName = value; } }

        public string FileName
        { get { return _fileName; } set { _fileName = value; } }

        public int OptType
        { get { return _optType; } set { _optType = value; } }

        public DateTime OptTime
        { get { return _optTime; } set { _optTime = value; } }

        public string Desc
        { get { return _desc; } set { _desc = value; } }

        #endregion Public Properties
    }

    #endregion
}
