/*
 * Holds one instance's system settings as a flat set of values, along with the string keys under
 * which each setting is named. Most settings pair a protected field with a public property that
 * stores and returns the value unchanged; the rest are auto-properties or public fields. No member
 * validates, converts or cross-checks anything, so ranges, units and defaults are left to whatever
 * code fills and reads an instance. LoginPageUrl and DefaultRedirectUrl are the only getters that
 * compute a result: each substitutes a fixed path when its field is blank.
 */
using MessagePack;
using Newtonsoft.Json;
using System;


namespace MelvoZa.Dto.SystemInfo
{
    /// <summary>
    /// Two serialization contracts apply at once. [Serializable] lets runtime binary formatters
    /// copy every instance field by field name, including protected fields and compiler-generated
    /// auto-property fields. MessagePackObject(true) makes MessagePack use member names as map keys
    /// and write only public members. The protected fields therefore reach MessagePack only through
    /// their properties, while public fields such as _Client or _smsSignName are written as keys of
    /// their own beside the matching properties. Renaming a field changes the binary shape;
    /// renaming a public member changes the MessagePack keys.
    /// </summary>
    [System.Serializable]
    [MessagePackObject(true)]
    public class InstanceConfigInfo
    {
        /// <summary>
        /// 是否启用在线痕迹保留
        /// </summary>
        public bool IsOnlineTraces { get; set; }
        /// <summary>
        /// 是否启用浏览器office控件编辑
        /// </summary>
        public bool IsShowOfficeTools { get; set; }
        /// <summary>
        /// EnableGMP and the two flags above are auto-properties, so their storage is a
        /// compiler-generated field whose name is derived from the property name. Renaming one of
        /// them changes both its MessagePack key and its binary field name. A new instance reads
        /// false for all three until a loader assigns them.
        /// </summary>
        public bool EnableGMP { get; set; }
        /// <summary>
        /// The constants from here on are compile-time key strings, not instance data, so neither
        /// serializer writes them. C# copies const values into every assembly that references them,
        /// so changing a key's text here reaches other assemblies only after they are rebuilt.
        /// Until then they keep using the old text. Key casing does not follow one rule:
        /// "IsOnlineTraces" matches its property exactly, while "language" is lower camel case for
        /// Language. Code that maps keys to members should therefore use these constants rather
        /// than derive a key from the member name.
        /// </summary>
        public const string CFG_IS_ONLINE_TRACES = "IsOnlineTraces";
        public const string CFG_IS_SHOW_OFFICE_TOOLS = "IsShowOfficeTools";
        /// <summary>
        /// The text "DefaultPreviewMode" is the same as the name of the nullable DefaultPreviewMode
        /// property further down. That property is typed string?, so null is part of its declared
        /// range rather than an unannotated gap.
        /// </summary>
        public const string CFG_DEFAULT_PREVIE_WMODE = "DefaultPreviewMode";
        /// <summary>
        /// 配置：语言
        /// </summary>
        public const string CFG_LANGUAGE = "language";
        /// <summary>
        /// 配置：时区
        /// </summary>
        public const string CFG_TIME_ZONE = "timeZone";
        /// <summary>
        /// 配置：主题
        /// </summary>
        public const string CFG_THEME = "theme";
        /// <summary>
        /// 配置：日期
        /// </summary>
        public const string CFG_DATE_FORMAT = "dateFormat";
        /// <summary>
        /// 配置：时间格式
        /// </summary>
        public const string CFG_TIME_FORMAT = "timeFormat";
        /// <summary>
        /// 配置：登录后进入的Tab
        /// </summary>
        public const string CFG_PORTAL_START_PAGE_ID = "portalStartPageId";
        /// <summary>
        /// 配置：文档视图模式：列表、列表带摘录、图标
        /// </summary>
        public const string CFG_DOC_VIEW_MODE = "docViewMode";
        /// <summary>
        /// 配置：文档列表每页记录数
        /// </summary>
        public const string CFG_DOC_LIST_PAGE_SIZE = "docListPageSize";
        /// <summary>
        /// 配置：文档列表带摘录每页记录数
        /// </summary>
        public const string CFG_DOC_SUMMARY_PAGE_SIZE = "docSummaryPageSize";
        /// <summary>
        /// 配置：文档图标每页记录数
        /// </summary>
        public const string CFG_DOC_ICON_PAGE_SIZE = "docIconPageSize";
        /// <summary>
        /// 配置：搜索每页记录数
        /// </summary>
        public const string CFG_SEARCH_PAGE_SIZE = "searchPageSize";
        /// <summary>
        /// 配置：缩略图列表每页记录数
        /// </summary>
        public const string CFG_SEARCH_THUMBNAIL_PAGE_SIZE = "searchThumbnailPageSize";
        /// <summary>
        /// 配置：搜索视图：文档列表不带附件、文档列表带摘要、缩略图
        /// </summary>
        public const string CFG_SEARCH_VIEW_MODE = "searchViewMode";
        /// <summary>
        /// 配置：是否Tab页中显示树状图
        /// </summary>
        public const string CFG_SHOW_FOLDER_TREE = "showFolderTree";
        /// <summary>
        /// 配置：发布文章的默认保留天数
        /// </summary>
        public const string CFG_DEFAULT_PUBLISH_DAY = "defaultPublishDay";
        /// <summary>
        /// 配置：团队成员个数上限
        /// </summary>
        public const string CFG_TEAMMEMBERMAXSIZE = "teamMemberMaxSize";
        /// <summary>
        /// 配置：个人文件夹大小上限
        /// </summary>
        public const string CFG_DEFAULT_TOP_PERSONAL_MAX_FOLDERSIZE = "topPersonalMaxFolderSize";
        /// <summary>
        /// 配置：新用户的默认密码
        /// </summary>
        public const string CFG_DEFAULT_USER_PASSWORD = "defaultUserPassword";
        /// <summary>
        /// 配置：SMTP服务器地址
        /// </summary>
        public const string CFG_SMTP_SERVER = "smtpServer";
        /// <summary>
        /// 配置：SMTP发送邮箱
        /// </summary>
        public const string CFG_SMTP_EMAIL = "smtpEmail";
        /// <summary>
        /// 配置：SMTP用户名
        /// </summary>
        public const string CFG_SMTP_USER_NAME = "smtpUserName";
        /// <summary>
        /// 配置：SMTP密码
        /// </summary>
        public const string CFG_SMTP_PASSWORD = "smtpPassword";
        /// <summary>
        /// 配置：SMTP端口
        /// </summary>
        public const string CFG_SMTP_PORT = "smtpPort";
        /// <summary>
        /// 配置：SMTP启用SSL
        /// </summary>
        public const string CFG_SMTP_USE_SSL = "smtpUseSSL";
        /// <summary>
        /// 配置：SMTP启用身份验证
        /// </summary>
        public const string CFG_SMTP_USE_Authentication = "stmpUseAuthentication";
        /// <summary>
        /// 配置：列表没有权限显示项目
        /// </summary>
        public const string CFG_LIST_NONE_PERM_ITEM = "listNonePermItem";
        /// <summary>
        /// 配置：搜索没有权限显示项目
        /// </summary>
        public const string CFG_SEARCH_NONE_PERM_ITEM = "searchNonePermItem";
        /// <summary>
        /// 配置：无摘录信息是否在搜索中显示摘要
        /// </summary>
        public const string CFG_SEARCH_NO_REMARK_INFO = "searchNoRemarkInfo";
        /// <summary>
        /// 配置：搜索繁体中文是否加入搜索范围
        /// </summary>
        public const string CFG_SEARCH_TRAD_CHINESE = "searchTradChinese";
        /// <summary>
        /// 配置：搜索默认每页记录数
        /// </summary>
        public const string CFG_SEARCH_DEFAULT_PAGESIZE = "searchDefaultPageSize";
        /// <summary>
        /// 配置：登录验证方式
        /// </summary>
        public const string CFG_LOGIN_VALIDATE_TYPE = "loginValidateType";
        /// <summary>
        /// 配置：AD验证服务器地址
        /// </summary>
        public const string CFG_LOGIN_ADVALIDATE_ADDRESS = "loginADValidateAddress";
        /// <summary>
        /// 配置：AD域验证是否自动创建帐号
        /// </summary>
        public const string CFG_LOGIN_ADVALIDATE_AUTO = "loginADValidateAuto";
        /// <summary>
        /// AD域名
        /// </summary>
        public const string CFG_LOGIN_DOMAIN_NAME = "loginADDomainName";
        /// <summary>
        /// 登录验证码验证
        /// </summary> 
        public const string CFG_LOGIN_ENABLE_VALIDATEIMAGE = "loginVadateImage";
        /// <summary>
        /// AD服务器类型
        /// </summary>
        public const string CFG_LOGIN_LDAP_SERVER_TYPE = "loginLDAPServerType";

        /// <summary>
        /// 附档目录跟文件夹Id，frontend自定义
        /// </summary>
        public const string CFG_ATTACHMENT_ROOTID = "attachmentRootId";
        /// <summary>
        /// 配置：启用文件夹元数据
        /// </summary>
        public const string CFG_ENABLE_FOLDER_MATADATA = "enableFolderMetaData";
        /// <summary>
        /// 配置：session过期时间，单位：分钟
        /// </summary>
        public const string CFG_SESSION_TIME_OUT = "sessionTimeOut";
        /// <summary>
        /// 配置：外网访问地址 
        /// </summary>
        public const string CFG_PUBLISH_EXTERNAL_ADDRESS = "publishExternalAddress";
        /// <summary>
        /// 配置：聊天室服务器地址
        /// </summary>
        public const string CFG_MESSAGE_SERVER_ADDRESS = "messageServerAddress";
        /// <summary>
        /// 配置：目录树上未选定目录时页面主区间显示文件夹的排序顺序，3种选项：Name
        /// SortOrder
        /// CreateTime
        /// </summary>
        public const string CFG_FOLDER_SORT_ORDER = "folderSortOrder";
        /// <summary>
        /// 配置：目录树上未选定目录时页面主区间显示文件夹的排序方向，2种选项：True:正序，False:倒序
        /// </summary>
        public const string CFG_FOLDER_SORT_DESC = "folderSortDesc";
        /// <summary>
        /// 配置：通讯录上用户每页显示记录数
        /// </summary>
        public const string CFG_DIRECTORY_TREE_PAGE_SIZE = "directoryTreePageSize";
        /// <summary>
        /// 配置：通讯录上部门排序
        /// </summary>
        public const string CFG_DEPARTMENT_SORT_ORDER = "departmentSortOrder";
        /// <summary>
        /// 配置：通讯录上部门排序方向
        /// </summary>
        public const string CFG_DEPARTMENT_SORT_DESC = "departmentSortDesc";
        /// <summary>
        /// 配置：被踢出系统是否重新登录
        /// </summary>
        public const string CFG_RELOGIN_STRATEGY = "reloginStrategy";
        /// <summary>
        /// 档案室数据库实例名
        /// </summary>
        public const string CFG_ARCHIVEDBSERVERNAME = "archiveDbServerName";
        /// <summary>
        /// 档案室数据库名
        /// </summary>
        public const string CFG_ARCHIVEDBNAME = "archiveDbName";
        /// <summary>
        /// The archive database user and password keys sit beside the server-name and database-name
        /// keys above. The four values land in plain string fields (_archiveDbServerName through
        /// _archiveDbPwd). This class keeps them exactly as assigned and applies no encoding of its
        /// own.
        /// </summary>
        public const string CFG_ARCHIVEDBUSER = "archiveDbUser";
        public const string CFG_ARCHIVEDBPWD = "archiveDbPwd";
        public const string CFG_VDRIVER_VERSION = "vdriverVersion";
        public const string CFG_WORKFLOW_TYPE = "wokflowType";
        public const string CFG_WORKFLOW_ULT_DOMIANNAME = "wfUltDomainName";
        /// <summary>
        /// The workflow keys feed string-typed members: WokflowType, WfUltDomainName and
        /// WfShowSameIncident. The show-same-incident setting is held as text rather than bool, so
        /// any yes/no meaning is parsed by whoever reads it.
        /// </summary>
        public const string CFG_WORKFLOW_SHOWSAMEINC = "wfShowSameIncident";
        /// <summary>
        /// 登录后进入的Tab
        /// </summary>
        public const string CFG_DEFAULT_TAB = "defaultTab";
        /// <summary>
        /// 附件(MetaType的名称)
        /// </summary>
        public const string CFG_ABATEFILE_METATYPE = "abateFileMetaType";
        /// <summary>
        /// 附件文件夹(MetaType的名称)
        /// </summary>
        public const string CFG_ABATEFOLDER_METATYPE = "abateFolderMetaType";

