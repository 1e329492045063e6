/*
 * Holds one instance's configuration settings in one flat, serializable object. Most settings
 * combine three parts: a public string constant holding the key text under which the value is
 * named, a backing field, and a public property that reads and writes that field with no checks.
 * Every field therefore starts at the C# default (false, 0 or null) and keeps whatever was last
 * assigned. A few getters compute their result instead. LoginPageUrl and DefaultRedirectUrl fall
 * back to fixed paths when blank, and EnableGMP and EnableFileVerMetadata read an environment
 * variable on every access without storing anything. The keys are const strings, so their text is
 * compiled into every referencing assembly, and a changed key reaches callers only after they are
 * rebuilt.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MelvoZa
{
    using MelvoZa.Backup;
    using MelvoZa.Dto;

    /// <summary>
    /// Runtime serialization of a [Serializable] type copies every instance field, public or
    /// protected, including the hidden fields behind auto-properties. Computed values such as
    /// EnableGMP and the fallback paths returned by LoginPageUrl are not stored, only the raw
    /// fields are. Any non-null BackupConfigInfo or SecurityScanEngineList must itself be
    /// serializable for such a copy to succeed.
    /// </summary>
    [Serializable]
    public class InstanceConfigInfo
    {
        #region 基础系统参数，配置后需要重启服务器才能生效
        /// <summary>
        /// Key text for the IsOnlineTraces auto-property further down; the text matches the
        /// property name exactly, leading capital included.
        /// </summary>
        public const String CFG_IS_ONLINE_TRACES = "IsOnlineTraces";     //是否供系统用户查看，true表示是可看到，false表示不能。启用以后需要通知Http来源IP
        /// <summary>
        /// Key for IsShowOfficeTools, a bool auto-property that reads false until some caller
        /// assigns it.
        /// </summary>
        public const String CFG_IS_SHOW_OFFICE_TOOLS = "IsShowOfficeTools";     //是否显示办公小工具
        /// <summary>
        /// The key text is "DefaultPreviewMode", the same as the DefaultPreviewMode string
        /// property, which holds null until set.
        /// </summary>
        public const String CFG_DEFAULT_PREVIE_WMODE = "DefaultPreviewMode";     //默认预览模式
        #endregion

        #region 全局默认参数
        //全局默认参数
        public const String CFG_LANGUAGE = "language";                  //默认语言
        /// <summary>
        /// TimeZone is kept as plain text; nothing in this class checks that the stored value names
        /// a real zone.
        /// </summary>
        public const String CFG_TIME_ZONE = "timeZone";                 //默认时区
        /// <summary>
        /// Key for Theme, a string stored as given with no list of allowed values in this class.
        /// </summary>
        public const String CFG_THEME = "theme";                        //默认主题
        /// <summary>
        /// DateFormat and TimeFormat are Int32 codes rather than pattern strings. A fresh instance
        /// holds 0 for both until the settings are loaded.
        /// </summary>
        public const String CFG_DATE_FORMAT = "dateFormat";             //默认日期格式
        public const String CFG_TIME_FORMAT = "timeFormat";             //默认时间格式
        /// <summary>
        /// Key for PortalStartPageId, an Int32 identifier that reads 0 on a fresh instance.
        /// </summary>
        public const String CFG_PORTAL_START_PAGE_ID = "portalStartPageId"; //起始页ID
        public const String CFG_DOC_VIEW_MODE = "docViewMode";                  //默认视图
        /// <summary>
        /// The page-size properties are unchecked Int32 values, so 0 (the value of a fresh
        /// instance) or a negative number can be stored. Code that pages or divides by them has to
        /// guard against that itself.
        /// </summary>
        public const String CFG_DOC_LIST_PAGE_SIZE = "docListPageSize";         //列表视图页大小
        public const String CFG_DOC_SUMMARY_PAGE_SIZE = "docSummaryPageSize";   //摘要视图页大小
        public const String CFG_DOC_ICON_PAGE_SIZE = "docIconPageSize";         //图标视图页大小
        /// <summary>
        /// searchPageSize feeds SearchPageSize, which is a separate field from
        /// SearchDefaultPageSize and SearchThumbnailPageSize further down. Setting one of the three
        /// does not change the others.
        /// </summary>
        public const String CFG_SEARCH_PAGE_SIZE = "searchPageSize";            //搜索页大小
        public const String CFG_SEARCH_THUMBNAIL_PAGE_SIZE = "searchThumbnailPageSize";            //搜索结果缩略图页大小 
        /// <summary>
        /// The 1/2 coding is not enforced. SearchViewMode is a plain Int32 that starts at 0, which
        /// matches neither list nor thumbnail until a value is loaded.
        /// </summary>
        public const String CFG_SEARCH_VIEW_MODE = "searchViewMode";            //搜索结果视图模式:1列表2缩略图
        /// <summary>
        /// Key for the ShowFolderTree bool, false on a fresh instance.
        /// </summary>
        public const String CFG_SHOW_FOLDER_TREE = "showFolderTree";            //是否显示文件夹树
        /// <summary>
        /// Key for DefaultPublishDay, an Int32 count that reads 0 until loaded.
        /// </summary>
        public const String CFG_DEFAULT_PUBLISH_DAY = "defaultPublishDay";      //默认发布天数

        //空间参数
        public const String CFG_TEAMMEMBERMAXSIZE = "teamMemberMaxSize";
        /// <summary>
        /// The two library-size keys map to Int64 properties, so sizes above Int32.MaxValue
        /// (2,147,483,647) fit without overflow. For example, 3,000,000,000 can be stored in
        /// TopPersonalMaxFolderSize unchanged.
        /// </summary>
        public const String CFG_DEFAULT_TOP_PERSONAL_MAX_FOLDERSIZE = "topPersonalMaxFolderSize";      //个人库默认大小
        /// <summary>
        /// The key text "teamContentLibDefaultSize" is what pairs with the
        /// TeamContentLibDefaultSize property. Renaming the constant leaves the pairing intact, but
        /// editing the text does not.
        /// </summary>
        public const String CFG_TEAMFOLDERSIZE_LIMIT = "teamContentLibDefaultSize";      //团队库默认大小

        /// <summary>
        /// Key for DefaultUserPassword, a string this class stores exactly as assigned without any
        /// transformation.
        /// </summary>
        public const String CFG_DEFAULT_USER_PASSWORD = "defaultUserPassword";              //默认密码

        //传真配置
        public const string CFG_FAXRECEIVE_FOLDERID = "faxReceiveFolderId";    //传真接收文件夹
        /// <summary>
        /// Key for FaxExts, documented as a comma-separated list of document types. The property
        /// keeps the whole list as one string, so splitting on ',' is left to the reader.
        /// </summary>
        public const string CFG_FAX_EXT = "faxExt";
        /// <summary>
        /// Key for FaxMetaAttrCustomerName, a string naming the metadata attribute. Its value is
        /// null until set.
        /// </summary>
        public const String CFG_FAX_METAATTR_CUSTOMERNAME = "faxMetaAttrCustomerName";

        /// <summary>
        /// Key for SearchType, where 0 selects the built-in search and 1 selects TRS. A fresh
        /// instance reads 0, so it uses the built-in choice until configured otherwise.
        /// </summary>
        public const String CFG_SEARCH_TYPE = "searchType";

        /// <summary>
        /// Key for the NewWindowForFullScreen bool, false until loaded.
        /// </summary>
        public const String CFG_NEWWINDOW_FOR_FULLSCREEN = "newWindowForFullScreen";    //全屏打开新窗口
        #endregion

        #region 邮箱设置
        //邮箱设置
        public const String CFG_SMTP_SERVER = "smtpServer";             //SMTP服务器地址
        /// <summary>
        /// Key for SmtpEmail, held separately from SmtpUserName, so the sender address and the
        /// login name can differ.
        /// </summary>
        public const String CFG_SMTP_EMAIL = "smtpEmail";               //邮件地址
        public const String CFG_SMTP_USER_NAME = "smtpUserName";        //用户名称
        public const String CFG_SMTP_PASSWORD = "smtpPassword";        //用户密码
        /// <summary>
        /// SmtpPort is an Int32 that starts at 0. Port 0 is reserved, so the value is only
        /// meaningful after the settings have been loaded.
        /// </summary>
        public const String CFG_SMTP_PORT = "smtpPort";                 //服务器端口
        /// <summary>
        /// SmtpUseSSL and SmtpUseAuthentication are independent bools; turning one on does not
        /// change the other.
        /// </summary>
        public const String CFG_SMTP_USE_SSL = "smtpUseSSL";           //使用SSL
        /// <summary>
        /// Key for SmtpUseAuthentication. The key text is the identifier, so keep it exactly as
        /// written even if the constant is renamed.
        /// </summary>
        public const String CFG_SMTP_USE_Authentication = "stmpUseAuthentication";//用户认证
        #endregion

        #region 权限判断
        //权限判断
        public const String CFG_LIST_NONE_PERM_ITEM = "listNonePermItem";            //显示无权的资料
        /// <summary>
        /// Key for SearchNonePermItem, which is separate from ListNonePermItem. Listing and
        /// searching can show items without permission independently.
        /// </summary>
        public const String CFG_SEARCH_NONE_PERM_ITEM = "searchNonePermItem";        //搜索时显示无权的资料
        /// <summary>
        /// Key for the EnablePermSecLevel bool, false on a fresh instance.
        /// </summary>
        public const String CFG_ENABLE_PERM_SEC_LEVEL = "enablePermSecLevel";      //是否启用权限密级
        #endregion

        //检索设置
        public const string CFG_SEARCH_NO_REMARK_INFO = "searchNoRemarkInfo";//搜索结果显示摘要信息
        /// <summary>
        /// Key for SearchTradChinese, a bool that is false until loaded.
        /// </summary>
        public const string CFG_SEARCH_TRAD_CHINESE = "searchTradChinese";//搜索结果支持繁体中文
        /// <summary>
        /// Key for SearchDefaultPageSize, which is separate from searchPageSize and
        /// searchThumbnailPageSize.
        /// </summary>
        public const string CFG_SEARCH_DEFAULT_PAGESIZE = "searchDefaultPageSize";//检索默认分页大小

        #region 登录验证
        /// <summary>
        /// Key for LoginValidateType, a string. The set of valid types is decided by the code that
        /// reads it, not here.
        /// </summary>
        public const String CFG_LOGIN_VALIDATE_TYPE = "loginValidateType";                   //登录验证的类型
        /// <summary>
        /// Key for LoginADValidateAddress, stored as plain text and null until set.
        /// </summary>
        public const String CFG_LOGIN_ADVALIDATE_ADDRESS = "loginADValidateAddress";         //域验证地址
        /// <summary>
        /// The auto-login flag is stored in the string property LoginADValidateAuto rather than a
        /// bool, so readers must interpret the text. It stays null until assigned.
        /// </summary>
        public const String CFG_LOGIN_ADVALIDATE_AUTO = "loginADValidateAuto";               //是否自动登录
        /// <summary>
        /// Key for LoginADDomainName, a string kept apart from the validation address above.
        /// </summary>
        public const String CFG_LOGIN_DOMAIN_NAME = "loginADDomainName";                     //AD域名
        /// <summary>
        /// Key for LoginValidateImage, which is also a string-typed auto-property rather than a
        /// bool.
        /// </summary>
        public const String CFG_LOGIN_ENABLE_VALIDATEIMAGE = "loginVadateImage";             //登录验证码       
        /// <summary>
        /// Key for LoginLDAPServerType, a string property declared further down in the class.
        /// </summary>
        public const String CFG_LOGIN_LDAP_SERVER_TYPE = "loginLDAPServerType";             //LDAP验证服务器类型
        #endregion

        #region 附件设置
        public const String CFG_ATTACHMENT_ROOTID = "attachmentRootId";          //附件文件存放的文件目录ID
        #endregion

        #region 元数据管理
        /// <summary>
        /// Key for the EnableFolderMetaData bool, false until loaded.
        /// </summary>
        public const String CFG_ENABLE_FOLDER_MATADATA = "enableFolderMetaData";  //是否启用文件夹元数据
        #endregion

        //系统配置管理
        public const String CFG_SESSION_TIME_OUT = "sessionTimeOut"; //会话过期时间
        /// <summary>
        /// Key for PublishExternalAddress. It is held apart from InternalAddress, so the two
        /// addresses can differ.
        /// </summary>
        public const String CFG_PUBLISH_EXTERNAL_ADDRESS = "publishExternalAddress"; //外发地址
        public const string CFG_INTERNAL_ADDRESS = "internalAddress";//内部地址
        /// <summary>
        /// Key for MessageServerAddress, a string that is null until set.
        /// </summary>
        public const String CFG_MESSAGE_SERVER_ADDRESS = "messageServerAddress";  //消息推送地址
        /// <summary>
        /// Key for DefaultTab, a string property in the engine-management block.
        /// </summary>
        public const String CFG_DEFAULT_TAB = "defaultTab";//默认页面导航Tab
        //同步盘配置
        public const string CFG_STORAGE_ALL_SYNCINTERVAL = "storageSyncAllInterval";//定时同步间隔时间
        /// <summary>
        /// storageSyncInterval pairs with StorageSyncInterval, and storageSyncAllInterval pairs
        /// with StorageSyncAllInterval. Both are Int32 with no unit stated in this class, and a
        /// fresh instance holds 0 for each.
        /// </summary>
        public const string CFG_STORAGE_SYNCINTERVAL = "storageSyncInterval";//文件实时同步间隔时间
        /// <summary>
        /// Key for StorageSyncDirectory, which holds the whole folder list as one string; the
        /// reader parses it.
        /// </summary>
        public const string CFG_STORAGE_SYNCDIRECTORY = "storageSyncDirectory";//实时同步策略文件夹列表

        //系统显示设置
        public const String CFG_FOLDER_SORT_ORDER = "folderSortOrder";  //文件夹树排序
        /// <summary>
        /// FolderSortOrder is a string and FolderSortDesc a separate bool, so the sort field and
        /// its direction are set independently.
        /// </summary>
        public const String CFG_FOLDER_SORT_DESC = "folderSortDesc";    //是否文件夹倒序排列
        /// <summary>
        /// Key for DirectoryTreePageSize, an unchecked Int32 that is 0 until loaded.
        /// </summary>
        public const String CFG_DIRECTORY_TREE_PAGE_SIZE = "directoryTreePageSize";  //目录树页记录数
        /// <summary>
        /// DepartmentSortOrder and DepartmentSortDesc follow the same split as the folder pair: a
        /// string field name plus a bool direction.
        /// </summary>
        public const String CFG_DEPARTMENT_SORT_ORDER = "departmentSortOrder";  //部门排序
        public const String CFG_DEPARTMENT_SORT_DESC = "departmentSortDesc";  //部门是否倒序排列

        //重复登陆设定
        public const String CFG_RELOGIN_STRATEGY = "reloginStrategy";//重复登陆策略

        #region 文件归档设置
        //文件归档设置
        public const String CFG_ARCHIVEDBSERVERNAME = "archiveDbServerName";  //归档数据库服务器名
        /// <summary>
        /// The four archive keys pair with the ArchiveDb* string properties, each null until
        /// assigned.
        /// </summary>
        public const String CFG_ARCHIVEDBNAME = "archiveDbName";              //归档数据库名称
        public const String CFG_ARCHIVEDBUSER = "archiveDbUser";              //归档数据库登录名
        public const String CFG_ARCHIVEDBPWD = "archiveDbPwd";                //归档数据库密码
        #endregion

        #region 引擎管理
        /// <summary>
        /// Key for the property spelled VdiverVersion, whose getter returns the _vdriverVersion
        /// field.
        /// </summary>
        public const String CFG_VDRIVER_VERSION = "vdriverVersion";       //vdriver版本

        /// <summary>
        /// Key for the property WokflowType, a string that backs the workflow type choice.
        /// </summary>
        public const String CFG_WORKFLOW_TYPE = "wokflowType";            //流程类型
        /// <summary>
        /// Key for WfUltDomainName, a string that is null until set.
        /// </summary>
        public const String CFG_WORKFLOW_ULT_DOMIANNAME = "wfUltDomainName"; //ultimus流程的域名
        /// <summary>
        /// Key for WfShowSameIncident, a yes/no setting stored as a string rather than a bool.
        /// </summary>
        public const String CFG_WORKFLOW_SHOWSAMEINC = "wfShowSameIncident";//显示相同流程实例的不同步骤
        #endregion

        #region 杂项
        //杂项
        public const String CFG_ABATEFILE_METATYPE = "abateFileMetaType";      //文件放弃原因元数据类型
        /// <summary>
        /// The file and folder abandonment metadata types have separate keys, so they can name
        /// different metadata types.
        /// </summary>
        public const String CFG_ABATEFOLDER_METATYPE = "abateFolderMetaType";  //文件夹放弃原因元数据类型

        /// <summary>
        /// Key for the EnableMultiTargetUpload bool, false until loaded.
        /// </summary>
        public const String CFG_ENABLE_MULTITARGET_UPLOAD = "enableMultiTargetUpload";//是否支持多目标上传

        /// <summary>
        /// The two AutoCAD flags are independent bools, so encrypting new files does not imply
        /// encrypting existing local ones, or the reverse.
        /// </summary>
        public const String CFG_SECENCRYPTNEW_AUTOCAD = "secEncryptNewAutoCAD";//加密新建的AutoCAD文件
        public const String CFG_SECENCRYPTALLLOCAL_AUTOCAD = "secEncryptAllLocalAutoCAD";//自动加密本地所有AutoCAD文件

        /// <summary>
        /// Key for ExtJsFiles, a string auto-property holding the list as a single value.
        /// </summary>
        public const String CFG_EXT_JS_FILES = "extJsFiles";//扩展Js文件

        /// <summary>
        /// Key for IsAllowAnonymityComment, whose backing field is _isAllowAnonymityComment.
        /// </summary>
        public const String CFG_ALLOWANONYCOMMENT = "isAllowAnonymityComment";  //允许匿名评论

        /// <summary>
        /// Key for EnabledPrinterModels, a string auto-property that is null until set.
        /// </summary>
        public const String CFG_ENABLED_PRINTER_MODELS = "enabledPrinterModels";    //允许使用的打印机型号

        /// <summary>
        /// Key for the EnabledPrintScreen property, which is a string rather than a bool. The key
        /// text and the property name differ, so search for both when tracing this setting.
        /// </summary>
        public const String CFG_ENABLED_FILEPREVIEW_PRINTSCREEN = "enabledFilePrePrintScreen";  //启用NTKO插件预览防复制
        /// <summary>
        /// Key for the GrayFileCanNotPreview bool, false on a fresh instance.
        /// </summary>
        public const String CFG_GRAY_FILE_CAN_NOT_PREVIEW = "grayFileCanNotPreview";  //不能预览的文件置灰
        /// <summary>
        /// Key for ProhibitUserPurgeFile. It reads false until loaded, which leaves purging
        /// unrestricted by this setting.
        /// </summary>
        public const String CFG_PROHIBIT_USER_PURGE_FILE = "prohibitUserPurgeFile";  //禁止普通用户清除文件

        /// <summary>
        /// SecretEdition, PassiveConvert and DataFerry are separate bool properties whose key text
        /// starts with a capital letter, matching the property names.
        /// </summary>
        public const string CFG_SECRET_EDITION = "SecretEdition";    //涉密版
        public const string CFG_PASSIVE_CONVERT = "PassiveConvert";    //passive_convert
        public const string CFG_DATA_FERRY = "DataFerry";    //data_ferry

        public const string CFG_THUMBNAIL_STORAGEAREA_ID = "thumbnailStorageAreaId";    //启动缩略图的设置存储区域
        /// <summary>
        /// Key for SendMailServerType, an Int32 that is distinct from mailSendWay/MailSendWay
        /// further down. The two are separate fields.
        /// </summary>
        public const string CFG_SEND_MAIL_SERVER_TYPE = "sendMailServerType";//发送邮件服务类型
        /// <summary>
        /// Key for EachFileRelate, a bool auto-wrapped property that has no Description attribute.
        /// </summary>
        public const string CFG_EACH_FILE_RELATE = "eachFileRelate";    //附件单独文件关联，一个附件一个文档

        public const String CFG_OCR_TYPE = "ocrType";//OCR类型
        /// <summary>
        /// OcrThreadNum is an Int32 with no lower bound in this class, and a fresh instance holds
        /// 0.
        /// </summary>
        public const String CFG_OCR_ThreadNum = "ocrThreadNum";//OCR线程数
        /// <summary>
        /// Key for StoragePlatform, an Int32 code that is 0 until loaded.
        /// </summary>
        public const string CFG_STORAGE_PLATFORM = "storagePlatform";//存储平台

        /// <summary>
        /// BatchDownLoadMaxFileSize is Int32, so its largest storable value is 2,147,483,647 in
        /// whatever unit callers apply. The library sizes and chunk sizes here use Int64 instead.
        /// </summary>
        public const String CFG_BATCH_DOWNLOAD_MAX_FILE_SIZE = "batchDownloadMaxFileSize";//批量下载允许的文件大小
        /// <summary>
        /// Key for BatchDownLoadMaxFileCount, which is 0 on a fresh instance.
        /// </summary>
        public const String CFG_BATCH_DOWNLOAD_MAX_FILE_COUNT = "batchDownloadMaxFileCount";//批量下载允许的文件个数

        public const String WebOffice_Enabled = "WebOfficeEnabled";
        public const String CFG_APP_ALONE_SERVER = "App_Alone_Server";
        public const String CFG_LogArchiveConfig = "LogArchiveConfig";

        //安全设置
        public const String CFG_ENABLE_CLAM_AV = "enableClamAV";//启用查毒引擎
        /// <summary>
        /// enableClamAV and enableSensitiveWordFilter back the EnableClamAV and
        /// EnableSensitiveWordFilter auto-properties, both false on a fresh instance.
        /// </summary>
        public const String CFG_ENABLE_SENSITIVE_WORD_FILTER = "enableSensitiveWordFilter";//启用敏感词过滤

        /// <summary>
        /// The SecurityScan keys feed the SecurityScan auto-properties near the end of the class,
        /// and their key text matches those property names.
        /// </summary>
        public const String CFG_ENABLE_SECURITYSCAN = "EnableSecurityScan";
        /// <summary>
        /// Backs SecurityScanEngineList, an array that holds null until assigned, so callers must
        /// check for null before iterating.
        /// </summary>
        public const String CFG_SECURITYSCA_ENGINELIST = "SecurityScanEngineList";
        /// <summary>
        /// The suffix, default-suffix and without-suffix settings are three independent strings.
        /// This class does not relate one list to another.
        /// </summary>
        public const String CFG_SECURITYSCAN_SUFFIX = "SecurityScanSuffix";
        public const String CFG_SECURITYSCAN_DEFAULTSUFFIX = "SecurityScanDefaultSuffix";
        public const String CFG_SECURITYSCAN_WITHOUTSUFFIX = "SecurityScanWithoutSuffix";
        /// <summary>
        /// The size range is stored as two separate Int32 values. Nothing here checks that the
        /// start is not above the end, and both are 0 until loaded.
        /// </summary>
        public const String CFG_SECURITYSCAN_FILESIZE_RANGE_START = "SecurityScanFileSizeRangeStart";
        public const String CFG_SECURITYSCAN_FILESIZE_RANGE_END = "SecurityScanFileSizeRangeEnd";
        /// <summary>
        /// Key for SecurityScanFileLock, a bool that is false until set.
        /// </summary>
        public const String CFG_SECURITYSCAN_FILELOCK = "SecurityScanFileLock";
        /// <summary>
        /// Key for SecurityScanIPWhiteList, a string whose format is left to its readers.
        /// </summary>
        public const String CFG_SECURITYSCAN_IPWHITELIST = "SecurityScanIPWhiteList";

        /// <summary>
        /// Key for AutomaticLock, an Int32. It is separate from VDAutomaticLock (string) and
        /// autoLock (bool) declared further down, which use other keys.
        /// </summary>
        public const string CFG_AUTOMATIC_LOCK = "automaticLock";  //VD自动锁
        /// <summary>
        /// Key for PublishViewInforBar, whose field is explicitly initialised to false, the same as
        /// the bool default.
        /// </summary>
        public const string CFG_PUBLISH_VIEW_INFORBAR = "publishViewInforBar";   //是否在外发结果页和外发结果页触发的预览界面显示信息面板
        /// <summary>
        /// VDriveDiskType starts at 0, which is neither 1 (total space) nor 2 (personal space),
        /// until a value is loaded.
        /// </summary>
        public const String CFG_VDRIVE_DISK_TYPE = "VDriveDiskType";  //VDrive盘符容量类型，1:总空间, 2:个人空间

        //与Config.vdrive DirectConnectionObjectStorage, 参数必须匹配
        public const string DIRECT_CONNECTION_OBJECT_STORAGE = "DirectConnectionObjectStorage";//VDrive直连接对象存储
        /// <summary>
        /// Key for NearbyUpload, one of the bools in the file-association field block near the end.
        /// </summary>
        public const String CFG_NearbyUpload = "NearbyUpload";  //就近上传
        /// <summary>
        /// Key for the SecondPass bool, false until loaded.
        /// </summary>
        public const String CFG_SecondPass = "SecondPass";   //是否开启秒传
        /// <summary>
        /// DownloadChunkSize is Int64 while UploadChunkThread is Int32, so chunk sizes beyond
        /// 2,147,483,647 are storable but thread counts are not.
        /// </summary>
        public const String CFG_DownloadChunkSize = "DownloadChunkSize";  //下载块大小
        public const String CFG_UploadChunkThread = "UploadChunkThread";   //上传块线程数
        /// <summary>
        /// A fresh instance holds 0 for FileModifyTimeFrom, which by the listed coding means server
        /// time.
        /// </summary>
        public const String CFG_FILE_MODIFY_TIME_FROM = "FileModifyTimeFrom";  //文件更新时间来自 0: 服务器时间，1：本地时间
        #endregion

        public const String CFG_ALERTER_EMAIL = "alerterEmail";//配额报警接受邮箱地址
        public const String CFG_ALERTER_INTERVAL = "alerterInterval";//报警间隔
        public const String CFG_ALERTER_LANG = "alerterLang";//报警的邮件语言

        /// <summary>
        /// DelFileDefaultSaveTime and RecycleDelFileDefaultSaveTime are separate day counts, and
        /// both are 0 until loaded.
        /// </summary>
        public const String CFG_DELETEFILE_DEFAULT_SAVETIME = "delFileDefaultSaveTime";//默认删除文件保留天数
        /// <summary>
        /// Key for the EnableRecycleDelFile bool, which is stored independently of the two day
        /// counts.
        /// </summary>
        public const String CFG_ENABLE_RECYCLEDELETEFILE = "enableRecycleDelFile";//是否启用删除文件
        public const String CFG_RECYCLEDELETEFILE_DEFAULT_SAVETIME = "recycleDelFileDefaultSaveTime";//彻底默认删除文件保留天数

        /// <summary>
        /// Key for VDriveProcessStrategy, held as a string.
        /// </summary>
        public const String CFG_VDRIVE_PROCESS_STRATEGY = "vdriveProcessStrategy";//VDrive进程策略

        /// <summary>
        /// Key for ContentSafeEngine, which is a string property rather than an on/off bool.
        /// </summary>
        public const string CFG_CONTENT_SAFE_ENGINE = "contentSafeEngine";//启用内容安全引擎
        /// <summary>
        /// Key for EnableCoverVersion. The key text differs from the property name, and only the
        /// text links them.
        /// </summary>
        public const string CFG_ENABLE_CONVERVERSION = "enableConverVersion"; //是否允许覆盖当前版本

        /// <summary>
        /// LoginEnableIPFilter is a bool kept apart from the two range strings, so ranges can be
        /// stored while filtering is off.
        /// </summary>
        public const string CFG_LOGIN_ENABLE_IP_FILTER = "loginEnableIpFilter";//是否启用IP过滤
        public const string CFG_LOGIN_ENABLE_IP_RANGE = "loginEnableIPRange";//允许登录的IP范围
        /// <summary>
        /// The allowed and prohibited ranges are separate strings. This class does not define which
        /// one wins when an address falls in both.
        /// </summary>
        public const string CFG_LOGIN_PROHIBITED_IP_RANGE = "loginProhibitedIPRange";//禁止登录的IP范围

        /// <summary>
        /// Key for the DelAttachmentIntoRecycle bool, false until loaded.
        /// </summary>
        public const string CFG_DEL_ATTACHMENT_INTO_RECYCLE = "delAttachmentIntoRecycle";  //是否将附件删除到回收站
        /// <summary>
        /// Key for the EnabledDownloadDesc property. Its constant name does not start with CFG_
        /// like most others, but it is used the same way.
        /// </summary>
        public const string FOLDER_CFG_DOWNLOAD_DESC = "folderCfgDownloadDesc";//是否启用下载填写备注功能
        //启用定时数据备份参数
        public const String CFG_BACKUP_SERVICENAME = "Backup_Service";  //备份服务名
        public const String CFG_BACKUP_ENABLE = "backupEnable";   //是否启用备份
        public const String CFG_BACKUP_STATE = "backupState";     //备份状态,nexttime, lasttime
        public const String CFG_BACKUP_INTERVAL = "backupInterval"; //备份间隔
        public const String CFG_BACKUP_PATH = "backupPath"; //备份目标目录路径
        public const String CFG_BACKUP_ALLOWERRORCOUNT = "backupAllowErrorCount"; //允许最大备份失败次数
        public const String CFG_BACKUP_NEXTTIME = "backupNextTime";//下一次备份时间
        public const String CFG_BACKUP_LASTTIME = "backupLastTime";   //上一次备份时间;

        public const String CFG_TREND_SERVICENAME = "Trend Service";

        //虚拟打印上传指定跟文件夹
        public const String CFG_VPRINTER_FLD_ID = "vprinterFldId";

        //预警服务
        public const string WARN_FORCAST_INSTANCE = "warnForcastInstance";

        /// <summary>
        /// 启用VD自动锁Key
        /// </summary>
        public const String CFG_VD_Automatic_Lock = "VDAutomaticLock";
        /// <summary>
        /// 启用VD自动锁参数
        /// </summary>
        public const String CFG_VD_auto_lock = "autoLock";
        /// <summary>
        /// 启用VD自动锁的文件类型Key
        /// </summary>
        public const String CFG_VD_LocalEditFileType = "LocalEditFileType";
        /// <summary>
        /// 启用VD自动锁
        /// </summary>
        protected String _VDAutomaticLock;
        /// <summary>
        /// 启用VD自动锁参数
        /// </summary>
        protected bool _autoLock;
        /// <summary>
        /// 启用VD自动锁的文件类型
        /// </summary>
        public String LocalEditFileType { get; set; }
        /// <summary>
        /// 启用VD自动锁
        /// </summary>
        public string VDAutomaticLock
        {
            // Plain pass-through to _VDAutomaticLock, which is null until set. This string setting
            // is keyed by CFG_VD_Automatic_Lock and is separate from the Int32 AutomaticLock keyed
            // by CFG_AUTOMATIC_LOCK.
            get
            {
                return this._VDAutomaticLock;
            }
            set
            {
                this._VDAutomaticLock = value;
            }
        }
        /// <summary>
        /// 启用VD自动锁参数
        /// </summary>
        public bool autoLock
        {
            // autoLock keeps the lower-case name of its key text and wraps the bool _autoLock,
            // which is false until set.
            get
            {
                return this._autoLock;
            }
            set
            {
                this._autoLock = value;
            }
        }
        /// <summary>
        /// The seven streaming keys form two groups: three hold format lists (StreamingImage,
        /// StreamingVideo, StreamingOther) and four are switches (IsStreaming plus one per group).
        /// </summary>
        public const String CFG_Streaming_Image = "StreamingImage";//流式数据访问-图片
        public const String CFG_Streaming_Video = "StreamingVideo";//流式数据访问-音视频类
        public const String CFG_Streaming_Other = "StreamingOther";//流式数据访问-其他
        /// <summary>
        /// IsStreaming and the three per-group switches are independent bools. This class does not
        /// turn a group switch off when IsStreaming is false, so readers decide how they combine.
        /// </summary>
        public const String CFG_IsStreaming = "IsStreaming";//流式数据访问-是否开启
        public const String CFG_IsStreamingImage = "IsStreamingImage";//流式数据访问-是否开启图片格式
        public const String CFG_IsStreamingVideo = "IsStreamingVideo";//流式数据访问-是否开启音视频格式
        public const String CFG_IsStreamingOther = "IsStreamingOther";//流式数据访问-是否开启其他格式
        /// <summary>
        /// 流式数据访问-图片
        /// </summary>
        protected String _StreamingImage;
        /// <summary>
        /// 流式数据访问-音视频类
        /// </summary>
        protected String _StreamingVideo;
        /// <summary>
        /// 流式数据访问-其他
        /// </summary>
        protected String _StreamingOther;
        /// <summary>
        /// 流式数据访问-是否开启
        /// </summary>
        protected bool _IsStreaming;
        /// <summary>
        /// 流式数据访问-是否开启图片格式
        /// </summary>
        protected bool _IsStreamingImage;
        /// <summary>
        /// 流式数据访问-是否开启音视频格式
        /// </summary>
        protected bool _IsStreamingVideo;
        /// <summary>
        /// 流式数据访问-是否开启其他格式
        /// </summary>
        protected bool _IsStreamingOther;
        /// <summary>
        /// 流式数据访问-图片
        /// </summary>
        [Description("流式数据访问-图片")]
        public String StreamingImage
        {
            // The format lists are stored exactly as given; separator and case rules belong to the
            // code that reads them.
            get { return _StreamingImage; }
            set { _StreamingImage = value; }
        }
        /// <summary>
        /// 流式数据访问-音视频类
        /// </summary>
        [Description("流式数据访问-音视频类")]
        public String StreamingVideo
        {
            get { return _StreamingVideo; }
            set { _StreamingVideo = value; }
        }
        /// <summary>
        /// 流式数据访问-其他
        /// </summary>
        [Description("流式数据访问-其他")]
        public String StreamingOther
        {
            get { return _StreamingOther; }
            set { _StreamingOther = value; }
        }
        /// <summary>
        /// 流式数据访问-是否开启
        /// </summary>
        [Description("流式数据访问-是否开启")]
        public  bool IsStreaming
        {
            // The master streaming switch is false on a fresh instance.
            get { return _IsStreaming; }
            set { _IsStreaming = value; }
        }
        /// <summary>
        /// 流式数据访问-是否开启图片格式
        /// </summary>
        [Description("流式数据访问-是否开启图片格式")]
        public  bool IsStreamingImage
        {
            get { return _IsStreamingImage; }
            set { _IsStreamingImage = value; }
        }
        /// <summary>
        /// 流式数据访问-是否开启音视频格式
        /// </summary>
        [Description("流式数据访问-是否开启音视频格式")]
        public bool IsStreamingVideo
        {
            get { return _IsStreamingVideo; }
            set { _IsStreamingVideo = value; }
        }
        /// <summary>
        /// 流式数据访问-是否开启其他格式
        /// </summary>
        [Description("流式数据访问-是否开启其他格式")]
        public  bool IsStreamingOther
        {
            get { return _IsStreamingOther; }
            set { _IsStreamingOther = value; }
        }
        /// <summary>
        /// 默认预览模式
        /// </summary>
        public string DefaultPreviewMode { get; set; }

        #region from config.properties
        //Configurations from config.properties
        public bool IsOnlineTraces { get; set; }     //是否供系统用户查看，true表示是可看到，false表示不能。启用以后需要通知Http来源IP
        /// <summary>
        /// IsOnlineTraces and IsShowOfficeTools are auto-properties with compiler-generated backing
        /// fields. Those fields are serialized like the explicit ones and default to false.
        /// </summary>
        public bool IsShowOfficeTools { get; set; }     //是否显示办公小工具
        /// <summary>
        /// Getter-only property. Each read fetches the process environment variable EnableGMP
        /// afresh and passes it, with false as the second argument, to PageHelper.GetStringValue,
        /// whose result is returned. Environment.GetEnvironmentVariable yields null when the
        /// variable is unset. Nothing is cached, so a change to the variable shows on the next
        /// read, and no field keeps the value for serialization.
        /// </summary>
        public bool EnableGMP
        {
            get
            {
                return PageHelper.GetStringValue(Environment.GetEnvironmentVariable("EnableGMP"), false);
            }
        }

        /// <summary>
        /// Works the same way as EnableGMP but reads the EnableFileVerMetadata variable. The two
        /// lookups are independent, so either can be on without the other.
        /// </summary>
        public bool EnableFileVerMetadata
        {
            get
            {
                return PageHelper.GetStringValue(Environment.GetEnvironmentVariable("EnableFileVerMetadata"), false);
            }
        }
        #endregion

        #region 文件归档设置
        //文件归档设置
        protected String _archiveDbServerName;  //归档数据库服务器名
        /// <summary>
        /// The archive fields are plain strings. None of them are combined into a connection string
        /// in this class.
        /// </summary>
        protected String _archiveDbName;              //归档数据库名称
        protected String _archiveDbUser;              //归档数据库登录名
        protected String _archiveDbPwd;                //归档数据库密码

        /// <summary>
        /// 归档数据库服务器名
        /// </summary>
        [Description("归档数据库服务器名")]
        public String ArchiveDbServerName
        {
            // Pass-through for the archive server name; it is null until set.
            get { return _archiveDbServerName; }
            set { _archiveDbServerName = value; }
        }

        /// <summary>
        /// 归档数据库名称
        /// </summary>
        [Description("归档数据库名称")]
        public String ArchiveDbName
        {
            get { return _archiveDbName; }
            set { _archiveDbName = value; }
        }

        /// <summary>
        /// 归档数据库登录名
        /// </summary>
        [Description("归档数据库登录名")]
        public String ArchiveDbUser
        {
            get { return _archiveDbUser; }
            set { _archiveDbUser = value; }
        }

        /// <summary>
        /// 归档数据库密码
        /// </summary>
        [Description("归档数据库密码")]
        public String ArchiveDbPwd
        {
            // Pass-through for the archive password, returned exactly as stored.
            get { return _archiveDbPwd; }
            set { _archiveDbPwd = value; }
        }
        #endregion

        #region 全局默认参数的定义

        //全局默认参数
        protected String _language;                             //默认语言
        protected String _timeZone;                     //默认时区 
        protected String _theme;                               //默认主题 
        /// <summary>
        /// _dateFormat and _timeFormat are numeric codes, and the mapping from code to format is
        /// decided where they are read.
        /// </summary>
        protected Int32 _dateFormat;                         //默认日期格式
        protected Int32 _timeFormat;                         //默认时间格式
        protected Int32 _portalStartPageId;             //Portal起始页ID 
        protected Int32 _docViewMode;                         //默认视图                目前定义的属性见 edocbase.*ViewMode
        protected Int32 _docListPageSize;             //列表视图页大小  
        protected Int32 _docSummaryPageSize;         //摘要视图页大小   
        protected Int32 _docIconPageSize;               //图标视图页大小  
        protected Int32 _searchPageSize;                 //搜索页大小              
        /// <summary>
        /// Backing field for ShowFolderTree, false on a fresh instance.
        /// </summary>
        protected Boolean _showFolderTree;
        protected Int32 _defaultPublishDay;             //默认发布天数

        //空间参数
        protected Int32 _teamMemberMaxSize;
        /// <summary>
        /// Both library sizes are Int64, so values past Int32.MaxValue stay exact.
        /// </summary>
        protected Int64 _topPersonalMaxFolderSize;       //个人库默认大小
        protected Int64 _teamContentLibDefaultSize; //团队库默认大小

        #region 团队库默认大小
        /// <summary>
        /// 团队库默认大小
        /// </summary>
        [Description("团队库默认大小")]
        public Int64 TeamContentLibDefaultSize
        {
            // Pass-through getter; returns 0 until the team library size is loaded.
            get { return _teamContentLibDefaultSize; }
            set { _teamContentLibDefaultSize = value; }
        }
        #endregion

        /// <summary>
        /// Backing field for DefaultUserPassword, null until set.
        /// </summary>
        protected String _defaultUserPassword;        //默认密码

        //邮箱设置
        protected String _smtpServer;             //SMTP服务器地址
        protected String _smtpEmail;               //邮件地址
        protected String _smtpUserName;        //用户名称
        protected String _smtpPassword;        //用户密码
        /// <summary>
        /// SMTP port field; 0 until loaded.
        /// </summary>
        protected Int32 _smtpPort;                 //服务器端口
        protected Boolean _smtpUseSSL;           //使用SSL
        protected Boolean _smtpUseAuthentication;//用户认证

        /// <summary>
        /// 默认语言
        /// </summary>
        [Description("默认语言")]
        public String Language
        {
            // Language pass-through. A null value here means the default language was never
            // assigned.
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// 默认时区
        /// </summary>
        [Description("默认时区")]
        public String TimeZone
        {
            get { return _timeZone; }
            set { _timeZone = value; }
        }

        /// <summary>
        /// 默认主题
        /// </summary>
        [Description("默认主题")]
        public String Theme
        {
            get { return _theme; }
            set { _theme = value; }
        }

        /// <summary>
        /// 默认日期格式
        /// </summary>
        [Description("默认日期格式")]
        public Int32 DateFormat
        {
            // DateFormat pass-through; returns the raw Int32 code.
            get { return _dateFormat; }
            set { _dateFormat = value; }
        }

        /// <summary>
        /// 默认时间格式
        /// </summary>
        [Description("默认时间格式")]
        public Int32 TimeFormat
        {
            get { return _timeFormat; }
            set { _timeFormat = value; }
        }

        /// <summary>
        /// Portal起始页ID
        /// </summary>
        [Description("Portal起始页ID")]
        public Int32 PortalStartPageId
        {
            get { return _portalStartPageId; }
            set { _portalStartPageId = value; }
        }

        /// <summary>
        /// 默认视图
        /// </summary>
        [Description("默认视图")]
        public Int32 DocViewMode
        {
            get { return _docViewMode; }
            set { _docViewMode = value; }
        }

        /// <summary>
        /// 列表视图页大小
        /// </summary>
        [Description("列表视图页大小")]
        public Int32 DocListPageSize
        {
            // List view page size; the setter accepts any Int32, including 0 or negatives.
            get { return _docListPageSize; }
            set { _docListPageSize = value; }
        }

        /// <summary>
        /// 摘要视图页大小
        /// </summary>
        [Description("摘要视图页大小")]
        public Int32 DocSummaryPageSize
        {
            get { return _docSummaryPageSize; }
            set { _docSummaryPageSize = value; }
        }

        /// <summary>
        /// 图标视图页大小
        /// </summary>
        [Description("图标视图页大小")]
        public Int32 DocIconPageSize
        {
            get { return _docIconPageSize; }
            set { _docIconPageSize = value; }
        }

        /// <summary>
        /// 搜索页大小
        /// </summary>
        [Description("搜索页大小")]
        public Int32 SearchPageSize
        {
            // Returns the searchPageSize value, which is separate from SearchDefaultPageSize.
            get { return _searchPageSize; }
            set { _searchPageSize = value; }
        }

        /// <summary>
        /// 是否显示文件夹树
        /// </summary>
        [Description("是否显示文件夹树")]
        public Boolean ShowFolderTree
        {
            get { return _showFolderTree; }
            set { _showFolderTree = value; }
        }

        /// <summary>
        /// 默认发布天数
        /// </summary>
        [Description("默认发布天数")]
        public Int32 DefaultPublishDay
        {
            get { return _defaultPublishDay; }
            set { _defaultPublishDay = value; }
        }

        /// <summary>
        /// 团队成员上限
        /// </summary>
        [Description("TeamMemberMaxSize")]
        public Int32 TeamMemberMaxSize
        {
            // TeamMemberMaxSize is an Int32 cap that reads 0 until loaded.
            get { return _teamMemberMaxSize; }
            set { _teamMemberMaxSize = value; }
        }

        /// <summary>
        /// 个人库默认大小
        /// </summary>
        [Description("个人库默认大小")]
        public Int64 TopPersonalMaxFolderSize
        {
            // Returns the Int64 personal library size without conversion.
            get { return _topPersonalMaxFolderSize; }
            set { _topPersonalMaxFolderSize = value; }
        }

        /// <summary>
        /// 默认密码
        /// </summary>
        [Description("默认密码")]
        public String DefaultUserPassword
        {
            // Returns the default password exactly as stored.
            get { return _defaultUserPassword; }
            set { _defaultUserPassword = value; }
        }

        /// <summary>
        /// SMTP服务器地址
        /// </summary>
        [Description("SMTP服务器地址")]
        public String SmtpServer
        {
            get { return _smtpServer; }
            set { _smtpServer = value; }
        }

        /// <summary>
        /// 邮件地址
        /// </summary>
        [Description("邮件地址")]
        public String SmtpEmail
        {
            get { return _smtpEmail; }
            set { _smtpEmail = value; }
        }

        /// <summary>
        /// 邮件用户名
        /// </summary>
        [Description("邮件用户名")]
        public String SmtpUserName
        {
            get { return _smtpUserName; }
            set { _smtpUserName = value; }
        }

        /// <summary>
        /// 邮件密码
        /// </summary>
        [Description("邮件密码")]
        public String SmtpPassword
        {
            get { return _smtpPassword; }
            set { _smtpPassword = value; }
        }

        /// <summary>
        /// 邮件发送端口号
        /// </summary>
        [Description("邮件发送端口号")]
        public Int32 SmtpPort
        {
            // Returns the port as an Int32; range checks such as 1 to 65535 are left to callers.
            get { return _smtpPort; }
            set { _smtpPort = value; }
        }

        /// <summary>
        /// 启用SSL
        /// </summary>
        [Description("启用SSL")]
        public Boolean SmtpUseSSL
        {
            get { return _smtpUseSSL; }
            set { _smtpUseSSL = value; }
        }

        /// <summary>
        /// 启动服务器身份认证
        /// </summary>
        [Description("启用服务器认证")]
        public Boolean SmtpUseAuthentication
        {
            // Authentication flag; this property has no link to whether SmtpUserName or
            // SmtpPassword are set.
            get { return _smtpUseAuthentication; }
            set { _smtpUseAuthentication = value; }
        }
        #endregion

        #region 权限判断

        //权限判断
        protected Boolean _listNonePermItem;            //显示无权的资料
        /// <summary>
        /// Kept apart from _listNonePermItem so listing and searching are controlled separately.
        /// </summary>
        protected Boolean _searchNonePermItem;        //搜索时显示无权的资料

        /// <summary>
        /// 是否附件单独文件关联，一个附件一个文档
        /// </summary>
        protected Boolean _eachFileRelate;

        /// <summary>
        /// 是否附件单独文件关联，一个附件一个文档
        /// </summary>
        public Boolean EachFileRelate
        {
            // EachFileRelate has no Description attribute, so TypeDescriptor reports an empty
            // description for it.
            get { return _eachFileRelate; }
            set { _eachFileRelate = value; }
        }

        /// <summary>
        /// 显示无权的资料
        /// </summary>
        [Description("显示没有权限的项目")]
        public Boolean ListNonePermItem
        {
            // Listing flag; false until loaded, which hides items without permission as far as
            // this setting goes.
            get { return _listNonePermItem; }
            set { _listNonePermItem = value; }
        }

        /// <summary>
        /// 搜索时显示无权的资料
        /// </summary>
        [Description("在搜索结果中显示没有权限的项目")]
        public Boolean SearchNonePermItem
        {
            // Search flag; false until loaded.
            get { return _searchNonePermItem; }
            set { _searchNonePermItem = value; }
        }

        #endregion

        #region 搜索设置

        /// <summary>
        /// 搜索结果视图模式:1列表2缩略图
        /// </summary>
        protected Int32 _searchViewMode;

        /// <summary>
        /// Only 1 and 2 are documented for this property. The setter accepts any Int32, and a fresh
        /// instance reads 0.
        /// </summary>
        [Description("搜索结果视图模式:1列表2缩略图")]
        public Int32 SearchViewMode
        {
            get { return _searchViewMode; }
            set { _searchViewMode = value; }
        }

        #endregion

        #region 登录验证
        //登录验证
        protected string _loginValidateType;                   //登录验证的类型
        protected string _loginADValidateAddress;         //域验证地址
        protected string _loginADValidateAuto;               //是否自动登录
        protected string _loginADDomainName;                     //AD域名

        /// <summary>
        /// 登录验证的类型
        /// </summary>
        [Description("登录验证的类型")]
        public string LoginValidateType
        {
            // Returns the login validation type text, null until set.
            get { return _loginValidateType; }
            set { _loginValidateType = value; }
        }

        /// <summary>
        /// 域验证地址
        /// </summary>
        [Description("域验证地址")]
        public string LoginADValidateAddress
        {
            get { return _loginADValidateAddress; }
            set { _loginADValidateAddress = value; }
        }

        /// <summary>
        /// 是否自动登录
        /// </summary>
        [Description("是否自动登录")]
        public string LoginADValidateAuto
        {
            // Returns the auto-login setting as text; callers compare or parse it themselves.
            get { return _loginADValidateAuto; }
            set { _loginADValidateAuto = value; }
        }

        /// <summary>
        /// AD域名
        /// </summary>
        [Description("AD域名")]
        public string LoginADDomainName
        {
            // Returns the AD domain name, null until set.
            get { return _loginADDomainName; }
            set { _loginADDomainName = value; }
        }
        #endregion

        /// <summary>
        /// 登录验证码
        /// </summary>
        [Description("登录验证码")]
        public string LoginValidateImage { get; set; }

        #region 元数据管理
        //元数据管理
        protected Boolean _enableFolderMetaData;  //是否启用文件夹元数据
        /// <summary>
        /// 是否启用文件夹元数据
        /// </summary>
        [Description("是否启用文件夹元数据")]
        public Boolean EnableFolderMetaData
        {
            // Folder metadata switch; false on a fresh instance.
            get { return _enableFolderMetaData; }
            set { _enableFolderMetaData = value; }
        }


        #endregion

        #region 系统管理

        /// <summary>
        /// Session timeout as an Int32. No unit is stated in this class, and it reads 0 until
        /// loaded.
        /// </summary>
        protected Int32 _sessionTimeOut; //会话过期时间
        /// <summary>
        /// 会话过期时间
        /// </summary>
        [Description("会话过期时间")]
        public Int32 SessionTimeOut
        {
            get { return _sessionTimeOut; }
            set { _sessionTimeOut = value; }
        }

        /// <summary>
        /// 外发地址
        /// </summary>
        protected String _publishExternalAddress;

        /// <summary>
        /// 外发地址
        /// </summary>
        [Description("外发地址")]
        public String PublishExternalAddress
        {
            // Returns the external publish address without any trailing-slash or scheme handling.
            get { return _publishExternalAddress; }
            set { _publishExternalAddress = value; }
        }

        /// <summary>
        /// 内部地址
        /// </summary>
        protected String _internalAddress;
        /// <summary>
        /// 内部地址
        /// </summary>
        public string InternalAddress
        {
            // InternalAddress has no Description attribute, unlike PublishExternalAddress.
            get { return _internalAddress; }
            set { _internalAddress = value; }
        }

        /// <summary>
        /// Backing field for MessageServerAddress, null until set.
        /// </summary>
        protected String _messageServerAddress;
        /// <summary>
        /// 消息推送地址
        /// </summary>
        [Description("消息推送地址")]
        public String MessageServerAddress
        {
            get { return _messageServerAddress; }
            set { _messageServerAddress = value; }
        }

        /// <summary>
        /// 定时同步间隔时间
        /// </summary>
        protected Int32 _storageSyncAllInterval;
        /// <summary>
        /// 定时同步间隔时间
        /// </summary>
        [Description("定时同步间隔时间")]
        public Int32 StorageSyncAllInterval
        {
            // Periodic full-sync interval; it is a separate field from StorageSyncInterval even
            // though both carry the same description text.
            get { return _storageSyncAllInterval; }
            set { _storageSyncAllInterval = value; }
        }

        /// <summary>
        /// 定时同步间隔时间
        /// </summary>
        protected Int32 _storageSyncInterval;
        /// <summary>
        /// 定时同步间隔时间
        /// </summary>
        [Description("定时同步间隔时间")]
        public Int32 StorageSyncInterval
        {
            // Real-time sync interval, 0 until loaded.
            get { return _storageSyncInterval; }
            set { _storageSyncInterval = value; }
        }

        /// <summary>
        /// 实时同步策略文件夹列表
        /// </summary>
        protected String _storageSyncDirectory; 
        /// <summary>
        /// 实时同步策略文件夹列表
        /// </summary>
        [Description("实时同步策略文件夹列表")]
        public String StorageSyncDirectory
        {
            // Returns the folder list as one unparsed string.
            get { return _storageSyncDirectory; }
            set { _storageSyncDirectory = value; }
        }


        //系统显示设置
        protected String _folderSortOrder;  //文件夹树排序
        /// <summary>
        /// Sort direction for the folder tree; false until loaded.
        /// </summary>
        protected Boolean _folderSortDesc;    //是否文件夹倒序排列
        /// <summary>
        /// Backing field for DirectoryTreePageSize, 0 until loaded.
        /// </summary>
        protected Int32 _directoryTreePageSize;  //目录树页记录数

        /// <summary>
        /// 目录树页记录数
        /// </summary>
        [Description("目录树页记录数")]
        public Int32 DirectoryTreePageSize
        {
            // Directory tree page size; any Int32 is accepted.
            get { return _directoryTreePageSize; }
            set { _directoryTreePageSize = value; }
        }

        protected String _departmentSortOrder;  //部门排序
        protected Boolean _departmentSortDesc;  //部门是否倒序排列
        //重复登陆设定
        protected Boolean _reloginStrategy;//重复登陆策略

        /// <summary>
        /// 部门排序
        /// </summary>
        [Description("部门排序")]
        public String DepartmentSortOrder
        {
            // Returns the department sort field as text.
            get { return _departmentSortOrder; }
            set { _departmentSortOrder = value; }
        }

        /// <summary>
        /// 文件夹树排序
        /// </summary>
        [Description("文件夹树排序")]
        public String FolderSortOrder
        {
            get { return _folderSortOrder; }
            set { _folderSortOrder = value; }
        }

        /// <summary>
        /// 是否文件夹倒序排列
        /// </summary>
        [Description("是否文件夹倒序排列")]
        public Boolean FolderSortDesc
        {
            // Folder sort direction flag.
            get { return _folderSortDesc; }
            set { _folderSortDesc = value; }
        }

        /// <summary>
        /// 部门是否倒序排列
        /// </summary>
        [Description("部门是否倒序排列")]
        public Boolean DepartmentSortDesc
        {
            // Department sort direction flag, independent of the folder one.
            get { return _departmentSortDesc; }
            set { _departmentSortDesc = value; }
        }

        /// <summary>
        /// 重复登陆策略
        /// </summary>
        [Description("重复登录策略")]
        public Boolean ReloginStrategy
        {
            // The re-login strategy is a single bool, so only two strategies can be expressed
            // through this property.
            get { return _reloginStrategy; }
            set { _reloginStrategy = value; }
        }

        #endregion

        #region 引擎管理

        /// <summary>
        /// vdriver版本
        /// </summary>
        protected String _vdriverVersion;

        /// <summary>
        /// 流程类型
        /// </summary>
        protected String _wokflowType;

        /// <summary>
        /// ultimus流程的域名
        /// </summary>
        protected String _wfUltDomainName;

        /// <summary>
        /// 显示相同流程实例的不同步骤
        /// </summary>
        protected String _wfShowSameIncident;

        /// <summary>
        /// vdriver版本
        /// </summary>
        [Description("vdriver版本")]
        public String VdiverVersion
        {
            // Returns _vdriverVersion, the field paired with the key CFG_VDRIVER_VERSION.
            get { return _vdriverVersion; }
            set { _vdriverVersion = value; }
        }

        /// <summary>
        /// 流程类型
        /// </summary>
        [Description("流程类型")]
        public String WokflowType
        {
            // Returns the workflow type text, paired with CFG_WORKFLOW_TYPE.
            get { return _wokflowType; }
            set { _wokflowType = value; }
        }

        /// <summary>
        /// ultimus流程的域名
        /// </summary>
        [Description("ultimus流程的域名")]
        public String WfUltDomainName
        {
            // Returns the workflow domain name, null until set.
            get { return _wfUltDomainName; }
            set { _wfUltDomainName = value; }
        }

        /// <summary>
        /// 显示相同流程实例的不同步骤
        /// </summary>
        [Description("显示相同流程实例的不同步骤")]
        public String WfShowSameIncident
        {
            // Returns the show-same-incident setting as text rather than a bool.
            get { return _wfShowSameIncident; }
            set { _wfShowSameIncident = value; }
        }

        /// <summary>
        /// 默认页面导航Tab
        /// </summary>
        protected String _defaultTab;

        /// <summary>
        /// 默认页面导航Tab
        /// </summary>
        [Description("默认页面导航Tab")]
        public String DefaultTab
        {
            // Returns the default navigation tab, null until set.
            get { return _defaultTab; }
            set { _defaultTab = value; }
        }
        #endregion

        #region 杂项
        //杂项

        protected Boolean _enableMultiTargetUpload;//是否支持多目标上传

        /// <summary>
        /// 是否支持多目标上传
        /// </summary>
        [Description("是否支持多目标上传")]
        public Boolean EnableMultiTargetUpload
        {
            // Multi-target upload switch; false until loaded.
            get { return _enableMultiTargetUpload; }
            set { _enableMultiTargetUpload = value; }
        }

        protected Boolean _secEncryptNewAutoCAD;//加密新建的AutoCAD文件
        protected Boolean _secEncryptAllLocalAutoCAD;//自动加密本地所有AutoCAD文件

        /// <summary>
        /// 加密新建的AutoCAD文件
        /// </summary>
        [Description("加密新建的AutoCAD文件")]
        public Boolean SecEncryptNewAutoCAD
        {
            // New-file encryption flag, independent of SecEncryptAllLocalAutoCAD.
            get { return _secEncryptNewAutoCAD; }
            set { _secEncryptNewAutoCAD = value; }
        }

        /// <summary>
        /// 自动加密本地所有AutoCAD文件
        /// </summary>
        [Description("自动加密本地所有AutoCAD文件")]
        public Boolean SecEncryptAllLocalAutoCAD
        {
            // Local-file encryption flag, independent of SecEncryptNewAutoCAD.
            get { return _secEncryptAllLocalAutoCAD; }
            set { _secEncryptAllLocalAutoCAD = value; }
        }

        protected Boolean _isAllowAnonymityComment;  //允许匿名评论
        /// <summary>
        /// 是否允许匿名评论
        /// </summary>
        [Description("是否允许匿名评论")]
        public Boolean IsAllowAnonymityComment
        {
            // Anonymous comment switch; false on a fresh instance.
            get { return _isAllowAnonymityComment; }
            set { _isAllowAnonymityComment = value; }
        }

        /// <summary>
        /// 扩展Js文件
        /// </summary>
        [Description("扩展Js文件")]
        public String ExtJsFiles { get; set; }

        /// <summary>
        /// 允许使用的打印机型号
        /// </summary>
        [Description("允许使用的打印机型号")]
        public string EnabledPrinterModels { get; set; }

        /// <summary>
        /// 启用NTKO插件预览防复制
        /// </summary>
        [Description("启用NTKO插件预览防复制")]
        public string EnabledPrintScreen { get; set; }

        protected Boolean _grayFileCanNotPreview;  //不能预览的文件置灰
        /// <summary>
        /// 不能预览的文件置灰
        /// </summary>
        [Description("不能预览的文件置灰")]
        public Boolean GrayFileCanNotPreview
        {
            // Graying switch; false until loaded.
            get { return _grayFileCanNotPreview; }
            set { _grayFileCanNotPreview = value; }
        }

        protected Boolean _prohibitUserPurgeFile;  //禁止普通用户清除文件
        /// <summary>
        /// 禁止普通用户清除文件
        /// </summary>
        [Description("禁止普通用户清除文件")]
        public Boolean ProhibitUserPurgeFile
        {
            // Purge prohibition flag; false until loaded.
            get { return _prohibitUserPurgeFile; }
            set { _prohibitUserPurgeFile = value; }
        }

        /// <summary>
        /// The three edition switches are separate fields, so any combination of them can be
        /// stored.
        /// </summary>
        protected Boolean _SecretEdition;    //涉密版
        protected Boolean _PassiveConvert;   //passive_convert
        protected Boolean _DataFerry;    //data_ferry
        /// <summary>
        /// 涉密版
        /// </summary>
        [Description("涉密版")]
        public Boolean SecretEdition
        {
            // SecretEdition pass-through.
            get { return _SecretEdition; }
            set { _SecretEdition = value; }
        }
        /// <summary>
        /// 被动转档
        /// </summary>
        [Description("被动转档")]
        public Boolean PassiveConvert
        {
            // PassiveConvert pass-through, paired with key CFG_PASSIVE_CONVERT.
            get { return _PassiveConvert; }
            set { _PassiveConvert = value; }
        }
        /// <summary>
        /// 网间数据摆渡
        /// </summary>
        [Description("网间数据摆渡")]
        public Boolean DataFerry
        {
            // DataFerry pass-through, paired with key CFG_DATA_FERRY.
            get { return _DataFerry; }
            set { _DataFerry = value; }
        }



        /// <summary>
        /// Content safety engine setting held as a string, null until set.
        /// </summary>
        protected String _contentSafeEngine;     //启用内容安全引擎
        /// <summary>
        /// 启动内容安全引擎
        /// </summary>
        [Description("启用内容安全引擎")]
        public String ContentSafeEngine
        {
            get { return _contentSafeEngine; }
            set { _contentSafeEngine = value; }
        }

        protected Boolean _enableCoverVersion; //是否允许覆盖当前版本 
        /// <summary>
        /// 是否允许覆盖当前版本
        /// </summary>
        [Description("是否允许覆盖当前版本")]
        public Boolean EnableCoverVersion
        {
            // Cover-version switch, read through the key CFG_ENABLE_CONVERVERSION.
            get { return _enableCoverVersion; }
            set { _enableCoverVersion = value; }
        }

        /// <summary>
        /// 是否启用IP过滤
        /// </summary>
        [Description("是否启用IP过滤")]
        public Boolean LoginEnableIPFilter { get; set; }

        /// <summary>
        /// 允许的IP范围
        /// </summary>
        [Description("允许的IP范围")]
        public string LoginEnableIPRange { get; set; }

        /// <summary>
        /// 屏蔽的IP范围
        /// </summary>
        [Description("屏蔽的IP范围")]
        public String LoginProhibitedIPRange { get; set; }

        protected Boolean _delAttachmentIntoRecycle;  //是否将附件删除到回收站
        /// <summary>
        /// 是否将附件删除到回收站
        /// </summary>
        [Description("是否将附件删除到回收站")]
        public Boolean DelAttachmentIntoRecycle
        {
            // Recycle switch for deleted attachments; false until loaded.
            get { return _delAttachmentIntoRecycle; }
            set { _delAttachmentIntoRecycle = value; }
        }


        protected Int32 _sendMailServerType; //发送邮件服务类型
        /// <summary>
        /// 发送邮件服务类型
        /// </summary>
        [Description("邮件发送服务类型")]
        public Int32 SendMailServerType
        {
            // Mail service type as an Int32 code, 0 until loaded.
            get { return _sendMailServerType; }
            set { _sendMailServerType = value; }
        }

        protected Boolean _enabledDownloadDesc; //是否启用下载填写备注功能
        /// <summary>
        /// 是否启用下载填写备注功能
        /// </summary>
        [Description("是否启用下载填写备注功能")]
        public Boolean EnabledDownloadDesc
        {
            // Download-note switch, paired with the key FOLDER_CFG_DOWNLOAD_DESC.
            get { return _enabledDownloadDesc; }
            set { _enabledDownloadDesc = value; }
        }

        /// <summary>
        /// 虚拟打印上传文件夹
        /// </summary>
        protected Int32 _vprinterFldId;
        /// <summary>
        /// 传真接收文件夹
        /// </summary>
        protected Int32 _faxReceiveFolderId;
        /// <summary>
        /// 传真支持的文档类型,用","分隔
        /// </summary>
        protected String _faxExts;
        /// <summary>
        /// 存放传真客户的元数据属性
        /// </summary>
        protected String _faxMetaAttrCustomerName;


        /// <summary>
        /// 虚拟打印上传文件夹
        /// </summary>
        [Description("虚拟打印上传文件夹")]
        public Int32 VprinterFldId
        {
            // Returns the folder ID for virtual printing. The value 0 on a fresh instance means
            // none was configured yet.
            get { return _vprinterFldId; }
            set { _vprinterFldId = value; }
        }

        /// <summary>
        /// 传真接收文件夹
        /// </summary>
        [Description("传真接收文件夹")]
        public Int32 FaxReceiveFolderId
        {
            // Fax receive folder ID, 0 until loaded.
            get { return _faxReceiveFolderId; }
            set { _faxReceiveFolderId = value; }
        }
        /// <summary>
        /// 传真支持的文档类型,用","分隔
        /// </summary>
        [Description("支持传真的文档类型")]
        public String FaxExts
        {
            // Returns the comma-separated type list as one string, null until set.
            get { return _faxExts; }
            set { _faxExts = value; }
        }

        /// <summary>
        /// 存放传真客户的元数据属性
        /// </summary>
        [Description("存放传真客户的元数据属性")]
        public String FaxMetaAttrCustomerName
        {
            get { return _faxMetaAttrCustomerName; }
            set { _faxMetaAttrCustomerName = value; }
        }

        protected Int32 _searchType; //搜索类型：系统内置搜索0，TRS搜索1
        /// <summary>
        /// 搜索类型：系统内置搜索0，TRS搜索1
        /// </summary>
        [Description("搜索类型")]
        public Int32 SearchType
        {
            // Returns 0 for built-in search or 1 for TRS; any other Int32 is also accepted by the
            // setter.
            get { return _searchType; }
            set { _searchType = value; }
        }


        protected Boolean _newWindowForFullScreen;  //全屏打开新窗口
        /// <summary>
        /// 全屏打开新窗口
        /// </summary>
        [Description("是否全屏打开新窗口")]
        public Boolean NewWindowForFullScreen
        {
            // Full-screen new-window switch.
            get { return _newWindowForFullScreen; }
            set { _newWindowForFullScreen = value; }
        }



        protected Int32 _ocrType; //OCR类型
        /// <summary>
        /// OCR类型
        /// </summary>
        [Description("OCR类型")]
        public Int32 OcrType
        {
            // OCR type code; 0 on a fresh instance.
            get { return _ocrType; }
            set { _ocrType = value; }
        }



        protected Int32 _ocrThreadNum; //OCR线程数
        /// <summary>
        /// OCR线程数
        /// </summary>
        [Description("OCR线程数")]
        public Int32 OcrThreadNum
        {
            // OCR thread count as stored; a value of 0 is possible until loaded.
            get { return _ocrThreadNum; }
            set { _ocrThreadNum = value; }
        }

        protected Boolean _enablePermSecLevel;  //是否启用权限密级
        /// <summary>
        /// 是否启用权限密级
        /// </summary>
        [Description("是否启用密级")]
        public Boolean EnablePermSecLevel
        {
            // Security-level switch, paired with key CFG_ENABLE_PERM_SEC_LEVEL.
            get { return _enablePermSecLevel; }
            set { _enablePermSecLevel = value; }
        }
        #endregion

        #region 搜索参数
        /// <summary>
        /// Key for the property spelled PortalVertion, whose getter returns _portalVersion.
        /// </summary>
        public const String CFG_PORTAL_VERSION = "portalVersion";//门户版本
        public const String CFG_SEARCH_TRS_HOST_NAME = "searchTrsHostName";//Trs地址
        /// <summary>
        /// The TRS port key maps to a string property, not an Int32 like SmtpPort.
        /// </summary>
        public const String CFG_SEARCH_TRS_HOST_PORT = "searchTrsHostPort";//Trs端口
        public const String CFG_SEARCH_TRS_USER_NAME = "searchTrsUserName";//Trs用户名
        public const String CFG_SEARCH_TRS_USER_PASSWORD = "searchTrsPassword";//Trs密码

        protected String _portalVersion;
        protected String _searchTrsHostName;
        protected String _searchTrsHostPort;
        protected String _searchTrsUserName;
        protected String _searchTrsUserPassword;

        /// <summary>
        /// 门户版本
        /// </summary>
        [Description("门户版本")]
        public String PortalVertion
        {
            // Returns _portalVersion, null until set.
            get { return _portalVersion; }
            set { _portalVersion = value; }
        }

        /// <summary>
        /// Trs地址
        /// </summary>
        [Description("Trs地址")]
        public String SearchTrsHostName
        {
            get { return _searchTrsHostName; }
            set { _searchTrsHostName = value; }
        }

        /// <summary>
        /// Trs端口
        /// </summary>
        [Description("Trs端口")]
        public String SearchTrsHostPort
        {
            // The TRS port is kept as a string, so it may need parsing before use and can hold
            // non-numeric text.
            get { return _searchTrsHostPort; }
            set { _searchTrsHostPort = value; }
        }

        /// <summary>
        /// Trs用户名
        /// </summary>
        [Description("Trs用户名")]
        public String SearchTrsUserName
        {
            get { return _searchTrsUserName; }
            set { _searchTrsUserName = value; }
        }

        /// <summary>
        /// Trs密码
        /// </summary>
        [Description("Trs密码")]
        public String SearchTrsUserPassword
        {
            // Returns the TRS password exactly as stored.
            get { return _searchTrsUserPassword; }
            set { _searchTrsUserPassword = value; }
        }
        #endregion

        #region 文件分享配置
        /// <summary>
        /// Key for the ProhibitEmailFileAttachment bool.
        /// </summary>
        public const String CFG_PROHIBIT_EMAIL_FILE_ATTACHMENT = "prohibitEmailFileAttachment";//禁止以邮件附件方式发送文件

        protected Boolean _prohibitEmailFileAttachment;

        /// <summary>
        /// 禁止以邮件附件方式发送文件
        /// </summary>
        [Description("禁止以邮件附件方式发送文件")]
        public Boolean ProhibitEmailFileAttachment
        {
            // Attachment prohibition flag; false until loaded.
            get { return _prohibitEmailFileAttachment; }
            set { _prohibitEmailFileAttachment = value; }
        }
        #endregion

        #region 文件外发配置
        /// <summary>
        /// Download and edit rights for published files have separate keys and fields, so either
        /// can be granted alone.
        /// </summary>
        public const String CFG_IS_ENABLE_PUBLIC_DOWN = "IsEnablePublicDown";//外发是否能下载
        public const String CFG_IS_ENABLE_PUBLIC_EDIT = "IsEnablePublicEdit";//外发是否能编辑

        protected Boolean _isEnablePublicDown; //外发是否能下载
        protected Boolean _isEnablePublicEdit; //外发是否能编辑

        /// <summary>
        /// 外发是否能下载
        /// </summary>
        [Description("外发是否能下载")]
        public Boolean IsEnablePublicDown
        {
            // Publish download flag.
            get { return _isEnablePublicDown; }
            set { _isEnablePublicDown = value; }
        }
        /// <summary>
        /// 外发是否能编辑
        /// </summary>
        [Description("外发是否能编辑")]
        public Boolean IsEnablePublicEdit
        {
            // Publish edit flag, independent of IsEnablePublicDown.
            get { return _isEnablePublicEdit; }
            set { _isEnablePublicEdit = value; }
        }
        #endregion

        //启动第三方流程参数
        public const String CFG_OPEN_THE_THIRD_PARTY_PROCESS = "openTheThirdPartyProcess";
        /// <summary>
        /// Backing field for OpenTheThirdPartyProcess, false until set.
        /// </summary>
        protected Boolean _openTheThirdPartyProcess;
        /// <summary>
        /// 是否开启第三方流程
        /// </summary>
        [Description("是否开启第三方流程")]
        public Boolean OpenTheThirdPartyProcess
        {
            // Third-party process switch, paired with key CFG_OPEN_THE_THIRD_PARTY_PROCESS.
            get { return _openTheThirdPartyProcess; }
            set { _openTheThirdPartyProcess = value; }
        }
        #region 系统配置管理
        /// <summary>
        /// Key for MailSendWay, which is a separate setting from
        /// sendMailServerType/SendMailServerType.
        /// </summary>
        public const String CFG_MAIL_SEND_WAY = "mailSendWay";//邮件发送方式

        protected Int32 _mailSendWay;
        /// <summary>
        /// 邮件发送方式
        /// </summary>
        [Description("邮件发送方式")]
        public Int32 MailSendWay
        {
            // Mail send way as an Int32 code, 0 until loaded.
            get { return _mailSendWay; }
            set { _mailSendWay = value; }
        }
        #endregion


        /// <summary>
        /// Backing field for the LDAP server type, paired with key CFG_LOGIN_LDAP_SERVER_TYPE near
        /// the top.
        /// </summary>
        protected String _loginLDAPServerType;             //LDAP验证服务器类型

        /// <summary>
        /// LDAP验证服务器类型
        /// </summary>
        [Description("LDAP服务器类型")]
        public String LoginLDAPServerType
        {
            // Returns the LDAP server type text, null until set.
            get { return _loginLDAPServerType; }
            set { _loginLDAPServerType = value; }
        }

        #region E卡
        public const String CFG_Exclusion_Format = "ExclusionFormat";//排除格式
        /// <summary>
        /// ExcludeSize is a double, so fractional thresholds such as 0.5 can be stored. Its backing
        /// field is public, like _ExclusionFormat.
        /// </summary>
        public const String CFG_Exclusion_Size = "ExclusionSize";//排除文件大于M

        /// <summary>
        /// 排除格式
        /// </summary>
        public string _ExclusionFormat;
        /// <summary>
        /// 排除文件大于M
        /// </summary>
        public double _ExcludeSize;
        /// <summary>
        /// 排除格式
        /// </summary>
        [Description("排除格式")]
        public String ExclusionFormat
        {
            // Because _ExclusionFormat is public, code can write it directly; this getter returns
            // the same field.
            get { return _ExclusionFormat; }
            set { _ExclusionFormat = value; }
        }
        /// <summary>
        /// 排除文件大于M
        /// </summary>
        [Description("排除文件大于M")]
        public double ExcludeSize
        {
            // Returns the exclusion size threshold, 0 until loaded.
            get { return _ExcludeSize; }
            set { _ExcludeSize = value; }
        }
        #endregion

        public const String Logo_Address = "Logo_Address";//LOGO主页地址

        /// <summary>
        /// Public backing field, so writes may bypass LogoAddress; the property and the field
        /// always share one value.
        /// </summary>
        public String _logoAddress; //LOGO主页地址

        /// <summary>
        /// LOGO主页地址
        /// </summary>
        [Description("LOGO主页地址")]
        public String LogoAddress
        {
            // Returns the logo address, null until set.
            get { return _logoAddress; }
            set { _logoAddress = value; }
        }

        public const String CFG_USER_TAGS_LIMIT = "userTagsLimit";//用户标签数上限
        public const String CFG_FILE_TAGS_LIMIT = "fileTagsLimit";//单文件标签数上限
        /// <summary>
        /// Chunked and ChunkSize have separate keys, so a chunk size can be stored while chunking
        /// is off.
        /// </summary>
        public const String CFG_CHUNK_CHUNKED = "Chunked";//是否开启分片大小
        public const String CFG_CHUNK_CHUNKSIZE = "ChunkSize";//上传分片大小

        /// <summary>
        /// VD自动锁
        /// </summary>
        protected Int32 _automaticLock;

        /// <summary>
        /// 单文件标签数上限
        /// </summary>
        protected Int32 _fileTagsLimit;

        /// <summary>
        /// 用户标签数上限
        /// </summary>
        protected Int32 _userTagsLimit;

        /// <summary>
        /// 是否开启分片大小
        /// </summary>
        protected Boolean _chunked;

        /// <summary>
        /// 上传分片大小
        /// </summary>
        protected Int64 _chunkSize;

        /// <summary>
        /// VD自动锁
        /// </summary>
        [Description("VD自动锁")]
        public Int32 AutomaticLock
        {
            // Int32 form of the automatic lock setting, paired with CFG_AUTOMATIC_LOCK rather than
            // the VD lock keys.
            get { return _automaticLock; }
            set { _automaticLock = value; }
        }


        /// <summary>
        /// 单文件标签数上限
        /// </summary>
        [Description("单文件标签数上限")]
        public Int32 FileTagsLimit
        {
            // FileTagsLimit and UserTagsLimit are separate caps that are 0 until loaded. Nothing
            // here stops the per-file limit from exceeding the per-user one.
            get { return _fileTagsLimit; }
            set { _fileTagsLimit = value; }
        }

        /// <summary>
        /// 用户标签数上限
        /// </summary>
        [Description("用户标签数上限")]
        public Int32 UserTagsLimit
        {
            get { return _userTagsLimit; }
            set { _userTagsLimit = value; }
        }

        /// <summary>
        /// 是否开启分片大小
        /// </summary>
        [Description("是否开启分片大小")]
        public Boolean Chunked
        {
            // Chunking switch; false on a fresh instance.
            get { return _chunked; }
            set { _chunked = value; }
        }

        /// <summary>
        /// 上传分片大小
        /// </summary>
        [Description("上传分片大小")]
        public Int64 ChunkSize
        {
            // ChunkSize is Int64 and is kept whether or not Chunked is true.
            get { return _chunkSize; }
            set { _chunkSize = value; }
        }
        #region 安全域配置
        public const String LOGIN_PAGEE_URL = "loginPageUrl";//集成登录地址
        public const String DEFAULT_Redirect_URL = "defaultRedirectUrl";//默认跳转URL

        /// <summary>
        /// 集成登录地址
        /// </summary>
        protected String _loginPageUrl;

        /// <summary>
        /// 默认重定向URL
        /// </summary>
        protected String _defaultRedirectUrl;

        /// <summary>
        /// 集成登录地址
        /// </summary>
        [Description("集成登录地址")]
        public String LoginPageUrl
        {
            // Falls back to "/api/auth/login" when the stored value is null, empty or only
            // whitespace. For example, after LoginPageUrl = "  " the getter returns
            // "/api/auth/login" while _loginPageUrl still holds the two spaces. Any other value is
            // returned unchanged, without trimming.
            get
            {
                //没有配置用这个
                if (string.IsNullOrWhiteSpace(this._loginPageUrl))
                {
                    // A root-relative path, so it resolves against whatever host serves the
                    // request.
                    return "/api/auth/login";
                }
                // A non-blank value is returned exactly as stored, surrounding spaces included.
                return _loginPageUrl;
            }
            // Stores the raw value without trimming or checks, so the fallback decision is made
            // again on every read.
            set { _loginPageUrl = value; }
        }

        /// <summary>
        /// 默认跳转URL
        /// </summary>
        [Description("默认跳转URL")]
        public String DefaultRedirectUrl
        {
            // Uses the same rule as LoginPageUrl: null, empty or whitespace-only yields
            // "/index.html". For example, "" gives "/index.html", while " /home " is returned
            // as-is with its spaces.
            get { if (string.IsNullOrWhiteSpace(this._defaultRedirectUrl)) { return "/index.html"; } return _defaultRedirectUrl; }
            // Stores the raw value; the fallback is applied only when reading.
            set { _defaultRedirectUrl = value; }
        }
        #endregion

        #region model文件加密权限策略
        protected string _encrypted; //加密策略

        /// <summary>
        /// 加密策略-uri,加密权限控制
        /// </summary>
        protected string _encryptedUri;

        /// <summary>
        /// 加密策略
        /// </summary>
        [Description("加密策略")]
        public String Encrypted
        {
            // Returns the encryption strategy text, paired with key CFG_ENCRTYPT_ENCRYPTED.
            get { return _encrypted; }
            set { _encrypted = value; }
        }

        /// <summary>
        /// 加密策略-uri
        /// </summary>
        [Description("加密策略-uri")]
        public String EncryptedUri
        {
            // Returns the URI strategy, paired with key CFG_ENCRTYPT_ENCRYPTEDURI.
            get { return _encryptedUri; }
            set { _encryptedUri = value; }
        }

        /// <summary>
        /// These three keys pair by text with Encrypted, EncryptedUri and EncryptPolicy.
        /// </summary>
        public const string CFG_ENCRTYPT_ENCRYPTED = "Encrypted";//加密策略
        public const string CFG_ENCRTYPT_ENCRYPTEDURI = "EncryptedUri";//加密策略-uri,加密权限控制
        public const string CFG_ENCRTYPT_ENCRYPTPOLICY = "EncryptPolicy";//加密策略-Policy
        #endregion


        /// <summary>
        /// 加密策略-Policy
        /// </summary>
        protected Int32 _encryptPolicy;

        /// <summary>
        /// 加密策略-Policy
        /// </summary>
        [Description("加密策略-Policy")]
        public Int32 EncryptPolicy
        {
            // Policy code as an Int32, 0 until loaded.
            get { return _encryptPolicy; }
            set { _encryptPolicy = value; }
        }

        #region VDrive资源清理参数
        /// <summary>
        /// Key for ClearTime; the matching options key, CFG_CACHE_OPTIONS, is in the security
        /// interface block below.
        /// </summary>
        public const String CFG_CLEAR_TIEM = "ClearTime";
        /// <summary>
        /// 清除缓存时间
        /// </summary>
        public Int32 _ClearTime;
        /// <summary>
        /// 配置选项,False手动，True自动
        /// </summary>
        public Boolean _CaCheOptions;

        /// <summary>
        /// 清除缓存时间
        /// </summary>
        [Description("清除缓存时间")]
        public Int32 ClearTime
        {
            // _ClearTime is public, so it can be written without this property; both routes change
            // the same value.
            get { return _ClearTime; }
            set { _ClearTime = value; }
        }

        /// <summary>
        /// 清除缓存配置选项
        /// </summary>
        [Description("清除缓存配置选项")]
        public Boolean CaCheOptions
        {
            // False means manual and true means automatic, so a fresh instance starts in manual
            // mode.
            get { return _CaCheOptions; }
            set { _CaCheOptions = value; }
        }
        #endregion





        /// <summary>
        /// Key for the Integratedkey string property.
        /// </summary>
        public const String CFG_INTEGRATED_KEY = "Integratedkey"; //集成密钥登录

        /// <summary>
        /// 密码配置
        /// </summary>
        public const String CFG_PASSWORDNUMBER_CONFIG = "PasswordNumberConfig";

        /// <summary>
        /// 登录配置
        /// </summary>
        public const String CFG_LOGINOUTNUMBER_CONFIG = "LoginoutNumberConfig";

        /// <summary>
        /// Backing field for Integratedkey, null until set.
        /// </summary>
        protected String _Integratedkey;

        /// <summary>
        /// 集成密钥登录
        /// </summary>
        [Description("集成密钥登录")]
        public String Integratedkey
        {
            // Returns the integrated key text exactly as stored.
            get { return _Integratedkey; }
            set { _Integratedkey = value; }
        }

        /// <summary>
        /// VDrive盘符容量类型
        /// </summary>
        protected Int32 _VDriveDiskType;


        /// <summary>
        /// VDrive盘符容量类型，1:总空间, 2:个人空间
        /// </summary>
        [Description("VDrive盘符容量类型，1:总空间, 2:个人空间")]
        public Int32 VDriveDiskType
        {
            // Returns 0 until loaded, which matches neither documented value, 1 or 2.
            get { return _VDriveDiskType; }
            set { _VDriveDiskType = value; }
        }

        #region 安全接口
        /// <summary>
        /// Keys in this block pair by text with the properties below, for example
        /// InternetProtocollimit with the bool InternetProtocollimit and ProhibitCopy with the
        /// string ProhibitCopy.
        /// </summary>
        public const String INTERNET_PROTOCOL_LIMIT = "InternetProtocollimit";//文件夹IP
        public const String PROHIBIT_COPY = "ProhibitCopy";//禁止复制到
        /// <summary>
        /// Pairs with CaCheOptions from the cache-clearing region above, not with a property in
        /// this block.
        /// </summary>
        public const String CFG_CACHE_OPTIONS = "CaCheOptions";//清除缓存配置选项
        public const String Cache_Default_Path = "CacheDefaultPath";//默认缓存路径
        public const String Cache_Path_Change = "CachePathChange";//缓存路径变更
        public const String Is_SynChro = "IsSynChro";//是否开启同步盘
        /// <summary>
        /// CacheMaxDisk maps to a bool, not a size.
        /// </summary>
        public const String Cache_Max_Disk = "CacheMaxDisk";//缓存至本地最大盘
        public const String Is_Hash_Check = "IsHashCheck";//开启哈希值校验
        public const String Is_Edit_Chek = "IsEditChek";//开启编辑校验
        public const String Is_Revit_PlugIn = "IsRevitPlugIn";//开启Revit协作组件
        /// <summary>
        /// IncrementStr lists the file types for incremental handling and is stored even while
        /// IsIncrement is false.
        /// </summary>
        public const String Is_In_Crement = "IsIncrement";//开启文件增量
        public const String In_Crement_Str = "IncrementStr";//增量文件类型

        /// <summary>
        /// The three library-level security switches are separate auto-properties, so each library
        /// kind can be enabled alone.
        /// </summary>
        public const String CFG_EnableEnterpriseSecStrategy = "EnableEnterpriseSecStrategy";//开启企业库内容安全策略
        public const String CFG_EnableTeamSecStrategy = "EnableTeamSecStrategy";//开启团队库内容安全策略
        public const String CFG_EnablePersonalSecStrategy = "EnablePersonalSecStrategy";//开启个人库内容安全策略
        /// <summary>
        /// SystemInitStatus is a string, so its states are text values chosen by its readers.
        /// </summary>
        public const String CFG_SystemInitStatus = "SystemInitStatus";//系统是否正在初始化



        protected Boolean _InternetProtocollimit;
        protected String _ProhibitCopy;
        protected Boolean _CachePathChange;
        protected Boolean _IsSynChro;
        protected Boolean _CacheMaxDisk;
        protected Boolean _IsHashCheck;
        protected Boolean _IsEditChek;
        protected Boolean _IsRevitPlugIn;
        protected Boolean _IsIncrement;
        protected String _IncrementStr;
        protected String _CacheDefaultPath;

        /// <summary>
        /// 文件夹IP限制
        /// </summary>
        [Description("文件夹IP限制")]
        public Boolean InternetProtocollimit
        {
            // Folder IP limit switch; false until loaded.
            get { return _InternetProtocollimit; }
            set { _InternetProtocollimit = value; }
        }

        /// <summary>
        /// 禁止复制到
        /// </summary>
        [Description("禁止复制到")]
        public String ProhibitCopy
        {
            // Returns the prohibit-copy setting as text, null until set.
            get { return _ProhibitCopy; }
            set { _ProhibitCopy = value; }
        }


        /// <summary>
        /// 默认缓存路径
        /// </summary>
        [Description("默认缓存路径")]
        public String CacheDefaultPath
        {
            // Default cache path, null until set.
            get { return _CacheDefaultPath; }
            set { _CacheDefaultPath = value; }
        }

        /// <summary>
        /// 缓存路径变更
        /// </summary>
        [Description("缓存路径变更")]
        public Boolean CachePathChange
        {
            // Cache path change switch, independent of CacheDefaultPath.
            get { return _CachePathChange; }
            set { _CachePathChange = value; }
        }
        /// <summary>
        /// 是否开启同步盘
        /// </summary>
        [Description("是否开启同步盘")]
        public Boolean IsSynChro
        {
            // Sync drive switch; false until loaded.
            get { return _IsSynChro; }
            set { _IsSynChro = value; }
        }
        /// <summary>
        /// 缓存至本地最大盘
        /// </summary>
        [Description("缓存至本地最大盘")]
        public Boolean CacheMaxDisk
        {
            // CacheMaxDisk pass-through.
            get { return _CacheMaxDisk; }
            set { _CacheMaxDisk = value; }
        }
        /// <summary>
        /// 开启哈希值校验
        /// </summary>
        [Description("开启哈希值校验")]
        public Boolean IsHashCheck
        {
            // Hash check switch.
            get { return _IsHashCheck; }
            set { _IsHashCheck = value; }
        }
        /// <summary>
        /// 开启编辑校验
        /// </summary>
        [Description("开启编辑校验")]
        public Boolean IsEditChek
        {
            // Edit check switch, independent of IsHashCheck.
            get { return _IsEditChek; }
            set { _IsEditChek = value; }
        }
        /// <summary>
        /// 开启Revit协作组件
        /// </summary>
        [Description("开启Revit协作组件")]
        public Boolean IsRevitPlugIn
        {
            // Revit component switch.
            get { return _IsRevitPlugIn; }
            set { _IsRevitPlugIn = value; }
        }

        /// <summary>
        /// 开启文件增量
        /// </summary>
        [Description("开启文件增量")]
        public Boolean IsIncrement
        {
            // Incremental switch.
            get { return _IsIncrement; }
            set { _IsIncrement = value; }
        }

        /// <summary>
        /// 增量文件类型
        /// </summary>
        [Description("增量文件类型")]
        public String IncrementStr
        {
            // Returns the incremental file type list as one string.
            get { return _IncrementStr; }
            set { _IncrementStr = value; }
        }

        /// <summary>
        /// 开启企业库内容安全策略
        /// </summary>
        [Description("开启企业库内容安全策略")]
        public Boolean EnableEnterpriseSecStrategy { get; set; }

        /// <summary>
        /// 开启团队库内容安全策略
        /// </summary>
        [Description("开启团队库内容安全策略")]
        public Boolean EnableTeamSecStrategy { get; set; }
        /// <summary>
        /// 开启个人库内容安全策略
        /// </summary>
        [Description("开启个人库内容安全策略")]
        public Boolean EnablePersonalSecStrategy { get; set; }

        /// <summary>
        /// 系统是否正在初始化
        /// </summary>
        [Description("系统是否正在初始化")]
        public String SystemInitStatus { get; set; }
        #endregion

        /// <summary>
        /// Keys for MemberOptionMode (Int32) and SecurityLoginStrategy (bool).
        /// </summary>
        public const String CFG_MemberOptionMode = "MemberOptionMode";//成员选择方式
        public const String CFG_SecurityLoginStrategy = "SecurityLoginStrategy";//安全域登录策略

        /// <summary>
        /// 成员组织选择方式
        /// </summary>
        protected Int32 _MemberOptionMode;

        /// <summary>
        /// 安全域登录策略
        /// </summary>
        protected Boolean _SecurityLoginStrategy;

        /// <summary>
        /// 成员选择方式
        /// </summary>
        [Description("成员选择方式")]
        public Int32 MemberOptionMode
        {
            // Member option mode code; 0 until loaded.
            get { return _MemberOptionMode; }
            set { _MemberOptionMode = value; }
        }

        /// <summary>
        /// 安全域登录策略
        /// </summary>
        [Description("安全域登录策略")]
        public Boolean SecurityLoginStrategy
        {
            // Security domain login switch; false until loaded.
            get { return _SecurityLoginStrategy; }
            set { _SecurityLoginStrategy = value; }
        }

        /// <summary>
        /// 是否开启备份接口
        /// </summary>
        public bool FuseBackupEnable { get; set; }

        /// <summary>
        /// 备份IP白名单
        /// </summary>
        public String FuseBackupIPWhitelist { get; set; }

        /// <summary>
        /// 备份文件类型  ALL:全量备份  DIFF：增量备份
        /// </summary>
        public String FuseBackupKind { get; set; }

        #region 清理策略配置
        /// <summary>
        /// 启用分区域副本清理策略
        /// </summary>
        public const string Clear_Copy_Enable = "ClearCopyEnable";
        /// <summary>
        /// 分区域副本过期天数
        /// </summary>
        public const string RegionCopy_ExpiryDays = "RegionCopyExpiryDays";
        /// <summary>
        /// 分区域副本清理周期
        /// </summary>
        public const string Clear_Copy_Cycle = "ClearCopyCycle";
        /// <summary>
        /// 转档清理策略
        /// </summary>
        public const string Clear_ConvStrategy_Enable = "ClearConvStrategyEnable";
        /// <summary>
        /// 转档清理过期时间
        /// </summary>
        public const string Clear_ConvExpireDay = "ClearConvExpireDay";
        /// <summary>
        /// 转档清理周期
        /// </summary>
        public const string Clear_ConvCycle = "ClearConvCycle";
        /// <summary>
        /// 共享清理策略
        /// </summary>
        public const string Clear_Share_Enable = "ClearShareEnable";
        /// <summary>
        /// 共享清理过期时间
        /// </summary>
        public const string Clear_Share_ExpireDay = "ClearShareExpireDay";
        /// <summary>
        /// 共享清理周期
        /// </summary>
        public const string Clear_Share_Cycle = "ClearShareCycle";
        /// <summary>
        /// 启用外发清理策略
        /// </summary>
        public const string Clear_Publish_Enable = "ClearPublishEnable";
        /// <summary>
        /// 外发清理过期时间
        /// </summary>
        public const string Clear_Publish_ExpireDay = "ClearPublishExpireDay";
        /// <summary>
        /// 外发清理周期
        /// </summary>
        public const string Clear_Publish_Cycle = "ClearPublishCycle";

        /// <summary>
        /// 开启转档清理策略
        /// </summary>
        [Description("开启转档清理策略")]
        public Boolean ClearConvStrategyEnable { get; set; }

        /// <summary>
        /// 转档清理时间
        /// </summary>
        [Description("转档清理时间")]
        public Int32 ClearConvExpireDay { get; set; }

        /// <summary>
        /// 转档清理周期
        /// </summary>
        [Description("转档清理周期")]
        public Int32 ClearConvCycle { get; set; }

        /// <summary>
        /// 开启共享清理策略
        /// </summary>
        [Description("开启共享清理策略")]
        public Boolean ClearShareEnable { get; set; }

        /// <summary>
        /// 共享清理时间
        /// </summary>
        [Description("共享清理时间")]
        public Int32 ClearShareExpireDay { get; set; }

        /// <summary>
        /// 共享清理周期
        /// </summary>
        [Description("共享清理周期")]
        public Int32 ClearShareCycle { get; set; }

        /// <summary>
        /// 开启外发清理策略
        /// </summary>
        [Description("开启外发清理策略")]
        public Boolean ClearPublishEnable { get; set; }

        /// <summary>
        /// 外发清理时间
        /// </summary>
        [Description("外发清理时间")]
        public Int32 ClearPublishExpireDay { get; set; }

        /// <summary>
        /// 外发清理周期
        /// </summary>
        [Description("外发清理周期")]
        public Int32 ClearPublishCycle { get; set; }

        /// <summary>
        /// 开启分区域副本清理策略
        /// </summary>
        [Description("开启分区域副本清理策略")]
        public Boolean ClearCopyEnable { get; set; }

        /// <summary>
        /// 分区域副本清理周期
        /// </summary>
        [Description("分区域副本清理周期")]
        public Int32 ClearCopyCycle { get; set; }
        #endregion

        
        #region 标注、批注功能展示类型配置
        /// <summary>
        /// Key for AnnotationShowType.
        /// </summary>
        public const string CFG_AnnotationShowType = "AnnotationShowType";//标注、批注功能展示类型

        protected int _AnnotationShowType;

        /// <summary>
        /// An Int32 with no Description attribute, unlike most settings here; 0 until loaded.
        /// </summary>
        public int AnnotationShowType
        {
            get { return _AnnotationShowType; }
            set { _AnnotationShowType = value; }
        }
        #endregion

        #region OEM

        /// <summary>
        /// 组织架构自定义配置
        /// </summary>
        public const string CFG_ORG_CHLIKE = "OrgAdvancedConfig";

        /// <summary>
        /// 预览权限验证接口地址
        /// </summary>
        public const string Preview_Permission_Verification_API = "GMPPreviewPermissionAPI";

        /// <summary>
        /// 标注权限验证接口地址
        /// </summary>
        public const string Annotation_Permission_Verification_API = "GMPAnnotationPermissionAPI";

        /// <summary>
        /// 评论权限验证接口地址
        /// </summary>
        public const string Comment_Permission_Verification_API = "GMPCommentPermissionAPI";

        /// <summary>
        /// 预览权限验证接口地址
        /// </summary>
        protected string _previewPermissionVerificationAPI;

        /// <summary>
        /// 标注权限验证接口地址
        /// </summary>
        protected string _annotationPermissionVerificationAPI;

        /// <summary>
        /// 评论权限验证接口地址
        /// </summary>
        protected string _commentPermissionVerificationAPI;

        /// <summary>
        /// 预览权限验证接口地址
        /// </summary>
        public string PreviewPermissionVerificationAPI
        {
            // Returns the preview permission API address, null until set.
            get { return _previewPermissionVerificationAPI; }
            set { _previewPermissionVerificationAPI = value; }
        }

        /// <summary>
        /// 标注权限验证接口地址
        /// </summary>
        public string AnnotationPermissionVerificationAPI
        {
            // Returns the annotation permission API address, kept apart from the preview one.
            get { return _annotationPermissionVerificationAPI; }
            set { _annotationPermissionVerificationAPI = value; }
        }

        /// <summary>
        /// 评论权限验证接口地址
        /// </summary>
        public string CommentPermissionVerificationAPI
        {
            // Returns the comment permission API address, null until set.
            get { return _commentPermissionVerificationAPI; }
            set { _commentPermissionVerificationAPI = value; }
        }
        #endregion

        #region 文件备份信息
        /// <summary>
        /// These three keys feed the FuseBackupEnable, FuseBackupIPWhitelist and FuseBackupKind
        /// auto-properties declared above.
        /// </summary>
        public const string CFG_FUSE_BACKUPENABLE = "fuseBackupEnable";
        public const string CFG_FUSE_BACKUPIPWHITELIST = "fuseBackupIPWhitelist";
        public const string CFG_FUSE_BACKUPKIND = "fuseBackupKind";

        /// <summary>
        /// FuseBackupKind is an unchecked string to be compared with these two constants, DIFF for
        /// incremental and ALL for full. Any other value, including null on a fresh instance,
        /// matches neither.
        /// </summary>
        public const string CFG_FUSE_BACKUPKIND_DIFF = "DIFF";
        public const string CFG_FUSE_BACKUPKIND_ALL = "ALL";
        #endregion

        #region 文件备份信息
        /// <summary>
        /// Holds a BackupConfig object by reference and is null until assigned, so readers must
        /// check it first. Unlike the flat settings, it has no key constant of its own.
        /// </summary>
        [Description("备份配置信息")]
        public BackupConfig BackupConfigInfo { get; set; }
        #endregion
       
        #region 删除文件
        /// <summary>
        /// 默认删除文件保留天数
        /// </summary>
        protected Int32 _delFileDefaultSaveTime;

        /// <summary>
        /// 是否启用删除文件
        /// </summary>
        protected Boolean _enableRecycleDelFile;

        /// <summary>
        /// 彻底默认删除文件保留天数
        /// </summary>
        protected Int32 _recycleDelFileDefaultSaveTime;

        /// <summary>
        /// 默认删除文件保留天数
        /// </summary>
        [Description("默认删除文件保留天数")]
        public Int32 DelFileDefaultSaveTime
        {
            // Default retention in days, 0 until loaded.
            get { return _delFileDefaultSaveTime; }
            set { _delFileDefaultSaveTime = value; }
        }

        /// <summary>
        /// 是否启用彻底删除文件
        /// </summary>
        [Description("是否启用彻底删除文件")]
        public Boolean EnableRecycleDelFile
        {
            // Permanent-delete switch, independent of the two day counts.
            get { return _enableRecycleDelFile; }
            set { _enableRecycleDelFile = value; }
        }

        /// <summary>
        /// 彻底默认删除文件保留天数
        /// </summary>
        [Description("彻底默认删除文件保留天数")]
        public Int32 RecycleDelFileDefaultSaveTime
        {
            // Retention for permanent deletion, 0 until loaded.
            get { return _recycleDelFileDefaultSaveTime; }
            set { _recycleDelFileDefaultSaveTime = value; }
        }
        #endregion

        /// <summary>
        /// VDrive进程启动方式
        /// </summary>
        protected string _vdriveProcessStrategy;
        /// <summary>
        /// VDrive进程策略
        /// </summary>
        [Description("VDrive进程策略")]
        public String VDriveProcessStrategy
        {
            // Returns the process strategy text, paired with key CFG_VDRIVE_PROCESS_STRATEGY.
            get { return _vdriveProcessStrategy; }
            set { _vdriveProcessStrategy = value; }
        }

        /// <summary>
        /// 搜索结果显示摘要信息
        /// </summary>
        protected Boolean _searchNoRemarkInfo;
        /// <summary>
        /// 搜索结果支持繁体中文
        /// </summary>
        protected bool _searchTradChinese;
        /// <summary>
        /// 搜索结果列表视图页面大小设置
        /// </summary>
        protected int _searchDefaultPageSize;

        /// <summary>
        /// 搜索结果缩略图页面大小设置
        /// </summary>
        protected int _searchThumbnailPageSize;

        /// <summary>
        /// 搜索结果显示摘要信息
        /// </summary>
        [Description("搜索结果显示摘要信息")]
        public bool SearchNoRemarkInfo
        {
            // Summary display switch, paired with key CFG_SEARCH_NO_REMARK_INFO.
            get { return _searchNoRemarkInfo; }
            set { _searchNoRemarkInfo = value; }
        }

        /// <summary>
        /// 搜索结果支持繁体中文
        /// </summary>
        [Description("搜索结果支持繁体中文")]
        public bool SearchTradChinese
        {
            // Traditional Chinese search switch.
            get { return _searchTradChinese; }
            set { _searchTradChinese = value; }
        }
        /// <summary>
        /// 搜索结果列表视图页面大小设置
        /// </summary>
        [Description("搜索结果列表视图页面大小设置")]
        public int SearchDefaultPageSize
        {
            // List-view page size for search results; this is a separate field from
            // SearchPageSize.
            get { return _searchDefaultPageSize; }
            set { _searchDefaultPageSize = value; }
        }

        /// <summary>
        /// 搜索结果缩略图页面大小设置
        /// </summary>
        [Description("搜索结果缩略图页面大小设置")]
        public int SearchThumbnailPageSize
        {
            // Thumbnail page size, 0 until loaded and independent of the list-view size.
            get { return _searchThumbnailPageSize; }
            set { _searchThumbnailPageSize = value; }
        }
        /// <summary>
        /// 启动查毒引擎
        /// </summary>
        [Description("启动查毒引擎")]
        public Boolean EnableClamAV { get; set; }
        /// <summary>
        /// 启动敏感词过滤
        /// </summary>
        [Description("启动敏感词过滤")]
        public Boolean EnableSensitiveWordFilter { get; set; }

        /// <summary>
        /// The SecurityScan auto-properties have no Description attributes and default to false, 0
        /// or null.
        /// </summary>
        public Boolean EnableSecurityScan { get; set; }
        /// <summary>
        /// Array reference; null until assigned, so check it before reading its length or
        /// iterating.
        /// </summary>
        public Api.SecurityScanEngineItemConfig[] SecurityScanEngineList { get; set; }
        public String SecurityScanSuffix { get; set; }
        public String SecurityScanDefaultSuffix { get; set; }
        public String SecurityScanWithoutSuffix { get; set; }
        /// <summary>
        /// Start and end are stored independently; a reversed range is accepted without complaint.
        /// </summary>
        public Int32 SecurityScanFileSizeRangeStart { get; set; }
        public Int32 SecurityScanFileSizeRangeEnd { get; set; }
        public Boolean SecurityScanFileLock { get; set; }
        public String SecurityScanIPWhiteList { get; set; }
        /// <summary>
        /// Rar大小
        /// </summary>
        protected Int32 _rarSize;
        /// <summary>
        /// Rar保留时间
        /// </summary>
        protected Int32 _rarSaveTime;
                       
        /// <summary>
        /// Rar大小
        /// </summary>
        [Description("Rar大小")]
        public Int32 RarSize
        {
            // RarSize pass-through; 0 until loaded.
            get { return _rarSize; }
            set { _rarSize = value; }
        }

        /// <summary>
        /// Rar保留时间
        /// </summary>
        [Description("Rar保留时间")]
        public Int32 RarSaveTime
        {
            // RarSaveTime pass-through; 0 until loaded.
            get { return _rarSaveTime; }
            set { _rarSaveTime = value; }
        }

        public const String CFG_FILEVERSION_CHOOSE_TOGGLE = "fileVersionChooseToggle";//文件更新时是否显示版本选择

        /// <summary>
        /// FileVersionChooseToggle is an Int32 rather than a bool, so it can carry more than two
        /// states; it is 0 until loaded.
        /// </summary>
        [Description("获取或设置文件更新时是否显示版本选择")]
        public Int32 FileVersionChooseToggle { get; set; }

        /// <summary>
        /// 存储平台
        /// </summary>
        protected Int32 _storagePlatform;

        /// <summary>
        /// 存储平台
        /// </summary>
        [Description("存储平台")]
        public Int32 StoragePlatform
        {
            // Storage platform code, 0 until loaded.
            get { return _storagePlatform; }
            set { _storagePlatform = value; }
        }

        /// <summary>
        /// 是否在外发结果页和外发结果页触发的预览界面显示信息面板
        /// </summary>
        protected bool _publishViewInforBar = false;
        /// <summary>
        /// 是否在外发结果页和外发结果页触发的预览界面显示信息面板
        /// </summary>
        [Description("是否在外发结果页和外发结果页触发的预览界面显示信息面板")]
        public bool PublishViewInforBar
        {
            // The backing field is initialised to false, the same as the type default, so a fresh
            // instance hides the info bar as far as this setting goes.
            get { return _publishViewInforBar; }
            set { _publishViewInforBar = value; }
        }

        #region  批量下载最大文件数

        /// <summary>
        /// 批量下载最大文件数
        /// </summary>
        protected Int32 _batchDownLoadMaxFileCount;

        /// <summary>
        /// 批量下载最大文件数
        /// </summary>
        [Description("批量下载最大文件数")]
        public Int32 BatchDownLoadMaxFileCount
        {
            // Maximum file count for batch download, 0 until loaded.
            get { return _batchDownLoadMaxFileCount; }
            set { _batchDownLoadMaxFileCount = value; }
        }
        #endregion

        #region 批量下载最大文件大小

        /// <summary>
        /// 批量下载最大文件大小
        /// </summary>
        protected Int32 _batchDownLoadMaxFileSize;

        /// <summary>
        /// 批量下载最大文件大小
        /// </summary>
        [Description("批量下载最大文件大小")]
        public Int32 BatchDownLoadMaxFileSize
        {
            // Maximum size as an Int32, capped at 2,147,483,647 in the caller's unit.
            get { return _batchDownLoadMaxFileSize; }
            set { _batchDownLoadMaxFileSize = value; }
        }

        #endregion

        /// <summary>
        /// Key for the AllowInviteExternalUserstoJoinTeam bool.
        /// </summary>
        public const String CFG_ALLOW_EXTERNAL_USER_JOIN_TEAM = "allowInviteExternalUserstoJoinTeam";//是否允许外部用户加入团队

        /// <summary>
        /// 是否允许外部用户加入团队
        /// </summary>
        protected Boolean _allowInviteExternalUserstoJoinTeam;
        /// <summary>
        /// 是否允许外部用户加入团队
        /// </summary>
        [Description("是否运行外部用户加入团队")]
        public Boolean AllowInviteExternalUserstoJoinTeam
        {
            // External user switch; false until loaded.
            get { return _allowInviteExternalUserstoJoinTeam; }
            set { _allowInviteExternalUserstoJoinTeam = value; }
        }

       
        /// <summary>
        /// Key for ICSApiAddress.
        /// </summary>
        public const String CFG_ICS_APIAddress = "ICSApiAddress";//智能推荐Api接口地址

        /// <summary>
        /// 智能推荐Api接口地址
        /// </summary>
        protected String _iCSApiAddress;
        /// <summary>
        /// 智能推荐Api接口地址
        /// </summary>
        [Description("智能推荐Api接口地址")]
        public string ICSApiAddress
        {
            // Returns the API address as stored, null until set.
            get { return _iCSApiAddress; }
            set { _iCSApiAddress = value; }
        }

        /// <summary>
        /// Key for WorkflowGroupingManagement, a string setting.
        /// </summary>
        public const String CFG_WORKFLOW_GROUPING_MANAGEMENT = "workflowGroupingManagement";//工作流分组管理

        /// <summary>
        /// 工作流分组管理
        /// </summary>
        protected String _workflowGroupingManagement;
        /// <summary>
        /// 工作流分组管理
        /// </summary>
        [Description("工作流分组管理")]
        public String WorkflowGroupingManagement
        {
            // Returns the grouping setting as text.
            get { return _workflowGroupingManagement; }
            set { _workflowGroupingManagement = value; }
        }

        #region 客户端下载地址显示
        /// <summary>
        /// Each download key's text equals the name of its bool property (VDrive, mobileterminal,
        /// Client, Outlook, Ipad, Mac, VDriveMac, LinuxRpm, LinuxDeb, InWriterWindows), and every
        /// one of these flags is false until set.
        /// </summary>
        public const String CFG_VDrive  = "VDrive"; //VD客户端下载
        public const String CFG_mobileterminal = "mobileterminal"; //移动端下载
        public const String CFG_Client = "Client"; //客户端下载
        public const String CFG_Outlook = "Outlook"; //OutlookAddin下载
        public const String CFG_Ipad = "Ipad"; //Ipad下载
        public const String CFG_Mac = "Mac";//Mac下载
        public const String CFG_VDriveMac = "VDriveMac";//VDriveMac下载
        public const String CFG_LinuxRpm = "LinuxRpm";//LinuxRpm下载
        public const String CFG_LinuxDeb = "LinuxDeb";//LinuxDeb下载
        public const String CFG_InWriterWindows = "InWriterWindows";//InWriterWindows下载
        /// <summary>
        /// VD客户端下载
        /// </summary>
        protected Boolean _VDrive;
        /// <summary>
        /// 移动端下载
        /// </summary>
        protected Boolean _mobileterminal;
        /// <summary>
        /// 客户端下载
        /// </summary>
        public Boolean _Client;
        /// <summary>
        /// Mac下载
        /// </summary>
        protected Boolean _Mac;
        /// <summary>
        /// VDriveMac下载
        /// </summary>
        protected Boolean _VDriveMac;
        /// <summary>
        /// OutlookAddin下载
        /// </summary>
        protected Boolean _Outlook;
        /// <summary>
        /// Ipad下载
        /// </summary>
        public Boolean _Ipad;
        /// <summary>
        /// LinuxRpm下载
        /// </summary>
        protected Boolean _LinuxRpm;
        /// <summary>
        /// LinuxDeb下载
        /// </summary>
        public Boolean _LinuxDeb;
        /// <summary>
        /// InWriterWindows
        /// </summary>
        public Boolean _InWriterWindows;

        /// <summary>
        /// VD客户端下载
        /// </summary>
        [Description("VD客户端下载")]
        public Boolean VDrive
        {
            // VDrive download flag.
            get { return _VDrive; }
            set { _VDrive = value; }
        }

        /// <summary>
        /// 移动端下载
        /// </summary>
        [Description("移动端下载")]
        public Boolean mobileterminal
        {
            get { return _mobileterminal; }
            set { _mobileterminal = value; }
        }

        /// <summary>
        /// 客户端下载
        /// </summary>
        [Description("客户端下载")]
        public Boolean Client
        {
            // _Client is public, so writes that bypass this property still show here.
            get { return _Client; }
            set { _Client = value; }
        }

        /// <summary>
        /// Mac下载
        /// </summary>
        [Description("Mac下载")]
        public Boolean Mac
        {
            get { return _Mac; }
            set { _Mac = value; }
        }

        /// <summary>
        /// VDriveMac
        /// </summary>
        [Description("VDriveMac下载")]
        public Boolean VDriveMac
        {
            get { return _VDriveMac; }
            set { _VDriveMac = value; }
        }
        /// <summary>
        /// OutlookAddin下载
        /// </summary>
        [Description("OutlookAddin下载")]
        public Boolean Outlook
        {
            get { return _Outlook; }
            set { _Outlook = value; }
        }

        /// <summary>
        /// Ipad下载
        /// </summary>
        [Description("Ipad下载")]
        public Boolean Ipad
        {
            // _Ipad is also a public field shared with this property.
            get { return _Ipad; }
            set { _Ipad = value; }
        }
        /// <summary>
        /// LinuxRpm下载
        /// </summary>
        [Description("LinuxRpm下载")]
        public Boolean LinuxRpm
        {
            get { return _LinuxRpm; }
            set { _LinuxRpm = value; }
        }
        /// <summary>
        /// LinuxDeb下载
        /// </summary>
        [Description("LinuxDeb下载")]
        public Boolean LinuxDeb
        {
            // _LinuxDeb is public as well; the property and the field share one value.
            get { return _LinuxDeb; }
            set { _LinuxDeb = value; }
        }

        /// <summary>
        /// InWriterWindows下载
        /// </summary>
        public Boolean InWriterWindows
        {
            // InWriterWindows has no Description attribute, unlike the other download flags, and
            // its field is public.
            get { return _InWriterWindows; }
            set { _InWriterWindows = value; }
        }
        #endregion
        #region 版本升级提醒
        /// <summary>
        /// Key for the upgradeReminder property, which keeps the lower-case name of its key text.
        /// </summary>
        public const String CFG_UpgradeReminder = "upgradeReminder"; //升级提醒时间
        /// <summary>
        /// 升级提醒时间
        /// </summary>
        protected String _upgradeReminder;
        /// <summary>
        /// 升级提醒时间
        /// </summary>
        [Description("升级提醒时间")]
        public String upgradeReminder
        {
            // Stored as a string even though it names a time, so parsing and format are up to the
            // reader; null until set.
            get { return _upgradeReminder; }
            set { _upgradeReminder = value; }
        }
        #endregion
        #region 修改密码提醒
        /// <summary>
        /// The keys in this block correspond by name to the six string auto-properties below, such
        /// as PASSWORDSTRATEGY with PasswordStrategy; all six start null.
        /// </summary>
        public const String POSITIONLEVELORG_CONFIG = "positionLevelorg_config";
        public const String POSITIONLEVEL = "positionLevel";
        public const String PASSWORDEXPIREDNOTIFYSUBJECT = "passwordExpiredNotifySubject";
        public const String PASSWORDEXPIREDNOTIFYCONTENT = "passwordExpiredNotifyContent";
        public const String PASSWORDSTRATEGY = "PasswordStrategy";
        public const String LOGINSTRATEGY = "LoginStrategy";

        /// <summary>
        /// galrora
        /// </summary>
        [Description("galrora")]
        public string PositionLevelorgConfig { get; set; }

        /// <summary>
        /// galrora
        /// </summary>
        [Description("galrora")]
        public string PositionLevel { get; set; }

        /// <summary>
        /// galrora
        /// </summary>
        [Description("galrora")]
        public string PasswordExpiredNotifySubject { get; set; }

        /// <summary>
        /// galrora
        /// </summary>
        [Description("galrora")]
        public string PasswordExpiredNotifyContent { get; set; }

        /// <summary>
        /// galrora
        /// </summary>
        [Description("galrora")]
        public string PasswordStrategy { get; set; }

        /// <summary>
        /// galrora
        /// </summary>
        [Description("galrora")]
        public string LoginStrategy { get; set; }
        #endregion

        #region 文件关联
        /// <summary>
        /// Fields for the keys DirectConnectionObjectStorage through FileModifyTimeFrom declared
        /// near the top; DownloadChunkSize is Int64 while the thread count and time source are
        /// Int32.
        /// </summary>
        protected Boolean _DirectConnectionObjectStorage;
        protected Boolean _NearbyUpload;
        protected Boolean _SecondPass;
        protected Int64 _DownloadChunkSize;
        protected Int32 _UploadChunkThread;
        protected Int32 _FileModifyTimeFrom;

        /// <summary>
        /// VDrive是否直连接对象存储
        /// </summary>
        [Description("VDrive是否直连接对象存储")]
        public Boolean DirectConnectionObjectStorage
        {
            // Direct object storage switch; false until loaded.
            get { return _DirectConnectionObjectStorage; }
            set { _DirectConnectionObjectStorage = value; }
        }

        /// <summary>
        /// 就近上传
        /// </summary>
        [Description("就近上传")]
        public Boolean NearbyUpload
        {
            // Nearby upload switch.
            get { return _NearbyUpload; }
            set { _NearbyUpload = value; }
        }

        /// <summary>
        /// 是否开启秒传
        /// </summary>
        [Description("是否开启秒传")]
        public Boolean SecondPass
        {
            // SecondPass switch; false until loaded.
            get { return _SecondPass; }
            set { _SecondPass = value; }
        }

        /// <summary>
        /// 下载块大小
        /// </summary>
        [Description("下载块大小")]
        public Int64 DownloadChunkSize
        {
            // Returns the Int64 download chunk size, 0 until loaded.
            get { return _DownloadChunkSize; }
            set { _DownloadChunkSize = value; }
        }

        /// <summary>
        /// 上传块线程数
        /// </summary>
        [Description("上传块线程数")]
        public Int32 UploadChunkThread
        {
            // Upload thread count; 0 until loaded.
            get { return _UploadChunkThread; }
            set { _UploadChunkThread = value; }
        }

        /// <summary>
        /// 文件更新时间来自 0: 服务器时间，1：本地时间
        /// </summary>
        [Description("文件更新时间来自 0: 服务器时间，1：本地时间")]
        public Int32 FileModifyTimeFrom
        {
            // Returns 0 for server time or 1 for local time. Other Int32 values are accepted by
            // the setter.
            get { return _FileModifyTimeFrom; }
            set { _FileModifyTimeFrom = value; }
        }
        #endregion

        #region 短信
        /// <summary>
        /// The four SMS keys pair with the Sms* properties below, which wrap public fields.
        /// </summary>
        public const String CFG_SMS_ACCESSKEYID = "smsAccesskeyId";
        public const String CFG_SMS_ACCESSKEYSECRET = "smsAccesskeySecret";
        public const String CFG_SMS_TEMPLATECODE = "smsTemplateCode";
        public const String CFG_SMS_SIGNNAME = "smsSignName";

        /// <summary>
        /// KeyId
        /// </summary>
        public string _smsAccessKeyId;

        /// <summary>
        /// KeySecret
        /// </summary>
        public string _smsAccessKeySecret;

        /// <summary>
        /// TemplateCode
        /// </summary>
        public string _smsTemplateCode;

        /// <summary>
        /// 签名
        /// </summary>
        public string _smsSignName;

        /// <summary>
        /// KeyId
        /// </summary>
        [Description("KeyId")]
        public string SmsAccessKeyId
        {
            // The SMS backing fields are public, so they can be read or written directly as well
            // as through these properties; both paths share one value.
            get { return _smsAccessKeyId; }
            set { _smsAccessKeyId = value; }
        }

        /// <summary>
        /// KeySecret
        /// </summary>
        [Description("KeySecret")]
        public string SmsAccessKeySecret
        {
            // Returns the key secret exactly as stored, null until set.
            get { return _smsAccessKeySecret; }
            set { _smsAccessKeySecret = value; }
        }

        /// <summary>
        /// TemplateCode
        /// </summary>
        [Description("TemplateCode")]
        public string SmsTemplateCode
        {
            // Returns the template code, null until set.
            get { return _smsTemplateCode; }
            set { _smsTemplateCode = value; }
        }

        /// <summary>
        /// 签名
        /// </summary>
        [Description("签名")]
        public string SmsSignName
        {
            // Returns the signature name, null until set.
            get { return _smsSignName; }
            set { _smsSignName = value; }
        }
        #endregion

    }
}