        /// <summary>
        /// 是否允许上传文件到多个目录
        /// </summary>
        public const string CFG_ENABLE_MULTITARGET_UPLOAD = "enableMultiTargetUpload";
        /// <summary>
        /// 统一加密外发控件无法打开新建AutoCAD文件
        /// </summary>
        public const string CFG_SECENCRYPTNEW_AUTOCAD = "secEncryptNewAutoCAD";
        /// <summary>
        /// 统一加密客户端软件不检查本地AutoCAD文件
        /// </summary>
        public const string CFG_SECENCRYPTALLLOCAL_AUTOCAD = "secEncryptAllLocalAutoCAD";
        /// <summary>
        /// 配置：扩展的Js文件
        /// </summary>
        public const string CFG_EXT_JS_FILES = "extJsFiles";
        /// <summary>
        /// 配置：是否可以匿名评论
        /// </summary>
        public const string CFG_ALLOWANONYCOMMENT = "isAllowAnonymityComment";
        /// <summary>
        /// 配置：是否启用多打印机打印
        /// </summary>
        public const string CFG_ENABLED_PRINTER_MODELS = "enabledPrinterModels";
        /// <summary>
        /// 配置：是否启用在线阅读打印屏幕
        /// </summary>
        public const string CFG_ENABLED_FILEPREVIEW_PRINTSCREEN = "enabledFilePrePrintScreen";
        /// <summary>
        /// 配置：是否启用禁止对附件预览置灰
        /// </summary>
        public const string CFG_GRAY_FILE_CAN_NOT_PREVIEW = "grayFileCanNotPreview";
        /// <summary>
        /// 配置：是否启用禁止普通用户使用彻底删除功能
        /// </summary>
        public const string CFG_PROHIBIT_USER_PURGE_FILE = "prohibitUserPurgeFile";
        /// <summary>
        /// 配置：是否启用加密版
        /// </summary>
        public const string CFG_SECRET_EDITION = "SecretEdition";
        /// <summary>
        /// 配置：是否启用被动统一格式转换
        /// </summary>
        public const string CFG_PASSIVE_CONVERT = "PassiveConvert";
        /// <summary>
        /// 配置: 是否启用数据摆渡
        /// </summary>
        public const string CFG_DATA_FERRY = "DataFerry";
        /// <summary>
        /// 缩略图Id
        /// </summary>
        public const string CFG_THUMBNAIL_STORAGEAREA_ID = "thumbnailStorageAreaId";
        /// <summary>
        /// 配置：邮件服务器类型
        /// </summary>
        public const string CFG_SEND_MAIL_SERVER_TYPE = "sendMailServerType";
        /// <summary>
        /// 配置：是否为每个文件生成相关文件
        /// </summary>
        public const string CFG_EACH_FILE_RELATE = "eachFileRelate";
        /// <summary>
        /// 配置：OCR类型
        /// </summary>
        public const string CFG_OCR_TYPE = "ocrType";
        /// <summary>
        /// 配置：OCR线程数
        /// </summary>
        public const string CFG_OCR_ThreadNum = "ocrThreadNum";

        /// <summary>
        /// 配置：存储平台
        /// </summary>
        public const string CFG_STORAGE_PLATFORM = "storagePlatform";
        /// <summary>
        /// 配置：批量下载允许最大文件大小
        /// </summary>
        public const string CFG_BATCH_DOWNLOAD_MAX_FILE_SIZE = "batchDownloadMaxFileSize";
        /// <summary>
        /// 配置：批量下载允许最大文件个数
        /// </summary>
        public const string CFG_BATCH_DOWNLOAD_MAX_FILE_COUNT = "batchDownloadMaxFileCount";
        /// <summary>
        /// 配置：是否开启病毒扫描
        /// </summary>
        public const string CFG_ENABLE_CLAM_AV = "enableClamAV";
        /// <summary>
        /// 配置：是否开启敏感词过滤
        /// </summary>
        public const string CFG_ENABLE_SENSITIVE_WORD_FILTER = "enableSensitiveWordFilter";
        /// <summary>
        /// 配置：VirtualDrive磁盘自动锁定 取值 Ture or False
        /// </summary>
        public const string CFG_AUTOMATIC_LOCK = "automaticLock";
        /// <summary>
        /// 配置：在文件详情页中显示提取信息
        /// </summary>
        public const string CFG_PUBLISH_VIEW_INFORBAR = "publishViewInforBar";

        /// <summary>
        /// 配置：VirtualDrive磁盘类型(0:内存磁盘；1:自定义磁盘) tinyint  0 内存盘
        /// </summary>
        public const string CFG_VDRIVE_DISK_TYPE = "VDriveDiskType";

        /// <summary>
        /// 配置：允许历史文档不走对象存储服务而采用直连方式访问对象存储 Txt
        /// </summary>
        public const string DIRECT_CONNECTION_OBJECT_STORAGE = "DirectConnectionObjectStorage";

        /// <summary>
        /// 配置：是否启用就近上传 Txt
        /// </summary>
        public const string CFG_NearbyUpload = "NearbyUpload";
        /// <summary>
        /// 配置：是否启用秒传 Txt
        /// </summary>
        public const string CFG_SecondPass = "SecondPass";
        /// <summary>
        /// 配置：文件下载分片大小，0为关闭(单位：MB) long
        /// </summary>
        public const string CFG_DownloadChunkSize = "DownloadChunkSize";

        /// <summary>
        /// 配置：上传分片线程数
        /// </summary>
        public const string CFG_UploadChunkThread = "UploadChunkThread";

        /// <summary>
        /// 配置：上传文件时是否带上文件修改的时间 int 0 禁用  1启用
        /// </summary>
        public const string CFG_FILE_MODIFY_TIME_FROM = "FileModifyTimeFrom";
        /// <summary>
        /// 配置：预警邮件收件人
        /// </summary>
        public const string CFG_ALERTER_EMAIL = "alerterEmail";
        /// <summary>
        /// 配置：预警邮件时间间隔
        /// </summary>
        public const string CFG_ALERTER_INTERVAL = "alerterInterval";
        /// <summary>
        /// 配置：预警邮件语言，只能设两种（中英文）
        /// </summary>
        public const string CFG_ALERTER_LANG = "alerterLang";

        /// <summary>
        /// 配置：归档文件删除默认保留时间
        /// </summary>
        public const string CFG_DELETEFILE_DEFAULT_SAVETIME = "delFileDefaultSaveTime";
        /// <summary>
        /// 配置：是否启用删除文件至回收站
        /// </summary>
        public const string CFG_ENABLE_RECYCLEDELETEFILE = "enableRecycleDelFile";
        /// <summary>
        /// 配置：回收站删除文件默认保留时间
        /// </summary>
        public const string CFG_RECYCLEDELETEFILE_DEFAULT_SAVETIME = "recycleDelFileDefaultSaveTime";
        /// <summary>
        /// 配置：VirtualDrive运行策略...NoWin Win32Service
        /// </summary>
        public const string CFG_VDRIVE_PROCESS_STRATEGY = "vdriveProcessStrategy";

        /// <summary>
        /// 配置：内容安全引擎ENM OES WPS...(项目加载时加入) 存在Manager的InstanceConfigInfo中
        /// </summary>
        public const string CFG_CONTENT_SAFE_ENGINE = "contentSafeEngine";
        // 是否启用版本覆盖 Txt
        public const string CFG_ENABLE_CONVERVERSION = "enableConverVersion";
        // 是否启用IP访问过滤 Txt
        public const string CFG_LOGIN_ENABLE_IP_FILTER = "loginEnableIpFilter";
        // 是否启用IP区间过滤 Txt
        public const string CFG_LOGIN_ENABLE_IP_RANGE = "loginEnableIPRange";
        // 禁止IP区间 Txt
        public const string CFG_LOGIN_PROHIBITED_IP_RANGE = "loginProhibitedIPRange";
        // 是否启用删除文件至回收站
        public const string CFG_DEL_ATTACHMENT_INTO_RECYCLE = "delAttachmentIntoRecycle";
        //文件夹的配置里面有一个字段设置是否允许下载文件时生成描述文件
        public const string FOLDER_CFG_DOWNLOAD_DESC = "folderCfgDownloadDesc";
        /// <summary>
        /// 配置：打印目录
        /// </summary>
        public const string CFG_VPRINTER_FLD_ID = "vprinterFldId";
        /// <summary>
        /// 配置：预警实例 
        /// </summary>
        public const string WARN_FORCAST_INSTANCE = "warnForcastInstance";
        /// <summary>
        /// 配置：传真接收文件夹
        /// </summary>
        public const string CFG_FAXRECEIVE_FOLDERID = "faxReceiveFolderId";
        /// <summary>
        /// 配置：传真接收文件格式
        /// </summary>
        public const string CFG_FAX_EXT = "faxExt";
        /// <summary>
        /// 配置：传真住处文档客户方
        /// </summary>
        public const string CFG_FAX_METAATTR_CUSTOMERNAME = "faxMetaAttrCustomerName";
        /// <summary>
        /// 配置：搜索类型
        /// </summary>
        public const string CFG_SEARCH_TYPE = "searchType";
        /// <summary>
        /// 新开页面全屏
        /// </summary>
        public const string CFG_NEWWINDOW_FOR_FULLSCREEN = "newWindowForFullScreen";
        /// <summary>
        /// 启用密级
        /// </summary>
        public const string CFG_ENABLE_PERM_SEC_LEVEL = "enablePermSecLevel";
        /// <summary>
        /// 门户网站模板
        /// </summary>
        public const string CFG_PORTAL_VERSION = "portalVersion";
        /// <summary>
        /// 搜索平台服务器
        /// </summary>
        public const string CFG_SEARCH_TRS_HOST_NAME = "searchTrsHostName";
        /// <summary>
        /// 搜索平台端口
        /// </summary>
        public const string CFG_SEARCH_TRS_HOST_PORT = "searchTrsHostPort";
        /// <summary>
        /// 搜索平台用户名
        /// </summary>
        public const string CFG_SEARCH_TRS_USER_NAME = "searchTrsUserName";
        /// <summary>
        /// 搜索平台密码
        /// </summary>
        public const string CFG_SEARCH_TRS_USER_PASSWORD = "searchTrsPassword";
        /// <summary>
        /// 禁止获取文件附件
        /// </summary>
        public const string CFG_PROHIBIT_EMAIL_FILE_ATTACHMENT = "prohibitEmailFileAttachment";        
        /// <summary>
        /// 配置：是否启用公共模块公开区下载
        /// </summary>
        public const string CFG_IS_ENABLE_PUBLIC_DOWN = "IsEnablePublicDown";
        /// <summary>
        /// 配置：是否启用公共模块公开区编辑
        /// </summary>
        public const string CFG_IS_ENABLE_PUBLIC_EDIT = "IsEnablePublicEdit";

        /// <summary>
        /// 配置: 开启第三方邮箱发邮件
        /// </summary>
        public const string CFG_MAIL_SEND_WAY = "mailSendWay";

        /// <summary>
        /// 配置:windows定时服务时间间隔（全局）
        /// </summary>
        public const string CFG_STORAGE_ALL_SYNCINTERVAL = "storageSyncAllInterval";
        /// <summary>
        /// 配置:windows定时服务时间间隔（不属于全局）
        /// </summary>
        public const string CFG_STORAGE_SYNCINTERVAL = "storageSyncInterval";
        /// <summary>
        /// 配置:windows定时服务监控目录（废弃）
        /// </summary>
        public const string CFG_STORAGE_SYNCDIRECTORY = "storageSyncDirectory";
        /// <summary>
        /// 配置: 备份服务名称
        /// </summary>
        public const string CFG_BACKUP_SERVICENAME = "Backup_Service";
        /// <summary>
        /// 配置: 备份服务是否启用
        /// </summary>
        public const string CFG_BACKUP_ENABLE = "backupEnable";
        /// <summary>
        /// 配置: 备份服务是否运行
        /// </summary>
        public const string CFG_BACKUP_STATE = "backupState";
        /// <summary>
        /// 配置: 备份时间间隔
        /// </summary>
        public const string CFG_BACKUP_INTERVAL = "backupInterval";
        /// <summary>
        /// 配置: 备份路径
        /// </summary>
        public const string CFG_BACKUP_PATH = "backupPath";
        /// <summary>
        /// 配置: 备份错误上线
        /// </summary>
        public const string CFG_BACKUP_ALLOWERRORCOUNT = "backupAllowErrorCount";
        /// <summary>
        /// 配置: 备份下一次时间
        /// </summary>
        public const string CFG_BACKUP_NEXTTIME = "backupNextTime";
        /// <summary>
        /// 配置: 备份最后一次时间
        /// </summary>
        public const string CFG_BACKUP_LASTTIME = "backupLastTime";
        /// <summary>
        /// 配置: VD锁定时长
        /// </summary>
        public const string CFG_VD_Automatic_Lock = "VDAutomaticLock";
        /// <summary>
        /// 配置: VD自动锁定
        /// </summary>
        public const string CFG_VD_auto_lock = "autoLock";

        /// <summary>
        ///配置：是否支持流媒体：新增
        /// </summary>
        public const string CFG_Streaming_Image = "StreamingImage";
        /// <summary>
        ///配置：是否支持流媒体：新增
        /// </summary>
        public const string CFG_Streaming_Video = "StreamingVideo";
        /// <summary>
        ///配置：是否支持流媒体：新增
        /// </summary>
        public const string CFG_Streaming_Other = "StreamingOther";
        /// <summary>
        ///配置：是否支持流媒体：新增
        /// </summary>
        public const string CFG_IsStreaming = "IsStreaming";
        /// <summary>
        ///配置：是否支持流媒体：新增：图片
        /// </summary>
        public const string CFG_IsStreamingImage = "IsStreamingImage";
        /// <summary>
        ///配置：是否支持流媒体：新增：视频
        /// </summary>
        public const string CFG_IsStreamingVideo = "IsStreamingVideo";
        /// <summary>
        ///配置：是否支持流媒体：新增：其他
        /// </summary>
        public const string CFG_IsStreamingOther = "IsStreamingOther";
        /// <summary>
        ///配置：是否支持流媒体：新增
        /// </summary>
        protected string _StreamingImage;
        /// <summary>
        ///配置：是否支持流媒体：新增
        /// </summary>
        protected string _StreamingVideo;

        /// <summary>
        ///配置：是否支持流媒体：新增
        /// </summary>
        protected string _StreamingOther;
        /// <summary>
        ///配置：是否支持流媒体：新增
        /// </summary>
        protected bool _IsStreaming;
        /// <summary>
        ///配置：是否支持流媒体：新增：图片
        /// </summary>
        protected bool _IsStreamingImage;
        /// <summary>
        ///配置：是否支持流媒体：新增:视频
        /// </summary>
        protected bool _IsStreamingVideo;
        /// <summary>
        ///配置：是否支持流媒体：新增:其他
        /// </summary>
        protected bool _IsStreamingOther;
        /// <summary>
        /// 配置: 启用文件版本选择开关 文件版本对比触发方式：ctrl+鼠标点击（0）;单击（1）;双击（2）
        /// </summary>
        public const string CFG_FILEVERSION_CHOOSE_TOGGLE = "fileVersionChooseToggle";
        /// <summary>
        /// 配置: trend-service服务名称
        /// </summary>
        public const string CFG_TREND_SERVICENAME = "Trend Service";
        //---文档中心---轻型一体化文档管理系统
        /// <summary>
        /// 配置: 个人标签数量
        /// </summary>
        public const string CFG_USER_TAGS_LIMIT = "userTagsLimit";
        /// <summary>
        /// 配置: 文档标签数量
        /// </summary>
        public const string CFG_FILE_TAGS_LIMIT = "fileTagsLimit";
        /// <summary>
        /// 配置: 专题库大小
        /// </summary>
        public const string CFG_TEAMFOLDERSIZE_LIMIT = "teamContentLibDefaultSize";
        /// <summary>
        /// 配置: 是否允许将组织架构导入系统
        /// </summary>
        public const string POSITIONLEVELORG_CONFIG = "positionLevelorg_config";
        /// <summary>
        /// 配置: 允许将组织架构中职级属性赋值给系统中用户职级
        /// </summary>
        public const string POSITIONLEVEL = "positionLevel";
        //配置: 允许内部系统人员邀请外部人员加入专题库
        public const string CFG_ALLOW_EXTERNAL_USER_JOIN_TEAM = "allowInviteExternalUserstoJoinTeam";
        /// <summary>
        /// 配置: 是否采用第三方流程平台管理流程
        /// </summary>
        public const string CFG_OPEN_THE_THIRD_PARTY_PROCESS = "openTheThirdPartyProcess";
        /// <summary>
        /// 配置: ICS流程平台访问地址
        /// </summary>
        public const string CFG_ICS_APIAddress = "ICSApiAddress";
        /// <summary>
        /// 配置: 流程分组管理
        /// </summary>
        public const string CFG_WORKFLOW_GROUPING_MANAGEMENT = "workflowGroupingManagement";
        /// <summary>
        /// 配置: 密码有效期通知主题
        /// </summary>
        public const string PASSWORDEXPIREDNOTIFYSUBJECT = "passwordExpiredNotifySubject";
        /// <summary>
        /// 配置: 密码有效期通知内容
        /// </summary>
        public const string PASSWORDEXPIREDNOTIFYCONTENT = "passwordExpiredNotifyContent";
        /// <summary>
        /// 配置: 密码策略PasswordStrategy
        /// </summary>
        public const string PASSWORDSTRATEGY = "PasswordStrategy";
        /// <summary>
        /// 配置: 登录安全策略
        /// </summary>
        public const string LOGINSTRATEGY = "LoginStrategy";
        /// <summary>
        /// 配置：手机端打包路径VDrive
        /// </summary>
        public const string CFG_VDrive = "VDrive";
        /// <summary>
        /// 配置：手机端打包路径安卓
        /// </summary>
        public const string CFG_mobileterminal = "mobileterminal";
        /// <summary>
        /// 配置：手机端打包路径桌面端
        /// </summary>
        public const string CFG_Client = "Client";
        /// <summary>
        /// 配置：手机端打包路径Outlook
        /// </summary>
        public const string CFG_Outlook = "Outlook";
        /// <summary>
        /// 配置：手机端打包路径IOS
        /// </summary>
        public const string CFG_Ipad = "Ipad";
        /// <summary>
        /// 配置：手机端打包路径Mac
        /// </summary>
        public const string CFG_Mac = "Mac";
        /// <summary>
        /// 配置：手机端打包路径VDriveMac
        /// </summary>
        public const string CFG_VDriveMac = "VDriveMac";
        /// <summary>
        /// 配置：手机端打包路径LinuxRpm
        /// </summary>
        public const string CFG_LinuxRpm = "LinuxRpm";
        /// <summary>
        /// 配置：手机端打包路径LinuxDeb
        /// </summary>
        public const string CFG_LinuxDeb = "LinuxDeb";
        /// <summary>
        /// 配置: 版本升级提示
        /// </summary>
        public const string CFG_UpgradeReminder = "upgradeReminder";
        /// <summary>
        /// 配置：文件传输是否用chunk传送
        /// </summary> 
        public const string CFG_CHUNK_CHUNKED = "Chunked";
        /// <summary>
        /// 配置：chunk传送时块大小
        /// </summary>
        public const string CFG_CHUNK_CHUNKSIZE = "ChunkSize";
        /// <summary>
        /// 配置： 登录页面的Url
        /// </summary> 
        public const string LOGIN_PAGEE_URL = "loginPageUrl";
        /// <summary>
        /// 配置： 登录成功URL
        /// </summary> 
        public const string DEFAULT_Redirect_URL = "defaultRedirectUrl";
        /// <summary>
        /// 配置: 统一加密集成key
        /// </summary>
        public const string CFG_INTEGRATED_KEY = "Integratedkey";
        /// <summary>
        /// 配置: 登出天数一级管理员
        /// </summary>
        public const string CFG_LOGINOUTNUMBER_CONFIG = "LoginoutNumberConfig";
        /// <summary>
        /// 配置: 密码天数一级管理员
        /// </summary>
        public const string CFG_PASSWORDNUMBER_CONFIG = "PasswordNumberConfig";
        /// <summary>
        /// 配置： 文件统一加密加密开关
        /// </summary>
        public const string CFG_ENCRTYPT_ENCRYPTED = "Encrypted";

        /// <summary>
        /// 配置：是否排除格式
        /// </summary>
        public const string CFG_Exclusion_Format = "ExclusionFormat";
        /// <summary>
        /// 配置：是否排除大小（M）
        /// </summary>
        public const string CFG_Exclusion_Size = "ExclusionSize";

        /// <summary>
        /// 配置： 文件统一加密加密Uri
        /// </summary>
        public const string CFG_ENCRTYPT_ENCRYPTEDURI = "EncryptedUri";
        /// <summary>
        /// 配置：是否统一加密驱动程序加密：1不加密 2强制加密 3选择加密
        /// </summary>
        public const string CFG_ENCRTYPT_ENCRYPTPOLICY = "EncryptPolicy";
        /// <summary>
        /// 配置:清除缓存时间
        /// </summary> 
        public const string CFG_CLEAR_TIEM = "ClearTime";
        /// <summary>
        /// 配置:统一加密缓存服务开关
        /// </summary> 
        public const string CFG_CACHE_OPTIONS = "CaCheOptions";
        /// <summary>
        /// 配置:sms平台阿里云账户AccessKey ID，用于鉴权
        /// </summary> 
        public const string CFG_SMS_ACCESSKEYID = "smsAccesskeyId";
        /// <summary>
        /// 配置:sms平台阿里云账户Access Key Secret，用于鉴权
        /// </summary> 
        public const string CFG_SMS_ACCESSKEYSECRET = "smsAccesskeySecret";
        /// <summary>
        /// 配置:sms平台的短信模板CODE
        /// </summary> 
        public const string CFG_SMS_TEMPLATECODE = "smsTemplateCode";
        /// <summary>
        /// 配置:sms平台的短信签名名称
        /// </summary> 
        public const string CFG_SMS_SIGNNAME = "smsSignName";
        /// <summary>
        /// 配置:限制登录用户
        /// </summary> 
        public const string INTERNET_PROTOCOL_LIMIT = "InternetProtocollimit";
        /// <summary>
        /// 配置:禁止复制
        /// </summary> 
        public const string PROHIBIT_COPY = "ProhibitCopy";
        /// <summary>
        /// 配置:默认缓存路径/浏览缓存/插件安装路径
        /// </summary> 
        public const string Cache_Default_Path = "CacheDefaultPath";
        /// <summary>
        /// 配置:是否更改过路径
        /// </summary> 
        public const string Cache_Path_Change = "CachePathChange";
        /// <summary>
        /// 配置:是否同步
        /// </summary> 
        public const string Is_SynChro = "IsSynChro";
        /// <summary>
        /// 配置:最大缓存磁盘空间
        /// </summary> 
        public const string Cache_Max_Disk = "CacheMaxDisk";
        /// <summary>
        /// 配置:启用报文摘要
        /// </summary> 
        public const string Is_Hash_Check = "IsHashCheck";
        /// <summary>
        /// 配置:启用密文编辑
        /// </summary> 
        public const string Is_Edit_Chek = "IsEditChek";
        /// <summary>
        /// 配置:启用Revit2017及以上客户端插件
        /// </summary> 
        public const string Is_Revit_PlugIn = "IsRevitPlugIn";
        /// <summary>
        /// 配置:仅实现增量下载
        /// </summary> 
        public const string Is_In_Crement = "IsIncrement";
        /// <summary>
        /// 配置:增量后缀
        /// </summary> 
        public const string In_Crement_Str = "IncrementStr";
        /// <summary>
        /// 配置: 启用企业安全策略
        /// </summary>
        public const string CFG_EnableEnterpriseSecStrategy = "EnableEnterpriseSecStrategy";
        /// <summary>
        /// 配置: 启用专题安全策略
        /// </summary>
        public const string CFG_EnableTeamSecStrategy = "EnableTeamSecStrategy";
        /// <summary>
        /// 配置: 启用个人安全策略
        /// </summary>
        public const string CFG_EnablePersonalSecStrategy = "EnablePersonalSecStrategy";
        /// <summary>
        /// 配置: 系统初始配置
        /// </summary>
        public const string CFG_SystemInitStatus = "SystemInitStatus";
        /// <summary>
        /// 配置: 成员选择的模式
        /// </summary>
        public const string CFG_MemberOptionMode = "MemberOptionMode";
        /// <summary>
        /// 配置: 登录安全策略
        /// </summary>
        public const string CFG_SecurityLoginStrategy = "SecurityLoginStrategy";
        /// <summary>
        /// 配置: Logo地址
        /// </summary>
        public const string Logo_Address = "Logo_Address";
        /// <summary>
        /// 配置: 企业组织架构不支持多层级部门的情况
        /// </summary>
        public const string CFG_ORG_CHLIKE = "OrgAdvancedConfig";
        /// <summary>
        /// 配置: App启动需要带参数的独立服务器
        /// </summary>
        public const string CFG_APP_ALONE_SERVER = "App_Alone_Server";
        #region MelvoZa.Manager.InstanceConfig

        /// <summary>
        /// JSON字符串解压之后的文件大小（M）
        /// </summary>
        protected int _rarSize;
        /// <summary>
        /// JSON字符串解压文件保存时间（天）
        /// </summary>
        protected int _rarSaveTime;

        #endregion

        #region Portal.Manager.InstanceConfig
        /// <summary>
        /// The protected fields below are the storage behind the public properties of the same base
        /// name. Each starts at its type's default (null, 0 or false), and the few explicit
        /// initializers in the class assign that same default. Being protected, they can be read or
        /// written directly by a subclass without going through the property. That bypass matters
        /// for _loginPageUrl and _defaultRedirectUrl, whose getters add a fallback that the raw
        /// fields lack.
        /// </summary>
        protected string _language;
        /// <summary>
        /// _timeZone is plain text. Nothing here parses it or checks it against a time-zone
        /// database, so resolving the name, and any failure to resolve it, happens in the caller.
        /// </summary>
        protected string _timeZone;
        protected string _theme;
        /// <summary>
        /// Date and time formats are held as integer codes, not pattern strings. This class defines
        /// no mapping from code to pattern, so readers decide what each number means, including the
        /// 0 a fresh instance holds.
        /// </summary>
        protected int _dateFormat;

        protected int _timeFormat;
        /// <summary>
        /// _portalStartPageId is an int id, while _defaultTab further down holds text. The key
        /// descriptions of both speak of the tab entered after login, but the class keeps them
        /// independent, so assigning one leaves the other unchanged.
        /// </summary>
        protected int _portalStartPageId;
        protected int _docViewMode;
        /// <summary>
        /// The page sizes for the document list, summary and icon views are three independent ints.
        /// 0 and negative values are accepted unchanged, so any division or offset arithmetic that
        /// uses a page size belongs to callers, which see 0 on an unloaded instance.
        /// </summary>
        protected int _docListPageSize;

        /// <summary>
        /// _docSummaryPageSize is read and written only through DocSummaryPageSize. Its key text is
        /// "docSummaryPageSize", the field name without its leading underscore, which is the
        /// pattern most keys here follow.
        /// </summary>
        protected int _docSummaryPageSize;

        /// <summary>
        /// _docIconPageSize and _searchPageSize are separate from the document-list sizes above.
        /// Changing the search page size does not affect document paging, and the reverse also
        /// holds.
        /// </summary>
        protected int _docIconPageSize;
        protected int _searchPageSize;
        /// <summary>
        /// _showFolderTree defaults to false, so an instance built without loading stored settings
        /// reports the folder tree as hidden.
        /// </summary>
        protected bool _showFolderTree;
        protected int _defaultPublishDay;
        protected int _teamMemberMaxSize;
        /// <summary>
        /// The personal and team folder limits use long, so values above int.MaxValue
        /// (2,147,483,647) fit. The unit is not fixed in this class. An unchecked cast of such a
        /// value to int wraps it; for example 3,000,000,000 becomes -1,294,967,296.
        /// </summary>
        protected long _topPersonalMaxFolderSize;

        /// <summary>
        /// _teamContentLibDefaultSize pairs with CFG_TEAMFOLDERSIZE_LIMIT, whose text is
        /// "teamContentLibDefaultSize". The constant's identifier and its text differ, so lookups
        /// should go through the constant rather than rebuild the key from either name.
        /// </summary>
        protected long _teamContentLibDefaultSize;

        /// <summary>
        /// The default user password and the SMTP credentials below are ordinary string fields. The
        /// class holds the text exactly as assigned, and both serializers carry it as set.
        /// </summary>
        protected string _defaultUserPassword;
        protected string _smtpServer;
        protected string _smtpEmail;
        protected string _smtpUserName;
        protected string _smtpPassword;
        /// <summary>
        /// _smtpPort defaults to 0, and any int is accepted, including values outside the TCP range
        /// 1 to 65535. A mail sender reading this from an unloaded instance therefore receives 0.
        /// </summary>
        protected int _smtpPort;
        /// <summary>
        /// The SSL and authentication switches are independent bools, both false by default.
        /// Nothing here links them to the credentials, so authentication can read true while the
        /// user name is still null.
        /// </summary>
        protected bool _smtpUseSSL;
        protected bool _smtpUseAuthentication;
        protected bool _listNonePermItem;
        /// <summary>
        /// Listing and searching have separate switches for items the user lacks permission on.
        /// Setting one does not change the other, so the two views can differ.
        /// </summary>
        protected bool _searchNonePermItem;
        /// <summary>
        /// _searchViewMode is an int code for the search view, kept apart from _docViewMode. Both
        /// default to 0, and the class assigns no meaning to either number.
        /// </summary>
        protected int _searchViewMode;
        /// <summary>
        /// _loginValidateType is text, so the login method arrives as whatever string was stored.
        /// Matching it against known methods, including case handling, is done by the reader.
        /// </summary>
        protected string _loginValidateType;
        protected string _loginADValidateAddress;
        /// <summary>
        /// _loginADValidateAuto is a string, even though its key describes an on/off choice. Text
        /// such as "true", "1" or an empty string reaches callers unchanged, and they must
        /// interpret it.
        /// </summary>
        protected string _loginADValidateAuto;
        protected string _loginADDomainName;
        protected bool _enableFolderMetaData;
        /// <summary>
        /// _sessionTimeOut is an int, described by its key as minutes. It is 0 until loaded, and
        /// this class substitutes no fallback for it, unlike the two login URLs further down.
        /// </summary>
        protected int _sessionTimeOut;
        protected string _publishExternalAddress;
        protected string _messageServerAddress;
        /// <summary>
        /// The global and non-global sync intervals are two unrelated ints. Nothing orders them or
        /// fixes a unit, so a caller comparing them supplies both the unit and any rule between
        /// them.
        /// </summary>
        protected int _storageSyncAllInterval;
        protected int _storageSyncInterval;
        /// <summary>
        /// _storageSyncDirectory is serialized like every other field. Its value is free text, with
        /// no path normalization or existence check in this class.
        /// </summary>
        protected string _storageSyncDirectory;
        protected string _folderSortOrder;
        /// <summary>
        /// Folder sort order is free text, while the direction is a bool. This class does not check
        /// that the text names a field the sorter supports, so an unknown value is passed along
        /// unchanged.
        /// </summary>
        protected bool _folderSortDesc;
        protected int _directoryTreePageSize;
        protected string _departmentSortOrder;
        protected bool _departmentSortDesc;
        /// <summary>
        /// _reloginStrategy is a bool, false by default. Only callers decide what happens to a
        /// session when this flag is read.
        /// </summary>
        protected bool _reloginStrategy;
        //档案管理数据库
        protected string _archiveDbServerName;
        /// <summary>
        /// The archive database name, user and password fields each stand alone. The class never
        /// assembles them into a connection string, so a partly filled set (say a name without a
        /// user) is stored as given.
        /// </summary>
        protected string _archiveDbName;
        protected string _archiveDbUser;
        /// <summary>
        /// _archiveDbPwd is written through ArchiveDbPwd and read back unchanged by its getter.
        /// </summary>
        protected string _archiveDbPwd;
        protected string _vdriverVersion;
        //OA初始tab
        protected string _wokflowType;
        /// <summary>
        /// _wfUltDomainName is a plain string with no check on the format of a domain name.
        /// </summary>
        protected string _wfUltDomainName;
        protected string _wfShowSameIncident;
        /// <summary>
        /// _defaultTab holds text, whereas _portalStartPageId holds an int. Code choosing the start
        /// page after login has to decide which of the two to consult.
        /// </summary>
        protected string _defaultTab;

        /// <summary>
        /// 配置: 允许上传到多个目录
        /// </summary>
        protected bool _enableMultiTargetUpload;
        //统一加密
        //新建AutoCAD格式文件限制外发
        protected bool _secEncryptNewAutoCAD;
        //所有本地AutoCAD格式文件限制外发
        protected bool _secEncryptAllLocalAutoCAD;
        /// <summary>
        /// _extJsFiles holds all extension script entries in one string. How several entries are
        /// separated is agreed between the code that writes the value and the code that reads it;
        /// nothing here splits it.
        /// </summary>
        protected string _extJsFiles;
        /// <summary>
        /// 是否可以匿名评论
        /// </summary>
        protected bool _isAllowAnonymityComment;
        /// <summary>
        /// _enabledPrintScreen is a string, not a bool, so the value read back is exactly the text
        /// stored, and any on/off reading of it happens in callers.
        /// </summary>
        protected string _enabledPrintScreen;
        /// <summary>
        ///配置: 是否启用禁止对附件预览置灰
        /// </summary>
        protected bool _grayFileCanNotPreview;
        /// <summary>
        ///配置: 是否启用禁止普通用户使用彻底删除功能
        /// </summary>
        protected bool _prohibitUserPurgeFile;
        /// <summary>
        ///配置: 是否启用是否启用加密版
        /// </summary>
        protected bool _SecretEdition;
        /// <summary>
        ///配置: 是否启用是否启用被动统一格式转换
        /// </summary>
        protected bool _PassiveConvert;
        /// <summary>
        ///配置: 是否启用是否是否启用启用数据摆渡
        /// </summary>
        protected bool _DataFerry;
        /// <summary>
        /// _contentSafeEngine names an engine as text. The class offers no list of valid engines
        /// and does not check against one.
        /// </summary>
        protected string _contentSafeEngine;
        protected bool _enableCoverVersion;
        /// <summary>
        /// _delAttachmentIntoRecycle is a separate switch from _enableRecycleDelFile further down.
        /// Attachments and files each have their own recycle setting, and neither is derived from
        /// the other.
        /// </summary>
        protected bool _delAttachmentIntoRecycle;
        /// <summary>
        /// _sendMailServerType and _mailSendWay further down are two independent int codes about
        /// sending mail. The class keeps no relation between them.
        /// </summary>
        protected int _sendMailServerType;
        protected bool _enabledDownloadDesc;
        /// <summary>
        /// _vprinterFldId and _faxReceiveFolderId hold folder ids as ints. 0 is the unloaded value;
        /// whether any folder has id 0 is not known here.
        /// </summary>
        protected int _vprinterFldId;
        /// <summary>
        /// 传真接收
        /// </summary>
        protected int _faxReceiveFolderId;
        /// <summary>
        /// _faxExts is one string for the fax receive format. Its key text is "faxExt", while the
        /// property is FaxExts, so key and member names do not match one to one.
        /// </summary>
        protected string _faxExts;
        protected string _faxMetaAttrCustomerName;
        /// <summary>
        /// _searchType is an int code whose values are interpreted only by search code elsewhere.
        /// </summary>
        protected int _searchType;
        protected bool _eachFileRelate;
        protected bool _newWindowForFullScreen;
        /// <summary>
        /// The OCR type and thread count are independent ints. A thread count of 0 or less is
        /// accepted and passed on unchanged, so sizing a worker pool from it is up to the caller.
        /// </summary>
        protected int _ocrType;
        protected int _ocrThreadNum;
        /// <summary>
        /// 启用密级配置
        /// </summary>
        protected bool _enablePermSecLevel;
        /// <summary>
        /// 门户网站模板
        /// </summary>
        protected string _portalVersion;
        /// <summary>
        /// 搜索平台相关信息包括（地址、端口、用户名、密码）
        /// </summary>
        protected string _searchTrsHostName;
        /// <summary>
        /// The search platform port is held as text, unlike the int _smtpPort. Parsing it into a
        /// number and checking its range happen wherever the value is used.
        /// </summary>
        protected string _searchTrsHostPort;
        protected string _searchTrsUserName;
        protected string _searchTrsUserPassword;

        /// <summary>
        /// 禁止邮件带文件附件功能
        /// </summary>
        protected bool _prohibitEmailFileAttachment;
        /// <summary>
        /// 公开区下载开关
        /// </summary>
        protected bool _isEnablePublicDown;
        /// <summary>
        /// 公开区编辑开关
        /// </summary>
        protected bool _isEnablePublicEdit;

        /// <summary>
        /// 开启第三方邮箱发邮件
        /// </summary>
        protected int _mailSendWay;
        /// <summary>
        /// 配置：AD服务器类型
        /// </summary>
        protected string _loginLDAPServerType;
        /// <summary>
        /// 文件删除默认保存时间
        /// </summary>
        protected int _delFileDefaultSaveTime;
        /// <summary>
        /// 文件删除是否保存进回收站
        /// </summary>
        protected bool _enableRecycleDelFile;
        /// <summary>
        /// 回收站文件删除默认保存时间
        /// </summary>
        protected int _recycleDelFileDefaultSaveTime;

        /// <summary>
        /// 配置: VirtualDrive启动策略
        /// </summary>
        protected string _vdriveProcessStrategy;
        /// <summary>
        /// 无摘录信息是否在搜索中显示摘要
        /// </summary>
        protected bool _searchNoRemarkInfo;
        /// <summary>
        /// 搜索繁体中文是否加入搜索范围
        /// </summary>
        protected bool _searchTradChinese;
        /// <summary>
        /// 搜索默认显示页面大小
        /// </summary>
        protected int _searchDefaultPageSize;
        /// <summary>
        /// 缩略图列表每页记录数
        /// </summary>
        protected int _searchThumbnailPageSize;
        /// <summary>
        /// 文档标签数量
        /// </summary>
        protected int _fileTagsLimit;
        /// <summary>
        /// 个人标签数量
        /// </summary>
        protected int _userTagsLimit;
        /// <summary>
        /// 配置: 附件详情展示信息条 入口地址
        /// </summary>
        protected bool _publishViewInforBar;
        /// <summary>
        /// 配置：存储平台设置1 FastDfs  2 Windows存储
        /// </summary>
        protected int _storagePlatform;
        /// <summary>
        /// 配置：批量下载最大个数
        /// </summary>
        protected int _batchDownLoadMaxFileCount;
        /// <summary>
        /// 配置：批量下载最大文件大小
        /// </summary>
        protected int _batchDownLoadMaxFileSize;
        /// <summary>
        /// 配置: 允许系统内部人员邀请外部人员加入专题库
        /// </summary>
        protected bool _allowInviteExternalUserstoJoinTeam;

        /// <summary>
        /// 配置: ICS流程平台访问地址
        /// </summary>
        protected string _iCSApiAddress;
        /// <summary>
        /// 配置: 使用第三方流程
        /// </summary>
        protected bool _openTheThirdPartyProcess = false;
        /// <summary>
        /// 配置: 流程分组管理
        /// </summary>
        protected string _workflowGroupingManagement;

        /// <summary>
        /// 配置：手机端打包路径，VDrive
        /// </summary>
        protected bool _VDrive;
        /// <summary>
        /// 配置：手机端打包路径，android
        /// </summary>
        protected bool _mobileterminal;
        /// <summary>
        /// 配置：手机端打包路径，桌面端
        /// </summary>
        public bool _Client;
        /// <summary>
        /// 配置：手机端打包路径，Mac
        /// </summary>
        protected bool _Mac;
        /// <summary>
        /// 配置：手机端打包路径，VDriveMac
        /// </summary>
        protected bool _VDriveMac;
        /// <summary>
        /// 配置：手机端打包路径，Outlook
        /// </summary>
        protected bool _Outlook;
        /// <summary>
        /// 配置：手机端打包路径，IOS
        /// </summary>
        public bool _Ipad;
        /// <summary>
        /// 配置：手机端打包路径，LinuxRpm
        /// </summary>
        protected bool _LinuxRpm;
        /// <summary>
        /// 配置：手机端打包路径，LinuxDeb
        /// </summary>
        public bool _LinuxDeb;
        /// <summary>
        /// 版本升级提示
        /// </summary>
        protected string _upgradeReminder;
        /// <summary>
        /// 配置：文件上传/下载是否分片传送
        /// </summary>
        protected bool _chunked;

        /// <summary>
        /// 配置：文件上传/下载分片传送时块大小
        /// </summary>
        protected long _chunkSize;
        /// <summary>
        /// 登录页面URl
        /// </summary>
        protected string _loginPageUrl;
        /// <summary>
        /// 定义登录成功页面为URL
        /// </summary>
        protected string _defaultRedirectUrl;
        /// <summary>
        /// 统一加密开关
        /// </summary>
        protected string _encrypted;
        /// <summary>
        /// 统一加密加密Uri
        /// </summary>
        protected string _encryptedUri;

        /// <summary>
        /// 统一加密-加密策略
        /// </summary>
        protected int _encryptPolicy;

        /// <summary>
        /// 统一加密-集成key
        /// </summary>
        protected string _Integratedkey;
        /// <summary>
        /// 配置: VirtualDrive磁盘类型(0:内存磁盘；1:自定义磁盘)
        /// </summary>
        protected int _VDriveDiskType;
        /// <summary>
        /// 配置: VirtualDrive磁盘自动锁定 取值 Ture or False
        /// </summary>
        protected int _automaticLock;
        /// <summary>
        /// 统一加密-清除缓存时间
        /// </summary>
        public int _ClearTime;
        /// <summary>
        /// 统一加密-缓存服务开关
        /// </summary>
        public bool _CaCheOptions;

        /// <summary>
        /// 配置: 允许历史文档不走对象存储服务而采用直连方式访问对象存储
        /// </summary>
        protected bool _DirectConnectionObjectStorage;
        /// <summary>
        /// 配置: 是否启用就近上传
        /// </summary>
        protected bool _NearbyUpload;
        /// <summary>
        /// 配置: 是否启用秒传
        /// </summary>
        protected bool _SecondPass;

        /// <summary>
        /// 配置: 文件下载分片大小，0为关闭(单位：MB)
        /// </summary>
        protected long _DownloadChunkSize;

        /// <summary>
        /// 配置: 上传分片线程数
        /// </summary>
        protected int _UploadChunkThread;

        /// <summary>
        /// 配置: 上传文件时是否带上文件修改的时间 0 禁用  1启用
        /// </summary>
        protected int _FileModifyTimeFrom;
        //填写阿里的AccessKeyId
        public string _smsAccessKeyId;
        //填写阿里的AccessKeySecret
        public string _smsAccessKeySecret;
        //填写阿里的短信模板CODE
        public string _smsTemplateCode;
        //填写阿里的短信签名名称
        public string _smsSignName;
        //限制登录用户 tinyint 0禁用 1启用
        protected bool _InternetProtocollimit;
        //禁止复制 txt
        protected string _ProhibitCopy;
        //缓存文件路径 txt
        protected string _CacheDefaultPath;
        //是否更改过路径 Int 1启用 0禁用
        protected bool _CachePathChange;
        //是否同步 Int 1启用 0禁用
        protected bool _IsSynChro;
        //最大缓存磁盘空间 Int 1启用 0禁用
        protected bool _CacheMaxDisk;
        //启用报文摘要 Int 1启用 0禁用
        protected bool _IsHashCheck;
        //启用密文编辑 Int 1启用 0禁用
        protected bool _IsEditChek;
        //启用Revit2017及以上客户端插件 Int 1启用 0禁用
        protected bool _IsRevitPlugIn;
        //仅实现增量下载 Int 1启用 0禁用
        protected bool _IsIncrement;
        //增量后缀 txt
        protected string _IncrementStr;
        //logo图片地址 Txt
        public string _logoAddress;
        //排除格式
        public string _ExclusionFormat;
        //排除大小(M)
        public double _ExcludeSize;
        /// <summary>
        /// 配置: 启用企业安全策略
        /// </summary>
        public bool EnableEnterpriseSecStrategy { get; set; }
        /// <summary>
        /// 配置: 启用专题安全策略
        /// </summary>
        public bool EnableTeamSecStrategy { get; set; }
        /// <summary>
        /// 配置: 启用个人安全策略
        /// </summary>
        public bool EnablePersonalSecStrategy { get; set; }
        /// <summary>
        /// 配置: 系统初始配置
        /// </summary>
        public string SystemInitStatus { get; set; }
        /// <summary>
        /// 配置: 成员选择的模式
        /// </summary>
        protected int _MemberOptionMode = 0;
        /// <summary>
        /// 配置: 登录安全策略
        /// </summary>
        protected bool _SecurityLoginStrategy = false;
        /// <summary>
        /// 配置：是否允许将组织架构导入系统
        /// </summary>
        public string PositionLevelorgConfig { get; set; }
        /// <summary>
        /// 配置：允许将组织架构中职级属性赋值给系统中用户职级
        /// </summary>
        public string PositionLevel { get; set; }
        /// <summary>
        /// 配置：文件版本选择开关
        /// </summary>
        public int FileVersionChooseToggle { get; set; }

        /// <summary>
        /// 配置: 密码有效期通知主题
        /// </summary>
        public string PasswordExpiredNotifySubject { get; set; }
        /// <summary>
        /// 配置: 密码有效期通知内容
        /// </summary>
        public string PasswordExpiredNotifyContent { get; set; }
        /// <summary>
        /// 配置: 密码策略
        /// </summary>
        public string PasswordStrategy { get; set; }
        /// <summary>
        /// 配置: 登录安全策略
        /// </summary>
        public string LoginStrategy { get; set; }

        /// <summary>
        /// VD锁定时长
        /// </summary>
        public string VDAutomaticLock
        {
            // VDAutomaticLock is text, while autoLock below is a bool. They are separate settings
            // with separate keys ("VDAutomaticLock" and "autoLock"), and neither getter derives
            // one value from the other.
            get
            {
                return _VDAutomaticLock;
            }
            set
            {
                _VDAutomaticLock = value;
            }
        }

        /// <summary>
        /// The field is declared after its property. C# allows members in any order, and binary
        /// serialization writes fields by name, so moving this declaration does not change the
        /// serialized shape.
        /// </summary>
        protected string _VDAutomaticLock;

        /// <summary>
        /// VD自动锁定
        /// </summary>
        public bool autoLock
        {
            // The property name autoLock starts in lower case, and MessagePack uses member names
            // verbatim as keys. Its serialized key is therefore "autoLock", the same text as
            // CFG_VD_auto_lock.
            get
            {
                return _autoLock;
            }
            set
            {
                _autoLock = value;
            }
        }

        protected bool _autoLock;




        /// <summary>
        /// 是否支持流媒体：新增
        /// </summary>
        public string StreamingImage
        {
            // Each streaming category has two settings: a string (StreamingImage, StreamingVideo,
            // StreamingOther) and an IsStreaming… bool. The class does not link them, so turning
            // IsStreamingImage off leaves StreamingImage as it was, and readers decide which one
            // governs.
            get
            {
                return _StreamingImage;
            }
            set
            {
                _StreamingImage = value;
            }
        }
        /// <summary>
        ///是否支持流媒体：新增
        /// </summary>
        public string StreamingVideo
        {
            // StreamingVideo stores whatever text it is given; it does not check it against
            // IsStreamingVideo.
            get
            {
                return _StreamingVideo;
            }
            set
            {
                _StreamingVideo = value;
            }
        }
        /// <summary>
        /// 是否支持流媒体：新增
        /// </summary>
        public string StreamingOther
        {
            get
            {
                return _StreamingOther;
            }
            set
            {
                _StreamingOther = value;
            }
        }
        /// <summary>
        /// 是否支持流媒体：新增
        /// </summary>
        public bool IsStreaming
        {
            // IsStreaming is an overall flag beside the three per-category flags, and it is not
            // computed from them. IsStreaming can read false while IsStreamingVideo reads true, so
            // callers that need both must test both.
            get
            {
                return _IsStreaming;
            }
            set
            {
                _IsStreaming = value;
            }
        }
        /// <summary>
        /// 是否支持流媒体：新增:图片
        /// </summary>
        public bool IsStreamingImage
        {
            get
            {
                return _IsStreamingImage;
            }
            set
            {
                _IsStreamingImage = value;
            }
        }
        /// <summary>
        /// 是否支持流媒体：新增:视频
        /// </summary>
        public bool IsStreamingVideo
        {
            get
            {
                return _IsStreamingVideo;
            }
            set
            {
                _IsStreamingVideo = value;
            }
        }
        /// <summary>
        /// 是否支持流媒体：新增:其他
        /// </summary>
        public bool IsStreamingOther
        {
            get
            {
                return _IsStreamingOther;
            }
            set
            {
                _IsStreamingOther = value;
            }
        }
        #nullable enable
        /// <summary>
        /// DefaultPreviewMode is an auto-property typed string? inside a nullable-enabled region,
        /// so null is its declared unset state. It has no named field, which means its
        /// binary-serialized name is compiler-generated from the property name.
        /// </summary>
        public string? DefaultPreviewMode { get; set; }
        #nullable disable
        /// <summary>
        /// 配置：语言
        /// </summary>
        public string Language
        {
            // Language is stored as given, with no culture lookup. Null, an empty string or an
            // unknown tag all survive a serialization round trip unchanged.
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }
        /// <summary>
        /// 配置：时区
        /// </summary>
        public string TimeZone
        {
            get
            {
                return _timeZone;
            }
            set
            {
                _timeZone = value;
            }
        }
        /// <summary>
        /// 配置：主题
        /// </summary>
        public string Theme
        {
            get
            {
                return _theme;
            }
            set
            {
                _theme = value;
            }
        }
        /// <summary>
        /// 配置：日期
        /// </summary>
        public int DateFormat
        {
            // DateFormat exposes the int code from _dateFormat directly. A value outside whatever
            // set the UI supports is not clamped here.
            get
            {
                return _dateFormat;
            }
            set
            {
                _dateFormat = value;
            }
        }
        /// <summary>
        /// 配置：时间格式
        /// </summary>
        public int TimeFormat
        {
            get
            {
                return _timeFormat;
            }
            set
            {
                _timeFormat = value;
            }
        }
        /// <summary>
        /// 配置：登录后进入的Tab
        /// </summary>
        public int PortalStartPageId
        {
            // PortalStartPageId returns the raw id, 0 until loaded. It is not related to
            // DefaultTab.
            get
            {
                return _portalStartPageId;
            }
            set
            {
                _portalStartPageId = value;
            }
        }

        /// <summary>
        /// 文档列表风格
        /// </summary>
        public int DocViewMode
        {
            get
            {
                return _docViewMode;
            }
            set
            {
                _docViewMode = value;
            }
        }
        /// <summary>
        /// 文档列表每页记录数
        /// </summary>
        public int DocListPageSize
        {
            // DocListPageSize returns the stored int without a lower bound. A consumer computing
            // pages as total / size on an unloaded instance would divide by 0.
            get
            {
                return _docListPageSize;
            }
            set
            {
                _docListPageSize = value;
            }
        }

        /// <summary>
        /// 文档摘录每页记录数
        /// </summary>
        public int DocSummaryPageSize
        {
            get
            {
                return _docSummaryPageSize;
            }
            set
            {
                _docSummaryPageSize = value;
            }
        }

        /// <summary>
        /// 文档图标每页记录数
        /// </summary>
        public int DocIconPageSize
        {
            get
            {
                return _docIconPageSize;
            }
            set
            {
                _docIconPageSize = value;
            }
        }
        /// <summary>
        /// 搜索每页记录数
        /// </summary>
        public int SearchPageSize
        {
            get
            {
                return _searchPageSize;
            }
            set
            {
                _searchPageSize = value;
            }
        }
        /// <summary>
        /// 是否显示目录树
        /// </summary>
        public bool ShowFolderTree
        {
            get
            {
                return _showFolderTree;
            }
            set
            {
                _showFolderTree = value;
            }
        }
        /// <summary>
        /// 发布文章缺省天数
        /// </summary>
        public int DefaultPublishDay
        {
            get
            {
                return _defaultPublishDay;
            }
            set
            {
                _defaultPublishDay = value;
            }
        }

        /// <summary>
        /// 团队人数上限
        /// </summary>
        public int TeamMemberMaxSize
        {
            get
            {
                return _teamMemberMaxSize;
            }
            set
            {
                _teamMemberMaxSize = value;
            }
        }
        /// <summary>
        /// 个人空间大小配置
        /// </summary>
        public long TopPersonalMaxFolderSize
        {
            // TopPersonalMaxFolderSize passes the long through unchanged. Comparisons against a
            // folder's used space must use the same unit as whatever wrote this value.
            get
            {
                return _topPersonalMaxFolderSize;
            }
            set
            {
                _topPersonalMaxFolderSize = value;
            }
        }
        /// <summary>
        /// 团队文件夹大小上限
        /// </summary>
        public long TeamContentLibDefaultSize
        {
            // TeamContentLibDefaultSize is the long limit read under the
            // "teamContentLibDefaultSize" key. Nothing ties it to TeamMemberMaxSize, so both
            // limits are enforced independently elsewhere.
            get
            {
                return _teamContentLibDefaultSize;
            }
            set
            {
                _teamContentLibDefaultSize = value;
            }
        }

        /// <summary>
        /// 新用户的默认密码
        /// </summary>
        public string DefaultUserPassword
        {
            get
            {
                return _defaultUserPassword;
            }
            set
            {
                _defaultUserPassword = value;
            }
        }
        /// <summary>
        /// SMTP服务器地址
        /// </summary>
        public string SmtpServer
        {
            // SmtpServer returns the host text as stored, with no trimming, so surrounding spaces
            // reach the mail client.
            get
            {
                return _smtpServer;
            }
            set
            {
                _smtpServer = value;
            }
        }
        /// <summary>
        /// SMTP发送邮箱
        /// </summary>
        public string SmtpEmail
        {
            get
            {
                return _smtpEmail;
            }
            set
            {
                _smtpEmail = value;
            }
        }
        /// <summary>
        /// SMTP用户名
        /// </summary>
        public string SmtpUserName
        {
            get
            {
                return _smtpUserName;
            }
            set
            {
                _smtpUserName = value;
            }
        }
        /// <summary>
        /// SMTP密码
        /// </summary>
        public string SmtpPassword
        {
            get
            {
                return _smtpPassword;
            }
            set
            {
                _smtpPassword = value;
            }
        }
        /// <summary>
        /// SMTP端口
        /// </summary>
        public int SmtpPort
        {
            // SmtpPort returns the stored int, 0 until loaded. It is separate from SmtpUseSSL, so
            // the port and the SSL switch can be set inconsistently, and the mail code is the only
            // place they meet.
            get
            {
                return _smtpPort;
            }
            set
            {
                _smtpPort = value;
            }
        }
        /// <summary>
        /// SMTP启用SSL
        /// </summary>
        public bool SmtpUseSSL
        {
            get
            {
                return _smtpUseSSL;
            }
            set
            {
                _smtpUseSSL = value;
            }
        }
        /// <summary>
        /// SMTP启用身份验证
        /// </summary>
        public bool SmtpUseAuthentication
        {
            get
            {
                return _smtpUseAuthentication;
            }
            set
            {
                _smtpUseAuthentication = value;
            }
        }
        /// <summary>
        /// 是否为每个文件生成关联文件
        /// </summary>
        public bool EachFileRelate
        {
            // Deserialization assigns it through the setter, so the value survives a round trip.
            get
            {
                return _eachFileRelate;
            }
            set
            {
                _eachFileRelate = value;
            }
        }
        /// <summary>
        /// 登录验证方式
        /// </summary>
        public string LoginValidateType
        {
            // LoginValidateType hands back the raw text. Code that branches on it should match the
            // exact strings the writer used, since no normalization happens here.
            get
            {
                return _loginValidateType;
            }
            set
            {
                _loginValidateType = value;
            }
        }
        /// <summary>
        /// 企业的
        /// 档案室 AD验证服务器地址
        /// </summary>
        public string LoginADValidateAddress
        {
            // LoginADValidateAddress, LoginADValidateAuto and LoginADDomainName are three
            // independent strings. Filling one does not require the others, so a half-configured
            // directory login is representable.
            get
            {
                return _loginADValidateAddress;
            }
            set
            {
                _loginADValidateAddress = value;
            }
        }
        /// <summary>
        /// 企业的
        /// 档案室 AD域验证是否自动创建帐号
        /// </summary>
        public string LoginADValidateAuto
        {
            get
            {
                return _loginADValidateAuto;
            }
            set
            {
                _loginADValidateAuto = value;
            }
        }
        /// <summary>
        /// 企业的
        /// 档案室 AD域名
        /// </summary>
        public string LoginADDomainName
        {
            get
            {
                return _loginADDomainName;
            }
            set
            {
                _loginADDomainName = value;
            }
        }
        /// <summary>
        /// 登录验证码开关
        /// </summary>
        public string LoginValidateImage { get; set; }
        /// <summary>
        /// 列表是否显示没有权限的记录
        /// </summary>
        public bool ListNonePermItem
        {
            get
            {
                return _listNonePermItem;
            }
            set
            {
                _listNonePermItem = value;
            }
        }
        /// <summary>
        /// 是否启用文件夹元数据
        /// </summary>
        public bool EnableFolderMetaData
        {
            get
            {
                return _enableFolderMetaData;
            }
            set
            {
                _enableFolderMetaData = value;
            }
        }
        /// <summary>
        /// 搜索是否显示没有权限的记录
        /// </summary>
        public bool SearchNonePermItem
        {
            get
            {
                return _searchNonePermItem;
            }
            set
            {
                _searchNonePermItem = value;
            }
        }
        /// <summary>
        /// session过期时间，单位：分钟
        /// </summary>
        public int SessionTimeOut
        {
            // SessionTimeOut returns the int as stored. Unlike LoginPageUrl, it falls back to
            // nothing when 0.
            get
            {
                return _sessionTimeOut;
            }
            set
            {
                _sessionTimeOut = value;
            }
        }
        /// <summary>
        /// 外网访问地址
        /// </summary>
        public string PublishExternalAddress
        {
            get
            {
                return _publishExternalAddress;
            }
            set
            {
                _publishExternalAddress = value;
            }
        }
        /// <summary>
        /// 聊天室服务器地址
        /// </summary>
        public string MessageServerAddress
        {
            get
            {
                return _messageServerAddress;
            }
            set
            {
                _messageServerAddress = value;
            }
        }
        /// <summary>
        /// 搜索视图模式
        /// </summary>
        public int SearchViewMode
        {
            get
            {
                return _searchViewMode;
            }
            set
            {
                _searchViewMode = value;
            }
        }

        /// <summary>
        /// windows服务时间间隔
        /// </summary>
        public int StorageSyncAllInterval
        {
            // StorageSyncAllInterval and StorageSyncInterval are read separately. Code that picks
            // one over the other does so outside this class.
            get
            {
                return _storageSyncAllInterval;
            }
            set
            {
                _storageSyncAllInterval = value;
            }
        }
        /// <summary>
        /// windows服务时间间隔
        /// </summary>
        public int StorageSyncInterval
        {
            get
            {
                return _storageSyncInterval;
            }
            set
            {
                _storageSyncInterval = value;
            }
        }
        /// <summary>
        /// windows服务监控目录
        /// </summary>
        public string StorageSyncDirectory
        {
            get
            {
                return _storageSyncDirectory;
            }
            set
            {
                _storageSyncDirectory = value;
            }
        }
        /// <summary>
        /// 通讯录每页记录数
        /// </summary>
        public int DirectoryTreePageSize
        {
            get
            {
                return _directoryTreePageSize;
            }
            set
            {
                _directoryTreePageSize = value;
            }
        }
        /// <summary>
        /// 通讯录上部门排序方式，3种选项：Name
        /// SortOrder
        /// CreateTime
        /// </summary>
        public string DepartmentSortOrder
        {
            // DepartmentSortOrder is free text, and its description lists Name, SortOrder and
            // CreateTime as options. The setter accepts any string, so a value outside that list
            // reaches the directory sorter unchanged.
            get
            {
                return _departmentSortOrder;
            }
            set
            {
                _departmentSortOrder = value;
            }
        }
        /// <summary>
        /// 未选定目录时文件夹的排序顺序
        /// </summary>
        public string FolderSortOrder
        {
            get
            {
                return _folderSortOrder;
            }
            set
            {
                _folderSortOrder = value;
            }
        }
        /// <summary>
        /// 未选定目录时文件夹的排序方向
        /// </summary>
        public bool FolderSortDesc
        {
            get
            {
                return _folderSortDesc;
            }
            set
            {
                _folderSortDesc = value;
            }
        }
        /// <summary>
        /// 通讯录上部门排序方向
        /// </summary>
        public bool DepartmentSortDesc
        {
            get
            {
                return _departmentSortDesc;
            }
            set
            {
                _departmentSortDesc = value;
            }
        }
        /// <summary>
        /// 被踢出系统是否重新登录
        /// </summary>
        public bool ReloginStrategy
        {
            // ReloginStrategy exposes the bool directly; false on an unloaded instance.
            get
            {
                return _reloginStrategy;
            }
            set
            {
                _reloginStrategy = value;
            }
        }
        /// <summary>
        /// 档案室数据库实例名
        /// </summary>
        public string ArchiveDbServerName
        {
            // The archive database getters return their fields one by one. Callers building a
            // connection from them should treat null parts as not configured, because this class
            // fills in nothing.
            get
            {
                return _archiveDbServerName;
            }
            set
            {
                _archiveDbServerName = value;
            }
        }
        /// <summary>
        /// 档案室数据库名称
        /// </summary>
        public string ArchiveDbName
        {
            get
            {
                return _archiveDbName;
            }
            set
            {
                _archiveDbName = value;
            }
        }
        /// <summary>
        /// 档案管理数据库用户名
        /// </summary>
        public string ArchiveDbUser
        {
            get
            {
                return _archiveDbUser;
            }
            set
            {
                _archiveDbUser = value;
            }
        }
        /// <summary>
        /// 档案管理数据库密码
        /// </summary>
        public string ArchiveDbPwd
        {
            get
            {
                return _archiveDbPwd;
            }
            set
            {
                _archiveDbPwd = value;
            }
        }

        public string VdiverVersion
        {
            get { return _vdriverVersion; }
            set { _vdriverVersion = value; }
        }

        /// <summary>
        /// 流程类型
        /// </summary>
        public string WokflowType
        {
            get
            {
                return _wokflowType;
            }
            set
            {
                _wokflowType = value;
            }
        }
        /// <summary>
        /// 域名
        /// </summary>
        public string WfUltDomainName
        {
            get
            {
                return _wfUltDomainName;
            }
            set
            {
                _wfUltDomainName = value;
            }
        }
        /// <summary>
        /// 相应流程展示
        /// </summary>
        public string WfShowSameIncident
        {
            get
            {
                return _wfShowSameIncident;
            }
            set
            {
                _wfShowSameIncident = value;
            }
        }
        /// <summary>
        /// 登录后进入的Tab
        /// </summary>
        public string DefaultTab
        {
            get
            {
                return _defaultTab;
            }
            set
            {
                _defaultTab = value;
            }
        }
        /// <summary>
        /// 是否允许多目标文件上传
        /// </summary>
        public bool EnableMultiTargetUpload
        {
            // EnableMultiTargetUpload is a plain flag, false until loaded, with no link to the
            // chunked-upload settings.
            get
            {
                return _enableMultiTargetUpload;
            }
            set
            {
                _enableMultiTargetUpload = value;
            }
        }

        /// <summary>
        /// 是否禁止新建AutoCAD格式文件
        /// </summary>
        public bool SecEncryptNewAutoCAD
        {
            get
            {
                return _secEncryptNewAutoCAD;
            }
            set
            {
                _secEncryptNewAutoCAD = value;
            }
        }
        /// <summary>
        /// 是否禁止打开本地AutoCAD格式文件
        /// </summary>
        public bool SecEncryptAllLocalAutoCAD
        {
            get
            {
                return _secEncryptAllLocalAutoCAD;
            }
            set
            {
                _secEncryptAllLocalAutoCAD = value;
            }
        }

        /// <summary>
        /// 配置：扩展的Js文件
        /// </summary>
        public string ExtJsFiles
        {
            get
            {
                return _extJsFiles;
            }
            set
            {
                _extJsFiles = value;
            }
        }
        /// <summary>
        /// 是否允许匿名评论
        /// </summary>
        public bool IsAllowAnonymityComment
        {
            get
            {
                return _isAllowAnonymityComment;
            }
            set
            {
                _isAllowAnonymityComment = value;
            }
        }
        /// <summary>
        /// 要启用的打印机类型
        /// </summary>
        public string EnabledPrinterModels { get; set; }
        /// <summary>
        /// 启用在线阅读打印屏幕
        /// </summary>
        public string EnabledPrintScreen
        {
            // EnabledPrintScreen returns text under the key "enabledFilePrePrintScreen". A caller
            // needing a bool must parse it, and it decides how null or unexpected text counts.
            get
            {
                return _enabledPrintScreen;
            }
            set
            {
                _enabledPrintScreen = value;
            }
        }
        /// <summary>
        /// 是否启用禁止对附件预览置灰
        /// </summary>
        public bool GrayFileCanNotPreview
        {
            get
            {
                return _grayFileCanNotPreview;
            }
            set
            {
                _grayFileCanNotPreview = value;
            }
        }

        /// <summary>
        /// 定义禁止邮件带文件附件功能
        /// </summary>
        public bool ProhibitEmailFileAttachment
        {
            get
            {
                return _prohibitEmailFileAttachment;
            }
            set
            {
                _prohibitEmailFileAttachment = value;
            }
        }

        /// <summary>
        /// 是否启用禁止普通用户使用彻底删除功能
        /// </summary>
        public bool ProhibitUserPurgeFile
        {
            get
            {
                return _prohibitUserPurgeFile;
            }
            set
            {
                _prohibitUserPurgeFile = value;
            }
        }

        /// <summary>
        /// 是否启用加密版
        /// </summary>
        public bool SecretEdition
        {
            get
            {
                return _SecretEdition;
            }
            set
            {
                _SecretEdition = value;
            }
        }
        /// <summary>
        /// 是否启用被动统一格式转换
        /// </summary>
        public bool PassiveConvert
        {
            get
            {
                return _PassiveConvert;
            }
            set
            {
                _PassiveConvert = value;
            }
        }

        /// <summary>
        /// 是否启用数据摆渡
        /// </summary>
        public bool DataFerry
        {
            get
            {
                return _DataFerry;
            }
            set
            {
                _DataFerry = value;
            }
        }

        /// <summary>
        /// 内容安全引擎
        /// </summary>
        public string ContentSafeEngine
        {
            get
            {
                return _contentSafeEngine;
            }
            set
            {
                _contentSafeEngine = value;
            }
        }

        /// <summary>
        /// 是否启用版本覆盖
        /// </summary>
        public bool EnableCoverVersion
        {
            get
            {
                return _enableCoverVersion;
            }
            set
            {
                _enableCoverVersion = value;
            }
        }
        /// <summary>
        /// 是否启用IP访问过滤
        /// </summary>
        public bool LoginEnableIPFilter { get; set; }
        /// <summary>
        /// 是否启用IP区间过滤
        /// </summary>
        public string LoginEnableIPRange { get; set; }
        /// <summary>
        /// 禁止IP区间
        /// </summary>  
        public string LoginProhibitedIPRange { get; set; }
        /// <summary>
        /// 是否启用删除文件至回收站
        /// </summary>
        public bool DelAttachmentIntoRecycle
        {
            get
            {
                return _delAttachmentIntoRecycle;
            }
            set
            {
                _delAttachmentIntoRecycle = value;
            }
        }
        /// <summary>
        /// 邮件服务器类型
        /// </summary>
        public int SendMailServerType
        {
            // SendMailServerType is one of two int mail codes; MailSendWay is the other. They are
            // set independently, so mail code reads both.
            get
            {
                return _sendMailServerType;
            }
            set
            {
                _sendMailServerType = value;
            }
        }
        /// <summary>
        /// 是否启用下载描述文件
        /// </summary>
        public bool EnabledDownloadDesc
        {
            get
            {
                return _enabledDownloadDesc;
            }
            set
            {
                _enabledDownloadDesc = value;
            }
        }
        //virtualPrinter目录的Id
        public int VprinterFldId
        {
            // VprinterFldId returns the virtual-printer folder id, 0 until assigned.
            get
            {
                return _vprinterFldId;
            }
            set
            {
                _vprinterFldId = value;
            }
        }
        /// <summary>
        /// 传真接收文件夹
        /// </summary>
        public int FaxReceiveFolderId
        {
            get
            {
                return _faxReceiveFolderId;
            }
            set
            {
                _faxReceiveFolderId = value;
            }
        }
        /// <summary>
        /// 文件格式
        /// </summary>
        public string FaxExts
        {
            get
            {
                return _faxExts;
            }
            set
            {
                _faxExts = value;
            }
        }
        /// <summary>
        /// 元数据的客户方属性
        /// </summary>
        public string FaxMetaAttrCustomerName
        {
            get
            {
                return _faxMetaAttrCustomerName;
            }
            set
            {
                _faxMetaAttrCustomerName = value;
            }
        }
        /// <summary>
        /// 搜索类型
        /// </summary>
        public int SearchType
        {
            get
            {
                return _searchType;
            }
            set
            {
                _searchType = value;
            }
        }
        /// <summary>
        /// 是否启用新开页面全屏显示
        /// </summary>
        public bool NewWindowForFullScreen
        {
            get
            {
                return _newWindowForFullScreen;
            }
            set
            {
                _newWindowForFullScreen = value;
            }
        }
        /// <summary>
        /// OCR类型
        /// </summary>
        public int OcrType
        {
            // OcrType and OcrThreadNum are returned as raw ints, with no check that a thread count
            // is positive.
            get
            {
                return _ocrType;
            }
            set
            {
                _ocrType = value;
            }
        }
        /// <summary>
        /// OCR线程数
        /// </summary>
        public int OcrThreadNum
        {
            get
            {
                return _ocrThreadNum;
            }
            set
            {
                _ocrThreadNum = value;
            }
        }
        /// <summary>
        /// 配置：是否启用密级控制
        /// </summary>
        public bool EnablePermSecLevel
        {
            get
            {
                return this._enablePermSecLevel;
            }
            set
            {
                _enablePermSecLevel = value;
            }
        }
        /// <summary>
        /// 门户网站模板
        /// </summary>
        public string PortalVertion
        {
            get
            {
                return this._portalVersion;
            }
            set
            {
                this._portalVersion = value;
            }
        }
        /// <summary>
        /// 搜索平台服务器
        /// </summary>
        public string SearchTrsHostName
        {
            get
            {
                return this._searchTrsHostName;
            }
            set
            {
                this._searchTrsHostName = value;
            }
        }
        /// <summary>
        /// 搜索平台端口
        /// </summary>
        public string SearchTrsHostPort
        {
            // SearchTrsHostPort returns text. Parsing "8080" yields 8080, while "" or null fails
            // an int.Parse in the caller rather than here.
            get
            {
                return this._searchTrsHostPort;
            }
            set
            {
                this._searchTrsHostPort = value;
            }
        }
        /// <summary>
        /// 搜索平台用户名
        /// </summary>
        public string SearchTrsUserName
        {
            get
            {
                return this._searchTrsUserName;
            }
            set
            {
                this._searchTrsUserName = value;
            }
        }
        /// <summary>
        /// 搜索平台用户密码
        /// </summary>
        public string SearchTrsUserPassword
        {
            get
            {
                return this._searchTrsUserPassword;
            }
            set
            {
                this._searchTrsUserPassword = value;
            }
        }
        /// <summary>
        /// 公开区下载开关
        /// </summary>
        public bool IsEnablePublicDown
        {
            get
            {
                return this._isEnablePublicDown;
            }
            set
            {
                this._isEnablePublicDown = value;
            }
        }
        /// <summary>
        /// 公开区编辑开关
        /// </summary>
        public bool IsEnablePublicEdit
        {
            get
            {
                return this._isEnablePublicEdit;
            }
            set
            {
                this._isEnablePublicEdit = value;
            }
        }
        
        /// <summary>
        /// 配置:是否使用第三方流程，true表示使用
        /// </summary>
        public bool OpenTheThirdPartyProcess
        {
            // The field behind OpenTheThirdPartyProcess is initialised to false explicitly, which
            // is the same as the bool default. A new instance reports no third-party workflow
            // either way.
            get
            {
                return this._openTheThirdPartyProcess;
            }
            set
            {
                this._openTheThirdPartyProcess = value;
            }
        }
        
        /// <summary>
        /// 开启第三方邮箱发邮件
        /// </summary>
        public int MailSendWay
        {
            // MailSendWay is an int switch, not a bool, so values beyond 0 and 1 are stored as
            // given.
            get
            {
                return this._mailSendWay;
            }
            set
            {
                this._mailSendWay = value;
            }
        }
        /// <summary>
        ///配置: AD服务器类型
        /// </summary>
        public string LoginLDAPServerType
        {
            get
            {
                return this._loginLDAPServerType;
            }
            set
            {
                this._loginLDAPServerType = value;
            }
        }

        /// <summary>
        /// JSON字符串解压之后的文件大小（M）
        /// </summary>
        public int RarSize
        {
            // RarSize and RarSaveTime belong to the separately marked region of MelvoZa.Manager
            // settings. Their descriptions give megabytes and days, but both are bare ints here
            // with no conversion.
            get
            {
                return _rarSize;
            }
            set
            {
                _rarSize = value;
            }
        }
        /// <summary>
        /// JSON字符串解压文件保存时间（天）
        /// </summary>
        public int RarSaveTime
        {
            get
            {
                return _rarSaveTime;
            }
            set
            {
                _rarSaveTime = value;
            }
        }
        /// <summary>
        /// 配置：是否正排除格式
        /// </summary>
        public string ExclusionFormat
        {
            // _ExclusionFormat is public as well as exposed here, so under MessagePack the same
            // text is written twice, once under "_ExclusionFormat" and once under
            // "ExclusionFormat". On reading, the later-applied key determines the final value.
            get
            {
                return _ExclusionFormat;
            }
            set
            {
                _ExclusionFormat = value;
            }
        }

        /// <summary>
        /// 配置：是否排除大小(M)
        /// </summary>
        public double ExcludeSize
        {
            // ExcludeSize is a double, so fractional sizes such as 0.5 are kept. Like
            // ExclusionFormat, its field _ExcludeSize is public and serialized under its own key
            // too.
            get
            {
                return _ExcludeSize;
            }
            set
            {
                _ExcludeSize = value;
            }
        }

        /// <summary>
        /// 配置：logo图片地址
        /// </summary>
        public string LogoAddress
        {
            // LogoAddress reads the public _logoAddress field. Code that writes the field directly
            // bypasses this property but sees the same value.
            get
            {
                return _logoAddress;
            }
            set
            {
                _logoAddress = value;
            }
        }
        /// <summary>
        /// 配置：文件删除默认保存时间
        /// </summary>
        public int DelFileDefaultSaveTime
        {
            // DelFileDefaultSaveTime and RecycleDelFileDefaultSaveTime are separate retention
            // ints, and EnableRecycleDelFile selects neither. Whichever applies is decided by the
            // deletion code.
            get
            {
                return this._delFileDefaultSaveTime;
            }
            set
            {
                this._delFileDefaultSaveTime = value;
            }
        }
        /// <summary>
        /// 配置：文件删除是否保存进回收站
        /// </summary>
        public bool EnableRecycleDelFile
        {
            get
            {
                return this._enableRecycleDelFile;
            }
            set
            {
                this._enableRecycleDelFile = value;
            }
        }
        /// <summary>
        /// 配置：回收站文件删除默认保存时间
        /// </summary>
        public int RecycleDelFileDefaultSaveTime
        {
            get
            {
                return this._recycleDelFileDefaultSaveTime;
            }
            set
            {
                this._recycleDelFileDefaultSaveTime = value;
            }
        }
        /// <summary>
        /// 配置：VirtualDrive磁盘自动锁定 
        /// </summary>
        public int AutomaticLock
        {
            // AutomaticLock is an int, although its key description speaks of true or false
            // values. Callers compare it against whatever numbers the writer used.
            get
            {
                return _automaticLock;
            }
            set
            {
                _automaticLock = value;
            }
        }


        /// <summary>
        ///配置: VirtualDrive启动策略
        /// </summary>
        public string VDriveProcessStrategy
        {
            get
            {
                return this._vdriveProcessStrategy;
            }
            set
            {
                this._vdriveProcessStrategy = value;
            }
        }

        /// <summary>
        /// 无摘录信息是否在搜索中显示摘要
        /// </summary>
        public bool SearchNoRemarkInfo
        {
            get
            {
                return this._searchNoRemarkInfo;
            }
            set
            {
                this._searchNoRemarkInfo = value;
            }
        }

        /// <summary>
        /// 搜索繁体中文是否加入搜索范围
        /// </summary>
        public bool SearchTradChinese
        {
            get
            {
                return this._searchTradChinese;
            }
            set
            {
                this._searchTradChinese = value;
            }
        }

        /// <summary>
        /// 搜索默认显示页面大小
        /// </summary>
        public int SearchDefaultPageSize
        {
            // SearchDefaultPageSize is independent of SearchPageSize and SearchThumbnailPageSize.
            // All three are ints with no bounds here.
            get
            {
                return this._searchDefaultPageSize;
            }
            set
            {
                this._searchDefaultPageSize = value;
            }
        }

        /// <summary>
        /// 缩略图列表每页记录数
        /// </summary>
        public int SearchThumbnailPageSize
        {
            get
            {
                return this._searchThumbnailPageSize;
            }
            set
            {
                this._searchThumbnailPageSize = value;
            }
        }
        /// <summary>
        ///文档标签数量
        /// </summary>
        public int FileTagsLimit
        {
            // FileTagsLimit and UserTagsLimit are caps stored as ints; 0 on an unloaded instance.
            // Counting tags against them happens elsewhere.
            get
            {
                return this._fileTagsLimit;
            }
            set
            {
                this._fileTagsLimit = value;
            }
        }
        /// <summary>
        ///个人标签数量
        /// </summary>
        public int UserTagsLimit
        {
            get
            {
                return this._userTagsLimit;
            }
            set
            {
                this._userTagsLimit = value;
            }
        }
        #nullable enable
        /// <summary>
        /// 定义病毒扫描开关
        /// </summary>
        public bool EnableClamAV { get; set; } = false;
        #nullable disable
        #nullable enable
        /// <summary>
        /// 定义敏感词过滤开关
        /// </summary>
        public bool EnableSensitiveWordFilter { get; set; } = false;
        #nullable disable
        /// <summary>
        /// 在文件详情页中显示提取信息
        /// </summary>
        public bool PublishViewInforBar
        {
            get
            {
                return this._publishViewInforBar;
            }
            set
            {
                this._publishViewInforBar = value;
            }
        }
        /// <summary>
        /// 配置：存储平台设置1 fastDfs 2 WIndows存储
        /// </summary>
        public int StoragePlatform
        {
            // StoragePlatform is an int code, described as 1 or 2. 0, the unloaded value, matches
            // neither description, so readers must handle it.
            get
            {
                return this._storagePlatform;
            }
            set
            {
                this._storagePlatform = value;
            }
        }
        /// <summary>
        /// 配置：批量下载最大个数
        /// </summary>
        public int BatchDownLoadMaxFileCount
        {
            // BatchDownLoadMaxFileCount is an int cap on the number of files in one batch
            // download, returned unchanged.
            get
            {
                return this._batchDownLoadMaxFileCount;
            }
            set
            {
                this._batchDownLoadMaxFileCount = value;
            }
        }
        /// <summary>
        /// 配置：批量下载最大文件大小
        /// </summary>
        public int BatchDownLoadMaxFileSize
        {
            // BatchDownLoadMaxFileSize is an int, so it cannot exceed 2,147,483,647 in whatever
            // unit its writer chose. If the unit were bytes, that would be just under 2 GiB.
            get
            {
                return this._batchDownLoadMaxFileSize;
            }
            set
            {
                this._batchDownLoadMaxFileSize = value;
            }
        }
        /// <summary>
        /// 配置: 允许系统内部人员邀请外部人员加入专题库
        /// </summary>
        public bool AllowInviteExternalUserstoJoinTeam
        {
            get
            {
                return this._allowInviteExternalUserstoJoinTeam;
            }
            set
            {
                this._allowInviteExternalUserstoJoinTeam = value;
            }
        }
        /// <summary>
        /// 配置: ICS流程平台访问地址
        /// </summary>
        public string ICSApiAddress
        {
            get
            {
                return this._iCSApiAddress;
            }
            set
            {
                this._iCSApiAddress = value;
            }
        }
        /// <summary>
        /// 配置:流程分组管理
        /// </summary>
        public string WorkflowGroupingManagement
        {
            get
            {
                return this._workflowGroupingManagement;
            }
            set
            {
                this._workflowGroupingManagement = value;
            }
        }
        /// <summary>
        /// 配置：手机端下载地址，
        /// </summary>
        #nullable enable
        public bool VDrive
        {
            // From the #nullable enable directive above VDrive to the end of the class, the
            // nullable context stays enabled. String properties declared below are annotated as
            // non-nullable, while their fields, declared earlier, are not annotated.
            get
            {
                return this._VDrive;
            }
            set
            {
                this._VDrive = value;
            }
        }
        /// <summary>
        /// 配置：手机端下载地址，
        /// </summary>
        public bool mobileterminal
        {
            get
            {
                return this._mobileterminal;
            }
            set
            {
                this._mobileterminal = value;
            }
        }
        /// <summary>
        /// 配置：手机端下载地址，
        /// </summary>
        public bool Client
        {
            // Client reads the public field _Client. Because that field is public, MessagePack
            // writes "_Client" as well as "Client", and writing either member changes the same
            // stored bool.
            get
            {
                return this._Client;
            }
            set
            {
                this._Client = value;
            }
        }
        /// <summary>
        /// 配置：手机端下载地址，
        /// </summary>
        public bool Mac
        {
            get
            {
                return this._Mac;
            }
            set
            {
                this._Mac = value;
            }
        }
        /// <summary>
        /// 配置：手机端下载地址，
        /// </summary>
        public bool VDriveMac
        {
            get
            {
                return this._VDriveMac;
            }
            set
            {
                this._VDriveMac = value;
            }
        }
        /// <summary>
        /// 配置：手机端下载地址，
        /// </summary>
        public bool Outlook
        {
            get
            {
                return this._Outlook;
            }
            set
            {
                this._Outlook = value;
            }
        }
        /// <summary>
        /// 配置：手机端下载地址，
        /// </summary>
        public bool Ipad
        {
            // Ipad, like Client and LinuxDeb, is backed by a public field, so its value appears
            // under both the field's key and the property's key when serialized with MessagePack.
            get
            {
                return this._Ipad;
            }
            set
            {
                this._Ipad = value;
            }
        }
        /// <summary>
        /// 配置：手机端下载地址，
        /// </summary>
        public bool LinuxRpm
        {
            get
            {
                return this._LinuxRpm;
            }
            set
            {
                this._LinuxRpm = value;
            }
        }
        /// <summary>
        /// 配置：手机端下载地址，
        /// </summary>
        public bool LinuxDeb
        {
            // LinuxDeb returns the public _LinuxDeb field; LinuxRpm's field stays protected. The
            // two Linux package flags therefore serialize differently with MessagePack even though
            // both properties look alike.
            get
            {
                return this._LinuxDeb;
            }
            set
            {
                this._LinuxDeb = value;
            }
        }
        /// <summary>
        /// 版本升级提示
        /// </summary>
        public string upgradeReminder
        {
            // The property name upgradeReminder starts in lower case. MessagePack's key is
            // therefore "upgradeReminder", the same text as CFG_UpgradeReminder.
            get
            {
                return this._upgradeReminder;
            }
            set
            {
                this._upgradeReminder = value;
            }
        }
        /// <summary>
        /// 配置：文件上传/下载是否分片传送
        /// </summary>
        public bool Chunked
        {
            // Chunked, ChunkSize, DownloadChunkSize and UploadChunkThread are four independent
            // settings. Turning Chunked off leaves ChunkSize at its stored value, so transfer code
            // must check the switch before using the size.
            get
            {
                return this._chunked;
            }
            set
            {
                this._chunked = value;
            }
        }

        /// <summary>
        /// 配置：文件上传/下载分片传送时块大小
        /// </summary>
        public long ChunkSize
        {
            // ChunkSize is a long, so chunk sizes above int.MaxValue can be stored. 0 and
            // negatives are also accepted unchanged.
            get
            {
                return this._chunkSize;
            }
            set
            {
                this._chunkSize = value;
            }
        }
        /// <summary>
        /// 登录页面URl
        /// </summary>
        public string LoginPageUrl
        {
            // LoginPageUrl is one of two properties whose getter computes a value. It falls back
            // to a fixed path whenever the stored URL is blank.
            get
            {
                // string.IsNullOrWhiteSpace treats null, "" and text made only of whitespace
                // alike. For example, a stored value of "   " takes the fallback branch, while "
                // /sso " does not and is returned with its spaces.
                if (!string.IsNullOrWhiteSpace(this._loginPageUrl))
                {
                    // A non-blank value is returned exactly as stored, without trimming or any URL
                    // validation.
                    return this._loginPageUrl;

                }
                else
                {
                    // The fallback path is returned without being written back, so _loginPageUrl
                    // stays null or blank. Serializers that read through this getter, such as
                    // MessagePack, write "/api/auth/login"; after deserializing, the field holds
                    // that path, so "unset" and "explicitly set to the default" are no longer
                    // distinguishable.
                    return "/api/auth/login";
                }
            }
            // The setter stores the raw value, blank included. Assigning "" is the way to restore
            // the fallback, since the getter then returns the fixed path again.
            set
            {
                this._loginPageUrl = value;
            }

        }
        /// <summary>
        /// 定义登录成功页面为URL
        /// </summary>
        public string DefaultRedirectUrl
        {
            // DefaultRedirectUrl uses the same blank-check fallback as LoginPageUrl, with
            // "/index.html" as its default target.
            get
            {
                // Only a value that has at least one non-whitespace character is kept. Null, ""
                // and "  " all lead to the fallback.
                if (!string.IsNullOrWhiteSpace(this._defaultRedirectUrl))
                {
                    return this._defaultRedirectUrl;
                }
                else
                {
                    // As with the login page, the default is computed on each read and never
                    // stored, so binary serialization, which copies the field, keeps null where
                    // MessagePack, which reads the getter, writes "/index.html".
                    return "/index.html";
                }
            }
            // Assigning a blank value here makes later reads return "/index.html" again, because
            // the getter checks the field on every call.
            set
            {
                this._defaultRedirectUrl = value;
            }
        }

        /// <summary>
        ///统一加密开关
        /// </summary>
        public string Encrypted
        {
            // Encrypted is a string switch rather than a bool, so "true", "1" or any other text is
            // kept verbatim. Listing the setter before the getter has no effect on behaviour or
            // serialization.
            set
            {
                this._encrypted = value;
            }
            get
            {
                return this._encrypted;
            }
        }

        /// <summary>
        ///统一加密加密Uri
        /// </summary>
        public string EncryptedUri
        {
            set
            {
                this._encryptedUri = value;
            }
            get
            {
                return this._encryptedUri;
            }
        }
        /// <summary>
        ///配置：是否统一加密驱动程序加密：1不加密 2强制加密 3选择加密
        /// </summary>
        public int EncryptPolicy
        {
            // EncryptPolicy is described as 1, 2 or 3, but the setter takes any int. 0, the
            // unloaded value, is outside that list, and callers must decide how to treat it.
            set
            {
                this._encryptPolicy = value;
            }
            get
            {
                return this._encryptPolicy;
            }
        }

        /// <summary>
        /// 备份配置
        /// </summary>
        public BackupConfig BackupConfigInfo { get; set; }
        /// <summary>
        /// 统一加密-集成key
        /// </summary>
        public string Integratedkey
        {
            // Integratedkey stores the integration key text unchanged, and it is written out by
            // both serializers like any other string.
            get
            {
                return this._Integratedkey;
            }
            set
            {
                this._Integratedkey = value;
            }
        }
        /// <summary>
        /// 配置: VirtualDrive磁盘类型(0:内存磁盘；1:自定义磁盘)
        /// </summary>
        public int VDriveDiskType
        {
            // VDriveDiskType is an int code described as 0 or 1. Other values are stored without
            // complaint.
            get
            {
                return this._VDriveDiskType;
            }
            set
            {
                this._VDriveDiskType = value;
            }
        }
        /// <summary>
        /// 统一加密-清除缓存时间
        /// </summary>
        public int ClearTime
        {
            // ClearTime wraps the public _ClearTime field, so the same int is reachable and
            // serialized through both members.
            get
            {
                return this._ClearTime;
            }
            set
            {
                this._ClearTime = value;
            }
        }
        /// <summary>
        /// 统一加密-缓存服务开关
        /// </summary>
        public bool CaCheOptions
        {
            // CaCheOptions wraps the public _CaCheOptions field, so the flag appears under
            // "_CaCheOptions" and "CaCheOptions" in MessagePack output.
            get
            {
                return this._CaCheOptions;
            }
            set
            {
                this._CaCheOptions = value;
            }
        }
        /// <summary>
        /// 配置: 允许历史文档不走对象存储服务而采用直连方式访问对象存储
        /// </summary>
        public bool DirectConnectionObjectStorage
        {
            get
            {
                return this._DirectConnectionObjectStorage;
            }
            set
            {
                this._DirectConnectionObjectStorage = value;
            }
        }
        /// <summary>
        /// 配置: 是否启用就近上传
        /// </summary>
        public bool NearbyUpload
        {
            get
            {
                return this._NearbyUpload;
            }
            set
            {
                this._NearbyUpload = value;
            }
        }
        /// <summary>
        /// 配置: 是否启用秒传
        /// </summary>
        public bool SecondPass
        {
            get
            {
                return this._SecondPass;
            }
            set
            {
                this._SecondPass = value;
            }
        }

        /// <summary>
        /// 配置: 文件下载分片大小，0为关闭(单位：MB)
        /// </summary>
        public long DownloadChunkSize
        {
            // DownloadChunkSize is a long whose description treats 0 as disabled and the value as
            // megabytes. For example, 4 would mean 4 MB pieces under that reading; the class
            // itself neither converts the unit nor special-cases 0.
            get
            {
                return this._DownloadChunkSize;
            }
            set
            {
                this._DownloadChunkSize = value;
            }
        }

        /// <summary>
        /// 配置: 上传分片线程数
        /// </summary>
        public int UploadChunkThread
        {
            // UploadChunkThread is an int thread count for uploads. 0 and negatives pass through,
            // so worker sizing is decided in the uploader.
            get
            {
                return this._UploadChunkThread;
            }
            set
            {
                this._UploadChunkThread = value;
            }
        }

        /// <summary>
        /// 配置: 上传文件时是否带上文件修改的时间 0 禁用  1启用
        /// </summary>
        public int FileModifyTimeFrom
        {
            // FileModifyTimeFrom is an int described as 0 for off and 1 for on. Any other number
            // is stored as given, and readers choose how to treat it.
            get
            {
                return this._FileModifyTimeFrom;
            }
            set
            {
                this._FileModifyTimeFrom = value;
            }
        }
        /// <summary>
        /// 配置: 填写阿里的AccessKeyId
        /// </summary>
        public string SmsAccessKeyId
        {
            // The four SMS properties wrap public fields (_smsAccessKeyId, _smsAccessKeySecret,
            // _smsTemplateCode, _smsSignName). With MessagePack, each value is therefore written
            // under both the field name and the property name.
            get
            {
                return this._smsAccessKeyId;
            }
            set
            {
                this._smsAccessKeyId = value;
            }
        }


        /// <summary>
        /// 配置: 填写阿里的AccessKeySecret
        /// </summary>
        public string SmsAccessKeySecret
        {
            get
            {
                return this._smsAccessKeySecret;
            }
            set
            {
                this._smsAccessKeySecret = value;
            }
        }

        /// <summary>
        /// 配置: 填写阿里的短信模板CODE
        /// </summary>
        public string SmsTemplateCode
        {
            get
            {
                return this._smsTemplateCode;
            }
            set
            {
                this._smsTemplateCode = value;
            }
        }
        /// <summary>
        /// 配置: 填写阿里的短信签名名称
        /// </summary>
        public string SmsSignName
        {
            get
            {
                return this._smsSignName;
            }
            set
            {
                this._smsSignName = value;
            }
        }

        /// <summary>
        /// 配置: 限制登录用户 tinyint 0禁用 1启用
        /// </summary>
        public bool InternetProtocollimit
        {
            // InternetProtocollimit is a bool, although its description speaks of a tinyint. Code
            // that loads it from a numeric column converts 0 and 1 before assigning.
            get
            {
                return this._InternetProtocollimit;
            }
            set
            {
                this._InternetProtocollimit = value;
            }
        }

        /// <summary>
        /// 配置: 禁止复制
        /// </summary>
        public string ProhibitCopy
        {
            // ProhibitCopy is text, not a flag, so its meaning is whatever the reader parses from
            // it.
            get
            {
                return this._ProhibitCopy;
            }
            set
            {
                this._ProhibitCopy = value;
            }
        }
        /// <summary>
        /// 配置: 缓存文件路径
        /// </summary>
        public string CacheDefaultPath
        {
            // CacheDefaultPath is stored as given, with no path normalization, so separators and
            // trailing slashes stay as the writer supplied them.
            get
            {
                return this._CacheDefaultPath;
            }
            set
            {
                this._CacheDefaultPath = value;
            }
        }

        /// <summary>
        /// 配置:  是否更改过路径 Int 1启用 0禁用
        /// </summary>
        public bool CachePathChange
        {
            get
            {
                return this._CachePathChange;
            }
            set
            {
                this._CachePathChange = value;
            }
        }
        /// <summary>
        /// 配置: 是否同步(用于统一缓存开关) Int 1启用 0禁用
        /// </summary>
        public bool IsSynChro
        {
            get
            {
                return this._IsSynChro;
            }
            set
            {
                this._IsSynChro = value;
            }
        }
        /// <summary>
        /// 配置:  最大缓存磁盘空间 Int 1启用 0禁用
        /// </summary>
        public bool CacheMaxDisk
        {
            // CacheMaxDisk is a bool, although its key describes a maximum disk space. Whatever
            // size it governs has to come from elsewhere.
            get
            {
                return this._CacheMaxDisk;
            }
            set
            {
                this._CacheMaxDisk = value;
            }
        }
        /// <summary>
        /// 配置:  启用报文摘要 Int 1启用 0禁用
        /// </summary>
        public bool IsHashCheck
        {
            get
            {
                return this._IsHashCheck;
            }
            set
            {
                this._IsHashCheck = value;
            }
        }
        /// <summary>
        /// 配置:   启用密文编辑 Int 1启用 0禁用
        /// </summary>
        public bool IsEditChek
        {
            get
            {
                return this._IsEditChek;
            }
            set
            {
                this._IsEditChek = value;
            }
        }
        /// <summary>
        /// 配置:   启用Revit2017及以上客户端插件 Int 1启用 0禁用
        /// </summary>
        public bool IsRevitPlugIn
        {
            get
            {
                return this._IsRevitPlugIn;
            }
            set
            {
                this._IsRevitPlugIn = value;
            }
        }
        /// <summary>
        /// 配置: 仅实现增量下载 Int 1启用 0禁用
        /// </summary>
        public bool IsIncrement
        {
            get
            {
                return this._IsIncrement;
            }
            set
            {
                this._IsIncrement = value;
            }
        }
        /// <summary>
        /// 配置: 增量后缀 txt 如:.dwg.dql
        /// </summary>
        public string IncrementStr
        {
            // IncrementStr keeps all suffixes in one string. For the documented sample ".dwg.dql",
            // a reader splitting on '.' and dropping empty entries would get "dwg" and "dql"; this
            // class does no splitting.
            get
            {
                return this._IncrementStr;
            }
            set
            {
                this._IncrementStr = value;
            }
        }
        /// <summary>
        /// 配置: 成员选择的模式
        /// </summary>
        public int MemberOptionMode
        {
            // MemberOptionMode's field is initialised to 0, the same as the int default. The code
            // meaning of 0 is set by the member-picker code, not here.
            get
            {
                return this._MemberOptionMode;
            }
            set
            {
                this._MemberOptionMode = value;
            }
        }
        /// <summary>
        /// 配置: 登录安全策略
        /// </summary>
        public bool SecurityLoginStrategy
        {
            // SecurityLoginStrategy is a bool, while LoginStrategy above is a string. Both have
            // keys labelled as login security policy, but the class keeps them unrelated, so each
            // must be set on its own.
            get
            {
                return this._SecurityLoginStrategy;
            }
            set
            {
                this._SecurityLoginStrategy = value;
            }
        }
    }
    #endregion
}
