/*
 * Holds the program's shared values as compile-time constants in one class, a nested class and
 * three enums. The only code that runs is the PreviewEncryptKey getter, which checks an
 * environment variable before falling back to a constant. Int groups come in two kinds that often
 * sit side by side: plain codes told apart with ==, and single-bit flags OR-ed into one int and
 * tested with &. Most error areas pair a base ending in 00 with sub-codes just above it. The same
 * number often recurs in unrelated groups, so a value has meaning only within the group it came
 * from. No state is shared and no call order is needed.
 */
using System.Collections.Generic;

namespace MelvoZa
{
    /// <summary>
    /// Members are read as PriroRo2ApiConst.NAME, and members of the nested class as
    /// PriroRo2ApiConst.PriroRo2Const.NAME. Every value is a C# const, so a referencing assembly
    /// copies the number into its own compiled code. An edit here therefore reaches other
    /// assemblies only after they are rebuilt. PreviewEncryptKey is a property, so it is the one
    /// member read at run time instead of being copied in.
    /// </summary>
    public class PriroRo2ApiConst
    {

        /// <summary>
        /// Two plain codes for metadata handling of the ABATEFILE kind: 1 for delete and 2 for set.
        /// They are not bits, so 1 | 2 = 3 names neither. OP_ABATEFILE_METACHANGE (341) in the
        /// operation-log group carries the matching name.
        /// </summary>
        public const int ABATEFILE_META_DELETE = 1;
        public const int ABATEFILE_META_SET = 2;

        /// <summary>
        /// Days are numbered 1 to 7 starting with Sunday, so each is one more than the matching
        /// System.DayOfWeek value. For example, (int)DayOfWeek.Friday is 5, and 5 + 1 = 6 =
        /// WEEK_FRIDAY. Code that moves between the two numberings has to add or subtract this
        /// offset of one, and a raw DayOfWeek value of 0 matches no constant here.
        /// </summary>
        public const int WEEK_SUNDAY = 1;
        public const int WEEK_MONDAY = 2;
        public const int WEEK_TUESDAY = 3;
        public const int WEEK_WEDNESDAY = 4;
        public const int WEEK_THURSDAY = 5;
        public const int WEEK_FRIDAY = 6;
        public const int WEEK_SATURDAY = 7;

        //附件类型
        public const int ATTACHMENT_TYPE_NORMAL = 0;//其他附件
        /// <summary>
        /// Attachment kinds start at 0 for the ordinary case. The FILEATTACH_NORMAL,
        /// FILEATTACH_FORMAT and FILEATTACH_RETURN group near the end of the class uses the same
        /// numbers 0, 1 and 2 in the same order, so the two groups line up value for value.
        /// </summary>
        public const int ATTACHMENT_TYPE_COPY = 1;//借阅文件阅读附件
        public const int ATTACHMENT_TYPE_RETURN = 2;//归还附件

        //自动关联类型
        public const int RELATE_RULE_TYPE_FILEWROD = 1;//'文件-密级',
        /// <summary>
        /// Auto-relate rule kinds are plain codes 1 and 2, not flags. The RELATE_MODE pair that
        /// follows reuses the same two numbers for manual and automatic, so a stored 1 means
        /// file-to-classification or manual depending on which field holds it.
        /// </summary>
        public const int RELATE_RULE_TYPE_FILEMETADATA = 2;//'文件-元数据'

        //关联规则方式
        public const int RELATE_MODE_HAND = 1;//手动；
        public const int RELATE_MODE_AUTO = 2;//自动；

        //病毒扫描状态
        public const int CANALYZER_STATE_NORMAL = 1;//正常；
        /// <summary>
        /// Scan states run 1 to 3 with no zero member. An int field left at its default of 0
        /// therefore matches none of them, and reading code has to treat 0 as a state of its own.
        /// </summary>
        public const int CANALYZER_STATE_EXCEPTION = 2;//异常；
        public const int CANALYZER_STATE_UNDO = 3;//撤销操作等操作导致增删改病毒分析任务状态未完成

        /// <summary>
        /// Nested constants for client synchronisation. Each group inside numbers its values from
        /// 1, and the groups reuse the same numbers for different meanings. A stored 1 can be
        /// upload, create, client-to-server or in-process depending on the field it came from, so a
        /// value is read only against its own group.
        /// </summary>
        public class PriroRo2Const
        {
            /// <summary>
            /// Upload and download are plain codes, not bits: 1 | 2 = 3 names no action. The
            /// operation-type group below adds a third value, 3, for a new version, and that 3 is
            /// also a plain code rather than a combination.
            /// </summary>
            public const int CLIENT_SYNC_ACTION_UPLOAD = 1;
            public const int CLIENT_SYNC_ACTION_DOWNLOAD = 2;

            /// <summary>
            /// 客户端同步修改时的操作类型：新建- 1
            /// </summary>
            public const int CLINET_SYNC_OPERATION_ACTION_CREATE = 1;
            /// <summary>
            /// 客户端同步修改时的操作类型：覆盖- 2
            /// </summary>
            public const int CLINET_SYNC_OPERATION_ACTION_OVERLAY = 2;
            /// <summary>
            /// 客户端同步修改时的操作类型：新建版本- 3
            /// </summary>
            public const int CLIENT_SYNC_OPERATION_ACTION_CREATE_OVRSION = 3;

            /// <summary>
            /// 客户端同步修改时的同步方向：客户端修改向服务端同步- 1
            /// </summary>
            public const int CLIENT_SYNC_DIRECTION_CLIENT_TO_SERVER = 1;

            /// <summary>
            /// 客户端同步修改时的同步方向：服务端修改向客户端同步- 2
            /// </summary>
            public const int CLIENT_SYNC_DIRECTION_SERVER_TO_CLIENT = 2;

            /// <summary>
            /// 文档缓存同步方式：过程中- 1
            /// </summary>
            public const int CLINET_SYNC_MODE_JUSTINTTIME = 1;

            /// <summary>
            /// 文档缓存同步方式：定时- 2
            /// </summary>
            public const int CLIENT_SYNC_MODE_TIME = 2;
        }

        //转换状态(首位为1，则表示当次处理成功)
        public const int CONVERSION_STATE_NONE = 0;
        /// <summary>
        /// Every state after NONE is a distinct power of two from 1 to 256, so several can share
        /// one int without overlap. For example, FILENOTFOUND | TIMEOUT = 2 + 64 = 66, and (66
        /// &amp; CONVERSION_STATE_TIMEOUT) != 0. By the group comment's rule, bit 1 marks success
        /// for the pass, so 1 | 128 = 129 carries success together with the preview-not-found bit.
        /// NONE is 0 and cannot be detected with &amp;.
        /// </summary>
        public const int CONVERSION_STATE_SUCCEEDED = 1;
        public const int CONVERSION_STATE_FILENOTFOUND = 2;  //未找到转换的原文件
        public const int CONVERSION_STATE_EXCEEDMAXIMUM = 4;  //超出最大限制
        public const int CONVERSION_STATE_DLLNOTREGISTERED = 8;   //转换Dll未注册
        public const int CONVERSION_STATE_UNSUPPORTED = 16;  //不支持的转换
        public const int CONVERSION_STATE_PROCESSERROR = 32;  //转换出错
        public const int CONVERSION_STATE_TIMEOUT = 64;  //超时
        public const int CONVERSION_STATE_PREVIEWNOTFOUND = 128;  //预览文件不存在
        public const int CONVERSION_STATE_ERROROCCURED = 256;  //转换过程中出错（特指PDF生成器）

        // 转换状态 用于消息队列识别
        public const int CONVERSION_STATE_INSERT = 5000;
        /// <summary>
        /// These queue-recognition states, 5000 to 5002, are plain codes, not bits. They lie above
        /// 511, the OR of all nine conversion-state bits (1 + 2 + ... + 256), so no combination of
        /// those bits can equal one of them. 5000 also appears as ERROR_IMPORTSYNC in the error
        /// groups, which is a separate meaning.
        /// </summary>
        public const int CONVERSION_STATE_DELETE = 5001;
        public const int CONVERSION_STATE_UPDATE = 5002;

        //是否可在线浏览（二进制位运算）
        public const int CONVERSION_BROWSER_WEB = 1;  //web浏览
        /// <summary>
        /// Browser targets are bits, per the group comment. Web plus app is 1 | 2 = 3, and all
        /// three together are 7. A single target is tested with a check such as (value &amp;
        /// CONVERSION_BROWSER_H5) != 0, which is true for 4, 5, 6 and 7.
        /// </summary>
        public const int CONVERSION_BROWSER_APP = 2;   //移动端浏览
        public const int CONVERSION_BROWSER_H5 = 4;   //H5打开

        /// <summary>
        /// A fixed marker appended to the end of a preview path. A path carrying it can be
        /// recognised with EndsWith, and the preview path underneath is recovered by cutting the
        /// marker's 17 characters off the end. The comparison is ordinary ordinal string matching,
        /// so the symbols inside must be kept exactly as written.
        /// </summary>
        public const string CONVERSION_COMPRESSED_CODE = "_$&compr_essed&$=";  //拼接在文件预览路径末尾用于区分是否为压缩文件类型预览的标识符

        //MaxFolder name length in Directory
        public const int MAX_FOLDER_LEVEL = 100;

        //Max file name length
        public const int MAX_FILE_NAME_LENGTH = 256;


        //Max Tag Number
        public const int MAX_TAG_COUNT = 20;

        //Max Tag Length
        public const int MAX_TAG_LENGTH = 50;

        //Directory Path Separator String
        public const string DIRECTORY_SEPARATOR_STRING = "\\";

        #region Service Uri

        // Melvoza Instance Service Uri
        public const string MELVOZA_INSTANCE_SERVICE_URI = "is";
        // Melvoza Service Factory Service Uri
        public const string MELVOZA_SERVICE_FACTORY_URI = "sf";
        // Melvoza Document Management Service Uri
        public const string MELVOZA_SERVICE_DOCUMENT_MANAGEMENT_URI = "dm";
        // Melvoza Log Management Service Uri
        public const string MELVOZA_SERVICE_LOG_MANAGEMENT_URI = "lm";
        // Melvoza Orgnization Management Service Uri
        public const string MELVOZA_SERVICE_ORGNIZATION_MANAGEMENT_URI = "om";
        // Melvoza System Management Service Uri
        public const string MELVOZA_SERVICE_SYSTEM_MANAGEMENT_URI = "sm";

        #endregion


        #region MemberTypes

        //User
        public const int PERM_MEMBER_USER = 1;
        //Department
        public const int PERM_MEMBER_DEPARTMENT = 2;
        //Position
        public const int PERM_MEMBER_POSITION = 4;
        //UserGroup
        public const int PERM_MEMBER_USER_GROUP = 8;

        #endregion
        #region NotifyType        
        /// <summary>
        /// 通知方式_邮件- 1
        /// </summary>
        public const int NOTIFY_EMAIL = 1;
        /// <summary>
        /// 通知方式_短信- 2
        /// </summary>
        public const int NOTIFY_EMS = 2;
        /// <summary>
        /// 通知方式_WEB - 4
        /// </summary>
        public const int NOTIFY_WEB = 4;

        #endregion

        #region Content Safe

        /// <summary>
        /// A complete JSON object stored as one string. The backslash-quote escapes become plain
        /// double quotes at run time, so the text is valid JSON with three integer fields:
        /// upgradeReminderCycle 1, week 1 and upgradeReminderTime 15. Nothing in this class parses
        /// or checks it, so an edit has to keep it valid JSON with the same field names.
        /// </summary>
        public const string CONTENT_SOFE_UPGRADE_REMINDER = "{\"upgradeReminderCycle\":1,\"week\":1,\"upgradeReminderTime\":15 }";
        /// <summary>
        /// Six engine identifiers kept as plain strings. String == in C# is ordinal and
        /// case-sensitive, so "TA" and "ta" are different values, and a stored engine name matches
        /// a constant only when its spelling and case agree exactly.
        /// </summary>
        public const string CONTENT_SAFE_ENGINE_MELVOZA = "MelvoZa";
        public const string CONTENT_SAFE_ENGING_SDCK = "SDC";
        public const string CONTENT_SAFE_ENGING_QY = "QY";
        public const string CONTENT_SAFE_ENGING_DES = "DES";
        public const string CONTENT_SAFE_ENGING_SmartSec = "SmartSec";
        public const string CONTENT_SAFE_ENGING_TA = "TA";

        #endregion

        #region OnlineFiletype 暂时废弃但是编辑器没改用这个 兼容WEBOFFICE前

        /// <summary>
        /// Short type names written without a leading dot. Path.GetExtension returns the dot, so
        /// ".doc".TrimStart('.') gives "doc", which is the form these constants use. HTML is
        /// spelled out in four letters here, unlike the three-letter office names.
        /// </summary>
        public const string ONLINE_FILETYPE_WORD = "doc";
        public const string ONLINE_FILETYPE_EXCEL = "xls";
        public const string ONLINE_FILETYPE_PPT = "ppt";
        public const string ONLINE_FILETYPE_HTML = "html";
        #endregion

        #region 权限编辑用的对象类型
        /// <summary>
        /// Object-type tags for permission editing, as uppercase strings compared by exact text.
        /// They are a separate vocabulary from the int OBJECT_* codes further down; for example,
        /// "METATYPE" has no numeric counterpart there.
        /// </summary>
        public const string PERMISSION_OBJECTTYPE_METATYPE = "METATYPE";
        public const string PERMISSION_OBJECTTYPE_METAATTR = "METAATTR";
        public const string PERMISSION_OBJECTTYPE_FOLDEROFFLINE = "FOLDEROFFLINE";
        public const string PERMISSION_OBJECTTYPE_FILEOFFLINE = "FILEOFFLINE";
        public const string PERMISSION_OBJECTTYPE_SPEEDLIMIT = "SPEEDLIMIT";
        #endregion

        /// <summary>
        /// 下载有效时间 单位分钟
        /// </summary>
        public const int DOWNLOAD_EXPIRE = 10;

        #region Log Kind

        //登录日志
        public const int LOG_LOGIN = 1;
        //操作日志
        public const int LOG_OPERATION = 2;

        #endregion

        #region Archive Way

        //自动归档
        public const int ARCHIVE_AUTO = 1;
        //手动归档
        public const int ARCHIVE_MANUAL = 2;

        #endregion

        #region Archive Periods 

        //每周
        public const int ARCHIVE_PERODS_WEEK = 1;
        //每月
        public const int ARCHIVE_PERODS_MONTH = 2;
        //每天
        public const int ARCHIVE_PERODS_DAY = 3;
        //工作日
        public const int ARCHIVE_PERODS_WORK_DAY = 4;
        //每年
        public const int ARCHIVE_PERODS_YEAR = 5;
        //不重复
        public const int ARCHIVE_PERODS_NOREPEAT = 6;
        //设定时间
        public const int ARCHIVE_PERODS_TIME = 7;
        //可变
        public const int ARCHIVE_PERODS_VARIABLE = 10;
        #endregion

        #region FolderCFG Type
        /// <summary>
        /// 文件夹配置-自动生成编号
        /// </summary>
        public const int FOLDERCFG_TYPE_CODEGEN = 1;
        /// <summary>
        /// 文件夹配置-文件下载描述
        /// </summary>
        public const int FOLDERCFG_TYPE_DOWNLOADDESC = 2;
        /// <summary>
        /// 文件夹配置-外发模式
        /// </summary>
        public const int FOLDERCFG_TYPE_OUTWARDMODEL = 3;
        /// <summary>
        /// 文件夹配置-允许重名
        /// </summary>
        public const int FOLDERCFG_TYPE_REPEATEDNAME = 4;
        /// <summary>
        /// 文件夹配置-文档归档
        /// </summary>
        public const int FOLDERCFG_TYPE_ARCHIVE = 5;
        /// <summary>
        /// 文件夹配置-上传类型
        /// </summary>
        public const int FOLDERCFG_TYPE_UPLOADTYPE = 8;
        /// <summary>
        /// Outward-mode values are strings rather than ints. They sit beside
        /// FOLDERCFG_TYPE_OUTWARDMODEL (3), the folder-setting kind whose name they share. The
        /// folder-setting kinds themselves run 1 to 5 and then 8.
        /// </summary>
        public const string ONLINE_OUTWARDMODEL = "OnlineOut";
        public const string OFFLINE_OUTWARDMODEL = "OfflineOut";
        #endregion




        #region 全文索引数据

        /// <summary>
        /// 文件名索引
        /// </summary>
        public const int INDEX_TYPE_FILE = 1;
        /// <summary>
        /// 文件内容索引
        /// </summary>
        public const int INDEX_TYPE_FILECONTENT = 2;
        /// <summary>
        /// 文档属性索引
        /// </summary>
        public const int INDEX_TYPE_FOLDER = 3;
        /// <summary>
        /// 建立索引成功
        /// </summary>
        public const int INDEX_COMPLETE_TYPE = 1;
        /// <summary>
        /// 建立索引中
        /// </summary>
        public const int INDEX_UNCOMPLETE_TYPE = 2;
        /// <summary>
        /// 后台索引
        /// </summary>
        public const int INDEX_CONTENTNULL_TYPE = 3;
        /// <summary>
        /// 建立索引失败
        /// </summary>
        public const int INDEX_FAILED = 4;
        /// <summary>
        /// 不建立索引
        /// </summary>
        public const int INDEX_UNINDEX_TYPE = 5;
        /// <summary>
        /// 建立索引成功文件内容索引内容为空的文件
        /// </summary>
        public const int INDEX_INDEXCONTENTNULL_TYPE = 6;
        /// <summary>
        /// 新增
        /// </summary>
        public const int INDEX_ADD = 7;
        /// <summary>
        /// 修改
        /// </summary>
        public const int INDEX_UPDATE = 8;
        /// <summary>
        /// 删除
        /// </summary>
        public const int INDEX_DELETE = 9;
        /// <summary>
        /// 文件内容删除
        /// </summary>
        public const int INDEX_FILE_DELETE = 10;
        #endregion

        #region 同步服务地址
        /// <summary>
        /// Fixed http base addresses for the four sync services, each made of a host name and its
        /// own port, with no trailing slash. A relative path joined onto one of them has to supply
        /// its own leading '/'.
        /// </summary>
        public const string SYNC_REGION_SERVICE_URL = "http://regionsync:8081";
        public const string SYNC_UNION_SERVICE_URL = "http://unionsync:8082";
        /// <summary>
        /// 导入同步
        /// </summary>
        public const string SYNC_IMPORT_SERVICE_URL = "http://importsync:8001";

        /// <summary>
        /// 存储过渡
        /// </summary>
        public const string SYNC_STORAGE_TRANSFER_SERVICE_URL = "http://storagetransfer:8002";
        #endregion

        #region DataBace Type
        //未知
        public const int DB_TYPE_UNKNOWN = 0;
        //Sqlserver数据库
        public const int DB_TYPE_SQLSERVER = 1;
        //Oracle数据库
        public const int DB_TYPE_ORACLE = 2;
        //Mysql数据库
        public const int DB_TYPE_MYSQL = 3;
        #endregion
        #region 文件创建类型

        /// <summary>
        /// 系统创建
        /// </summary>
        public const int DOCUMENT_CREATE_TYPE_SYSTEM = 1;
        /// <summary>
        /// 用户创建
        /// </summary>
        public const int DOCUMENT_CREATE_TYPE_USER = 2;
        /// <summary>
        /// 官方OCR 自动生成的PDF
        /// </summary>
        public const int DOCUMENT_CREATE_TYPE_SYSTEM_OCR = 3;
        /// <summary>
        /// 全文档开启按钮- 4
        /// </summary>
        public const int DOCUMENT_CREATE_TYPE_WEBOFFICE = 4;
        /// <summary>
        /// 全文档开启按钮定时任务- 5
        /// </summary>
        public const int DOCUMENT_CREATE_TYPE_WEBOFFICE_TIMEDTASK = 5;
        /// <summary>
        /// 全文档开启按钮弹窗选择- 6
        /// </summary>
        public const int DOCUMENT_CREATE_TYPE_WEBOFFICE_EXITUPDATE = 6;
        /// <summary>
        /// 全文档开启退出回写 弹窗结束回写
        /// </summary>
        public const int DOCUMENT_CREATE_TYPE_WEBOFFICE_TASKEND = 7;
        #endregion

        #region OQS使用文档视图相关

        /// <summary>
        /// 文档视图自定
        /// </summary>
        public const int DOCVIEW_MODE_LISTID = -1;
        /// <summary>
        /// 文档视图自定
        /// </summary>
        public const string DOCVIEW_MODE_LIST = "List";
        /// <summary>
        /// 文档视图自定
        /// </summary>
        public const string DOCVIEW_MODE_LIST_CONFIG = "<InfoNames><Info><Name>basic:name</Name><Width>300</Width></Info><Info><Name>basic:code</Name><Width>130</Width></Info><Info><Name>basic:size</Name><Width>80</Width></Info><Info><Name>basic:creator</Name><Width>80</Width></Info><Info><Name>basic:editor</Name><Width>80</Width></Info><Info><Name>basic:modifyTime</Name><Width>130</Width></Info><Info><Name>basic:state</Name><Width>80</Width></Info><Info><Name>basic:version</Name><Width>140</Width></Info></InfoNames><SortInfoName>basic:name</SortInfoName><SortDesc>false</SortDesc><PageSize>20</PageSize><ViewMode>List</ViewMode>";
        /// <summary>
        /// 文档摘要
        /// </summary>
        public const int DOCVIEW_MODE_SUMMARYID = -2;
        /// <summary>
        /// 文档摘要
        /// </summary>
        public const string DOCVIEW_MODE_SUMMARY = "Summary";
        /// <summary>
        /// 文档摘要
        /// </summary>
        public const string DOCVIEW_MODE_SUMMARY_CONFIG = "<InfoNames><Info><Name>basic:name</Name><Width>300</Width></Info><Info><Name>basic:code</Name><Width>130</Width></Info><Info><Name>basic:size</Name><Width>80</Width></Info><Info><Name>basic:creator</Name><Width>80</Width></Info><Info><Name>basic:editor</Name><Width>80</Width></Info><Info><Name>basic:modifyTime</Name><Width>130</Width></Info><Info><Name>basic:state</Name><Width>80</Width></Info><Info><Name>basic:version</Name><Width>140</Width></Info></InfoNames><SortInfoName>basic:name</SortInfoName><SortDesc>false</SortDesc><PageSize>20</PageSize><ViewMode>Summary</ViewMode>";
        /// <summary>
        /// 文档缩略图
        /// </summary>
        public const int DOCVIEW_MODE_THUMBNAILID = -3;
        /// <summary>
        /// 文档缩略图
        /// </summary>
        public const string DOCVIEW_MODE_THUMBNAIL = "Thumbnail";
        /// <summary>
        /// 文档缩略图
        /// </summary>
        public const string DOCVIEW_MODE_THUMBNAIL_CONFIG = "<InfoNames><Info><Name>basic:name</Name><Width>300</Width></Info></InfoNames><SortInfoName>basic:name</SortInfoName><SortDesc>false</SortDesc><PageSize>20</PageSize><ViewMode>Thumbnail</ViewMode>";
        #endregion

        #region Error Code

        #region Melvoza

        #region General Error Code
        /// <summary>
        /// 操作成功- 0
        /// </summary>
        public const int ERROR_SUCCEEDED = 0;
        /// <summary>
        /// 未知错误- 1
        /// </summary>
        public const int ERROR_UNKNOWN = 1;
        /// <summary>
        /// 无法连接数据库- 2
        /// </summary>
        public const int ERROR_DATABASE = 2;
        /// <summary>
        /// 无法连接EDoc2知识管理系统服务- 3
        /// </summary>
        public const int ERROR_MELVOZA_SERVER_CONNECT = 3;
        /// <summary>
        /// 尚未登录，拒绝操作- 4
        /// </summary>
        public const int ERROR_DENIED_FOR_NOT_LOGIN = 4;
        // 没有足够的权限，拒绝操作
        public const int ERROR_DENIED_FOR_PERMISSION = 5;
        /// <summary>
        /// 没有足够的授权数量，拒绝操作
        /// </summary>
        public const int ERROR_DENIED_FOR_LICENSE = 6;
        /// <summary>
        /// 非法格式
        /// </summary>
        public const int ERROR_WRONG_FORMAT = 7;
        /// <summary>
        /// 超出下载上限
        /// </summary>
        public const int ERROR_LIMIT_DOWNLOADCOUNT = 8;
        /// <summary>
        /// 不存在
        /// </summary>
        public const int ERROR_NOT_FOUND = 9;
        // 禁止的无效字符
        /// <summary>
        /// 无效参数- 11
        /// </summary>
        public const int ERROR_INVAILD_CHARACTER = 11;
        /// <summary>
        /// 功能未实现- 12
        /// </summary>
        public const int ERROR_NOT_IMPLEMENTED = 12;

        /// <summary>
        /// 错误的执行周期
        /// </summary>
        public const int ERROR_WRONG_TimeCRon = 22;

        /// <summary>
        /// 错误是否插件
        /// </summary>
        public const int ERROR_WRONG_IsUsed = 23;

        /// <summary>
        /// 不支持的转换格式
        /// </summary>
        public const int ERROR_WRONG_NoFile = 24;

        /// <summary>
        /// 重复的计划
        /// </summary>
        public const int ERROR_WRONG_RepPlan = 25;

        /// <summary>
        /// 数据已存在
        /// </summary>
        public const int ERROR_DATA_EXISTS = 21;

        /// <summary>
        /// OA 交换文件策略错误码
        /// </summary>
        public const int ERROR_FTO = 5800;

        /// <summary>
        /// 存储服务错误码
        /// </summary>
        public const int ERROR_WRONG_STORAGESTRANSFER = 5801;
        #endregion

        #region InstanceMgr    
        /// <summary>
        /// Instance errors use base 100 with sub-codes 101 to 103. Most areas below follow the same
        /// layout, a base ending in 00 followed by its specific codes. Inside an area the base can
        /// be recovered arithmetically: 103 / 100 * 100 = 100.
        /// </summary>
        public const int ERROR_INSTANCE = 100;
        /// <summary>
        /// 实例不存在- 101
        /// </summary>
        public const int ERROR_INSTANCE_NOT_FOUND = 101;
        /// <summary>
        /// 实例名称与现有实例冲突- 102
        /// </summary>
        public const int ERROR_INSTANCE_NAME_EXISTED = 102;
        /// <summary>
        /// 实例已到期，无法使用- 103
        /// </summary>
        public const int ERROR_INSTANCE_EXPIRED = 103;
        #endregion

        #region User API
        /// <summary>
        /// User errors use base 200 with sub-codes 201 to 249. Declaration order does not follow
        /// value: 220 (ACCOUNT_LOGOFF) comes right after the base and ahead of 201. A free number
        /// is therefore found by searching the values, not by looking at the last line of the
        /// block.
        /// </summary>
        public const int ERROR_USER = 200;
        public const int ERROR_USER_ACCOUNT_LOGOFF = 220;
        public const int ERROR_USER_LOGIN_NAME_EXISTED = 201;
        public const int ERROR_USER_COUNT_LIMIT = 202;
        public const int ERROR_USER_NOT_FOUND = 203;
        public const int ERROR_USER_BLOCKED = 204;
        public const int ERROR_USER_WRONG_PASSWORD = 205;
        public const int ERROR_USER_PASSWORD_MANDARY = 206;
        public const int ERROR_USER_WRONG_PASSWORD_FORMAT = 207;
        public const int ERROR_USER_DEPT_UNSPECIFIED = 208;
        public const int ERROR_USER_ORIGINAL_PASSWORD_NOT_MATCHED = 209;
        public const int ERROR_USER_CODE_EXISTED = 210;
        public const int ERROR_USER_CAN_NOT_CHANGE_SYSTEM_USER = 211;
        public const int ERROR_USER_EXPIRED = 212;
        //登录数超出最大限制条数
        public const int ERROR_USER_SIGNED_IN_COUNT_LIMIT = 213;
        //账户不允许重复登录
        public const int ERROR_USER_RELOGIN_IS_NOALLOW = 214;
        //验证码错误
        public const int ERROR_USER_VALIDATEIMAGE_IS_WRONG = 215;
        //无法连接域
        public const int ERROR_USER_CANT_CONNECT_DOMAIN = 216;
        //登录IP地址被禁止
        public const int ERROR_USER_LOGIN_IPADDRESS_PROHIBITED = 217;
        //首次登录需修改密码
        public const int ERROR_USER_FIRSTLOGIN_MODIFY_PWSSWORD = 218;
        //密码已过期
        public const int ERROR_USER_PWSSWORD_EXPIRED = 219;
        //通过邮箱找回密码的错误
        public const int ERROR_USER_EMAIL_REPEAT = 221;
        //系统默认密码
        public const int ERROR_USER_SYSTEMDEFAULT_PWSSWORD = 222;
        //系统默认安全问题
        public const int ERROR_USER_SYSTEMDEFAULT_SECRET = 223;
        //页面禁止登录
        public const int ERROR_USER_FORBID_LOGING = 224;
        //手机号重复
        public const int ERROR_USER_MOBILE_REPEAT = 225;
        //长度不合法
        public const int ERROR_USER_PWSSWORD_LengthInvalid = 226;
        //复杂度不合法
        public const int ERROR_USER_PWSSWORD_ComplexInvalid = 227;
        //用户已存在
        public const int ERROR_USER_ALREADYEXIST = 228;
        public const int ERROR_USER_PASSWORD_REPEAT = 229;
        //谷歌动态密码验证- 230
        public const int ERROR_USER_GOOGLEAUTHENTI = 230;
        //谷歌密钥无效- 231
        public const int ERROR_USER_GOOGLEAUTHENTI_WRONG = 231;
        //动态验证码为空的时候修改用户- 232
        public const int ERROR_USER_GOOGLENEED_VERIFICATION_CODE = 232;
        //输入错误- 233
        public const int ERROR_USER_SMSCODE = 233;
        //此用户未绑定手机- 234
        public const int ERROR_USER_NOT_BINDMOBILE = 234;
        //手机绑定时验证码错误- 235
        public const int ERROR_USER_SMSKEYERROR = 235;
        //短信发送失败- 236
        public const int ERROR_USER_SMSSENDERROR = 236;
        //用户当前锁定时间限制登录时间- 237
        public const int ERROR_USER_BLOCKED_TIMER = 237;
        //认证设备绑定设备判定- 238
        public const int ERROR_USER_BINGD_DEVICE = 238;
        //用户已经存在- 239
        public const int ERROR_USER_THIRDPARTY_REPEAT = 239;
        //账号已经存在- 240
        public const int ERROR_USER_ACCOUNT_REPEAT = 240;
        public const int ERROR_USER_ACCOUNT_EXTEND = 241;
        //实习部门 兼职：非实习部门 正职： [实习部门]
        public const int ERROR_USER_MASTER_POSITION_ERROR = 242;
        //实习部门 兼职身份不能兼职到[实习部门- 243
        public const int ERROR_USER_NOT_MASTER_POSITION = 243;
        //用户编号重复，请修改后重新保存- 244
        public const int ERROR_USER_INTEGRATE_CODE_ERROR = 244;
        //域控账号重复，请修改后重新保存- 245
        public const int ERROR_USER_INTEGRATE_ACCOUNT_ERROR = 245;
        /// <summary>
        /// 外发接口错误：请检查服务器配置是否正确或网络是否正常：Service unitinvoke error!- 246
        /// </summary>
        public const int ERROR_USER_INTEGRATE_SEVICES_ERROR = 246;
        /// <summary>
        /// 247 to 249 close the user block. 249 is the highest value declared in the 200 range, and
        /// the department block starts at 300.
        /// </summary>
        public const int ERROR_USER_INWRITER_PERMISSION_COUNT_ERROR = 247;
        public const int ERROR_USER_INWRITER_FIRST_ERROR = 248;
        public const int ERROR_USER_INWRITER_END = 249;
        #endregion

        #region DeptMgr API
        /// <summary>
        /// Department errors use base 300 with sub-codes 301 to 310, declared in order and without
        /// gaps.
        /// </summary>
        public const int ERROR_DEPT = 300;
        /// <summary>
        /// 部门不存在- 301
        /// </summary>
        public const int ERROR_DEPT_NOT_FOUND = 301;
        /// <summary>
        /// 部门名称不能与现有部门名称相同- 302
        /// </summary>
        public const int ERROR_DEPT_NAME_EXISTED = 302;
        /// <summary>
        /// 部门编码不能与现有部门编码相同- 303
        /// </summary>
        public const int ERROR_DEPT_CODE_EXISTED = 303;
        /// <summary>
        /// 上级部门不存在- 304
        /// </summary>
        public const int ERROR_DEPT_PARENT_DEPT_NOT_FOUND = 304;
        /// <summary>
        /// 部门已有用户，无法修改或删除- 305
        /// </summary>
        public const int ERROR_DEPT_USER_EXISTED = 305;
        /// <summary>
        /// 部门存在下级部门，无法删除- 306
        /// </summary>
        public const int ERROR_DEPT_HAS_SUB_DEPT = 306;
        /// <summary>
        /// 不可改变顶级部门的上级部门- 307
        /// </summary>
        public const int ERROR_DEPT_CANNOT_CHANGE_PARENT_OF_TOP_DEPT = 307;
        /// <summary>
        /// 第三方部门不可重复- 308
        /// </summary>
        public const int ERROR_DEPT_THIRDPARTID_EXISTED = 308;
        /// <summary>
        /// 未指定部门名称- 309
        /// </summary>
        public const int ERROR_DEPT_NAME_NULL = 309;
        /// <summary>
        /// 无法将上级部门改为其自身或其下属部门，请重新选择- 310
        /// </summary>
        public const int ERROR_DEPT_PARENT_DEPT_IS_CHILD = 310;
        #endregion

        #region PositionMgr API
        /// <summary>
        /// Position errors use base 400 with 401 to 415. 406 is named
        /// ERROR_USER_ALREADY_IN_POSITION yet sits in this block, so group membership follows the
        /// number, not the name prefix.
        /// </summary>
        public const int ERROR_POSITION = 400;
        /// <summary>
        /// 岗位不存在- 401
        /// </summary>
        public const int ERROR_POSITION_NOT_FOUND = 401;
        /// <summary>
        /// 岗位名称不可与现有岗位名称重复- 402
        /// </summary>
        public const int ERROR_POSITION_NAME_EXISTED = 402;
        /// <summary>
        /// 岗位编码不可与现有岗位编码重复- 403
        /// </summary>
        public const int ERROR_POSITION_CODE_EXISTED = 403;
        /// <summary>
        /// 部门未指定- 404
        /// </summary>
        public const int ERROR_POSITION_DEPT_UNSPECIFIED = 404;
        /// <summary>
        /// 部门已有岗位- 405
        /// </summary>
        public const int ERROR_POSITION_ALREADY_IN_DEPT = 405;
        /// <summary>
        /// 用户已经关联到其他岗位，用户不能兼多个岗位- 406
        /// </summary>
        public const int ERROR_USER_ALREADY_IN_POSITION = 406;
        /// <summary>
        /// 岗位已被其他用户占有，无法将任一用户添加到该岗上
        /// </summary>
        public const int ERROR_POSITION_ALREADY_ASSIGNED_TO_USER = 407;
        /// <summary>
        /// 岗位不属于指定部门，无法删除用户和岗位之间的关系- 408
        /// </summary>
        public const int ERROR_POSITION_NOT_IN_DEPT = 408;
        /// <summary>
        /// 不可变更顶级岗位- 409
        /// </summary>
        public const int ERROR_POSITION_TOP_POSITION = 409;
        /// <summary>
        /// 父节点不存在- 410
        /// </summary>
        public const int ERROR_POSITION_PARENT_NOT_FOUND = 410;
        /// <summary>
        /// 不能修改主管岗位属性- 411
        /// </summary>
        public const int ERROR_POSITION_MANAGER_POSITION = 411;
        /// <summary>
        /// 岗位上级不存在- 412
        /// </summary>
        public const int ERROR_POSITION_PARENTPOSITION_NOT_FOUND = 412;
        /// <summary>
        /// 岗位名称为空- 413
        /// </summary>
        public const int ERROR_POSITION_NAME_NULL = 413;
        /// <summary>
        /// 上级岗位不能为其自身或下属岗位- 414
        /// </summary>
        public const int ERROR_POSITION_PARENTPOSITION_IS_CHILD = 414;
        /// <summary>
        /// 第三方岗位不可重复- 415
        /// </summary>
        public const int ERROR_POSITION_THIRDPARTID_EXISTED = 415;
        #endregion

        #region User Group API
        /// <summary>
        /// User-group errors use base 500 with sub-codes 501 to 506. 505's summary contains a
        /// {userName} placeholder for the text shown to a user, not for the code.
        /// </summary>
        public const int ERROR_USER_GROUP = 500;
        /// <summary>
        /// 用户组不存在- 501
        /// </summary>
        public const int ERROR_USER_GROUP_NOT_FOUND = 501;
        /// <summary>
        /// 用户组名称重复- 502
        /// </summary>
        public const int ERROR_USER_GROUP_NAME_EXISTED = 502;
        /// <summary>
        /// 用户组编码重复- 503
        /// </summary>
        public const int ERROR_USER_GROUP_CODE_EXISTED = 503;
        /// <summary>
        /// 父用户组未指定- 504
        /// </summary>
        public const int ERROR_USER_GROUP_PARENT_UNSPECIFIED = 504;
        /// <summary>
        /// 用户名{userName}已加入用户组，无法重复加入相同用户组- 505
        /// </summary>
        public const int ERROR_USER_ALREADY_IN_GROUP = 505;
        /// <summary>
        /// 不可设置当前用户或其下属子用户组为自身或自身的下属子用户组的上级- 506
        /// </summary>
        public const int ERROR_USER_GROUP_ISITS_PARENTGOURP = 506;
        #endregion

        #region File API
        /// <summary>
        /// File errors use base 600 with sub-codes 601 to 680. The values are not contiguous: after
        /// 636 the next is 650, and after 655 the next is 661. 603 and 604 correspond to the
        /// MAX_TAG_COUNT (20) and MAX_TAG_LENGTH (50) limits near the top of the class.
        /// </summary>
        public const int ERROR_FILE = 600;
        /// <summary>
        /// 文件不存在- 601
        /// </summary>
        public const int ERROR_FILE_NOT_FOUND = 601;
        /// <summary>
        /// 用户文件密级不可使低于系统文件密级- 602
        /// </summary>
        public const int ERROR_FILE_USERGRADE_EXISTED = 602;
        /// <summary>
        /// 标签太多- 603
        /// </summary>
        public const int ERROR_FILE_TAG_TOOMANY = 603;
        /// <summary>
        /// 单个标签过长，请调整为50以内- 604
        /// </summary>
        public const int ERROR_FILE_ONETAG_TOOLONG = 604;
        /// <summary>
        /// 本地物理文件不存在- 605
        /// </summary>
        public const int ERROR_PHYSICAL_FILE_NOT_FOUND = 605;
        /// <summary>
        /// 文件未完成- 606
        /// </summary>
        public const int ERROR_FILE_COMPLETED = 606;
        /// <summary>
        /// 无法复制物理文件- 607
        /// </summary>
        public const int ERROR_FILE_PHYSICAL_COPY = 607;
        /// <summary>
        /// 附件不存在- 608
        /// </summary>
        public const int ERROR_FILE_ATTACHMENT_NOT_FOUND = 608;
        /// <summary>
        /// 无法移动物理文件- 609
        /// </summary>
        public const int ERROR_FILE_PHYSICAL_MOVE = 609;
        /// <summary>
        /// 文件名在目标文件夹中重复- 610
        /// </summary>
        public const int ERROR_FILE_NAME_DUPLICATED = 610;
        /// <summary>
        /// 严禁上传的文件类型- 611
        /// </summary>
        public const int ERROR_FILE_EXTENSION_FORBIDDEN = 611;
        /// <summary>
        /// 空间容量不足- 612
        /// </summary>
        public const int ERROR_FILE_SPACE_NOT_ENOUGH = 612;
        /// <summary>
        /// 文件锁定或打开无法删除- 613
        /// </summary>
        public const int ERROR_PHYSICAL_FILE_ACCESS_DENIED = 613;

        /// <summary>
        /// 文件预览下载异常- 614
        /// </summary>
        public const int ERROR_FILE_DOWNLOAD_EXCEPTION = 614;

        /// <summary>
        /// 文件编辑异常- 615
        /// </summary>
        public const int ERROR_FILE_EXTEDIT_EXCEPTION = 615;

        /// <summary>
        /// 在线编辑时文件已被删除- 616
        /// </summary>
        public const int ERROR_FILE_EXPIRED = 616;

        /// <summary>
        /// 文件过大- 617
        /// </summary>
        public const int ERROR_FILE_SIZE_EXCEED = 617;

        /// <summary>
        /// 文件超过最大存储空间- 618
        /// </summary>
        public const int ERROR_FILE_SIZE_EXCEED_MAXSPACE = 618;

        /// <summary>
        /// 文件超过最大文件大小- 619
        /// </summary>
        public const int ERROR_FILE_SIZE_EXCEED_MAXFILESIZE = 619;

        /// <summary>
        /// 文件所属文件夹智能安全模块未开启- 620
        /// </summary>
        public const int ERROR_FILE_SECURITY_MDL_NOT_ENABLED = 620;

        /// <summary>
        /// 文件所属文件夹智能安全功能未开启- 621
        /// </summary>
        public const int ERROR_FILE_PFLD_SEC_NOT_ENABLED = 621;

        /// <summary>
        /// 文件解密失败- 622
        /// </summary>
        public const int ERROR_FILE_WRONG_CRYPT_KEY = 622;

        /// <summary>
        /// 文件不可编辑- 623
        /// </summary>
        public const int ERROR_FILE_NOT_EXTEDIT = 623;

        /// <summary>
        /// 文件GUID已存在- 624
        /// </summary>
        public const int ERROR_FILE_GUID_EXISTS = 624;

        /// <summary>
        /// 文件名已存在- 625
        /// </summary>
        public const int ERROR_FILE_NAME_GLOBAL_DUPLICATED = 625;

        /// <summary>
        /// 授权编码文件密级高于用户密级- 626
        /// </summary>
        public const int ERROR_FILE_SEC_NOT_PEMISSION = 626;

        /// <summary>
        /// 智能制度不可在线编辑- 627
        /// </summary>
        public const int ERROR_ISO_FILE_NOT_EXTEDIT = 627;

        /// <summary>
        /// 智能制度目录不可复制- 628
        /// </summary>
        public const int ERROR_ISO_FOLDER_NOT_PASTEMOVE = 628;
        /// <summary>
        /// 文件所属文件夹智能安全文件签出数超过预警- 629
        /// </summary>
        public const int ERROR_FILE_Alert_Number = 629;
        /// <summary>
        /// MD5码为空- 630
        /// </summary>
        public const int ERROR_FILE_MD5_EMPTY = 630;

        /// <summary>
        /// 文件总大小超过限制- 631
        /// </summary>
        public const int ERROR_FILE_DOWNLOAD_SIZE_OVERRUN = 631;

        /// <summary>
        /// 文件总数超过限制- 632
        /// </summary>
        public const int ERROR_FILE_DOWNLOAD_COUNT_OVERRUN = 632;

        /// <summary>
        /// 文件名称或目标路径不合法- 633
        /// </summary>
        public const int ERROR_FILE_DOWNLOAD_HASH_INVALID = 633;

        /// <summary>
        /// 不支持跨中心下载- 634
        /// </summary>
        public const int ERROR_FILE_DOWNLOAD_DIFF_REGION = 634;

        /// <summary>
        /// 文件上传中下载失败- 635
        /// </summary>
        public const int ERROR_FILE_DOWNLOAD_STATE_UPLOADING = 635;

        /// <summary>
        /// 快捷方式不支持下载- 636
        /// </summary>
        public const int ERROR_FILE_DOWNLOAD_SHORTCUT = 636;
        /// <summary>
        /// 文件大小异常- 650
        /// </summary>
        public const int ERROR_FILE_FILEREALSIZE_ERROR = 650;

        /// <summary>
        /// 文件最新版本号和文件大小对应关系异常- 651
        /// </summary>
        public const int ERROR_FILE_FILECURVERNUMSTR_ERROR = 651;

        /// <summary>
        /// 文件正在上传时被删除- 652
        /// </summary>
        public const int ERROR_FILE_DELETED_WHEN_UPLOADING = 652;
        /// <summary>
        /// 内部服务请求返回错误码：知识文件加密准备中，请下载后再解密- 653
        /// </summary>
        public const int ERROR_FILE_TOENCRYPTED_NODOWNLOAD = 653;
        /// <summary>
        /// 内部服务请求返回错误码：知识文件加密中，请下载后再解密- 654
        /// </summary>
        public const int ERROR_FILE_ENCRYPTFILE_NODECRYPT_NODOWNLOAD = 654;
        /// <summary>
        /// 内部服务请求返回错误码：知识文件解密异常- 655
        /// </summary>
        public const int ERROR_FILE_DECRYPTFAILED_NODOWNLOAD = 655;

        /// <summary>
        /// Sixteen consecutive codes, 661 to 676, still inside the 600 file block (676 / 100 = 6).
        /// Their names cover format, corruption, password and page-loading failures.
        /// </summary>
        public const int ERROR_UNSUPPORTEDFILEFORMAT = 661;
        public const int ERROR_FILECORRUPTED = 662;
        public const int ERROR_FILEREAD = 663;
        public const int ERROR_INVAILDFILETYPE = 664;
        public const int ERROR_UNSUPPORTEDSTREAM = 665;
        public const int ERROR_INVALIDPASSWORD = 666;
        public const int ERROR_CANNOTFINDLICENSE = 667;
        public const int ERROR_FILEOPEN = 668;
        public const int ERROR_FILETYPENULL = 669;
        public const int ERROR_PROCESSFILEEXISTS = 670;
        public const int ERROR_PROCESSCALLFAILED = 671;
        public const int ERROR_INCORRECTPASSWORD = 672;
        public const int ERROR_ALLPAGELOADOVER = 673;
        public const int ERROR_FILENOTEXISTSINMDB = 674;
        public const int ERROR_REQUESTPAGENOTEXISTS = 675;
        public const int ERROR_UNDO_CREATE_FILE_ERROR = 676;

        /// <summary>
        /// 文件FileId与文件路径不匹配- 677
        /// </summary> 
        public const int ERROR_FILEID_FILEPATH_MISMATCH = 677;
        /// <summary>
        /// 指定客户端获取指定下载版本的下载信息失败- 678
        /// </summary> 
        public const int ERROR_FILE_DOWNLOAD_TARGETVERSION_FAIL = 678;

        /// <summary>
        /// 获取指定下载版本的差异包下载信息失败- 679
        /// </summary> 
        public const int ERROR_FILE_DOWNLOAD_DIFFFILE_FAIL = 679;

        /// <summary>
        /// 文件名长度超过限制- 680
        /// </summary> 
        public const int ERROR_FILE_WRONG_LENGTH = 680;
        #endregion

        #region Temp File API
        /// <summary>
        /// Temporary-file errors sit at 4400, far from the 600 file block. 4401 is the only
        /// sub-code.
        /// </summary>
        public const int ERROR_TEMP_FILE = 4400;
        /// <summary>
        /// 临时文件不存在- 4401
        /// </summary>
        public const int ERROR_TEMP_FILE_NOT_FOUND = 4401;
        #endregion

        #region FileVersion API
        /// <summary>
        /// File-version errors use base 700 with sub-codes 701 to 728. From 722 onward the names
        /// begin with EEEOR rather than ERROR, so a text search for the ERROR_FILE_VERSION prefix
        /// finds none of those seven codes.
        /// </summary>
        public const int ERROR_FILE_VERSION = 700;
        /// <summary>
        /// 指定的历史版本不存在- 701
        /// </summary>
        public const int ERROR_FILE_VERSION_NOT_FOUND = 701;

        /// <summary>
        /// 文件未检出，无法撤销检出- 702
        /// </summary>
        public const int ERROR_FILE_VERSION_UNDOCHECKEDOUT = 702;

        /// <summary>
        /// 文件没有最新版本- 703
        /// </summary>
        public const int ERROR_FILE_VERSION_LAST_NOT_FOUND = 703;

        /// <summary>
        /// 文件未检出- 704
        /// </summary>
        public const int ERROR_FILE_VERSION_NOT_CHECKEDOUT = 704;

        /// <summary>
        /// 文件的主版本已经锁定，无法进行覆盖操作- 705
        /// </summary>
        public const int ERROR_FILE_VERSION_NOT_OVERLAY = 705;

        /// <summary>
        /// 主版本不可创建其他主版本- 706
        /// </summary>
        public const int ERROR_FILE_VERSION_VERCOUNT = 706;

        /// <summary>
        /// 文件的子版本不可再创建子版本- 707
        /// </summary>
        public const int ERROR_FILE_VERSION_SUBVERCOUNT = 707;

        /// <summary>
        /// 文件已检出，无法再次检出- 708
        /// </summary>
        public const int ERROR_FILE_VERSION_CHECKEDOUT = 708;

        /// <summary>
        /// 当前用户不是文件的所有者，无法执行检入覆盖操作- 709
        /// </summary>
        public const int ERROR_FILE_VERSION_OWENERCHECKEDOUT = 709;
        /// <summary>
        /// 其他用户已控制当前文件，当前用户无法创建版本- 710
        /// </summary>
        public const int ERROR_FILE_VERSION_OWENERCHECKEDOUTCREATE = 710;

        /// <summary>
        /// 不可以删除当前节点- 711
        /// </summary>
        public const int ERROR_FILE_VERSION_NOTCANDELETECURVERSION = 711;
        /// <summary>
        /// 创建版本异常- 712
        /// </summary>
        public const int ERROR_FILE_VERSION_CREATE = 712;
        /// <summary>
        /// 文件的最新版本不是子版本无法创建子版本- 713
        /// </summary>
        public const int ERROR_FILE_VERSION_LAST_NOT_SUB_VERSION = 713;
        /// <summary>
        /// 文件类型不一致无法覆盖创建版本，请使用真实扩展名覆盖- 714
        /// </summary>
        public const int ERROR_FILE_VERSION_VESIONTYPE_NOTSAME = 714;
        /// <summary>
        /// 指定的前版本不存在- 715
        /// </summary>
        public const int ERROR_FILE_VERSION_PREVVERSION_NOT_FOUND = 715;

        /// <summary>
        /// 不能删除仅有的一个版本- 716
        /// </summary>
        public const int ERROR_FILE_VERSION_NOT_DELETE_ONLYONE = 716;

        /// <summary>
        /// 已锁定的主版本无法上传覆盖锁定的主版本- 717
        /// </summary>
        public const int ERROR_FILE_VERSION_NOT_CAN_OVERLAY_MAINVER = 717;

        /// <summary>
        /// 无法上传覆盖其他用户检出的文件- 718
        /// </summary>
        public const int ERROR_FILE_VERSION_NOT_CAN_OVERLAY_VER = 718;

        /// <summary>
        /// 当前版本没有可用于生成差异的原始文件，无法上传覆盖或新建子版本- 719
        /// </summary>
        public const int ERROR_FILE_VERSION_XD3_INVALID_INPUT = 719;

        /// <summary>
        /// 该文件历史版本不能使用回滚现有版本功能；- 720
        /// </summary>
        public const int ERROR_FILE_VERSION_CAN_NOT_ROLLBACK = 720;

        /// <summary>
        /// 文件编辑未锁定- 721
        /// </summary>
        public const int ERROR_FILE_VERSION_EDIT_NOT_LOCK = 721;
        /// <summary>
        /// 请求的文件对象设置了自动锁定模式，无法手工执行检出操作- 722
        /// </summary>
        public const int EEEOR_FILE_AUTOMATIC_LOCK_OFF = 722;
        /// <summary>
        /// 文件编辑中无法重命名- 723
        /// </summary>
        public const int EEEOR_FILE_VERSION_EDIT_NOTCAN_RENAME = 723;
        /// <summary>
        /// 文件编辑中无法移动
        /// </summary>
        public const int EEEOR_FILE_VERSION_EDIT_NOTCAN_MOVE = 724;
        /// <summary>
        /// 文件编辑中无法删除
        /// </summary>
        public const int EEEOR_FILE_VERSION_EDIT_NOTCAN_DELETE = 725;
        /// <summary>
        /// 文件在线编辑中无法重命名- 726
        /// </summary>
        public const int EEEOR_FILE_VERSION_ONLINE_EDIT_NOTCAN_RENAME = 726;
        /// <summary>
        /// 文件在线编辑中无法移动- 727
        /// </summary>
        public const int EEEOR_FILE_VERSION_ONLINE_EDIT_NOTCAN_MOVE = 727;
        /// <summary>
        /// 文件在线编辑中无法删除- 728
        /// </summary>
        public const int EEEOR_FILE_VERSION_ONLINE_EDIT_NOTCAN_DELETE = 728;

        #endregion

        #region Meta API
        /// <summary>
        /// Metadata errors use base 1100 with 1101 to 1113. The block is declared before the 800
        /// folder block, so source order does not follow value across areas.
        /// </summary>
        public const int ERROR_META = 1100;
        /// <summary>
        /// 已经存在对象关联的元数据类型- 1101
        /// </summary>
        public const int ERROR_META_EXIST_OBJECT_META = 1101;
        /// <summary>
        /// 连接Web服务失败，无法加载列表- 1102
        /// </summary>
        public const int ERROR_META_CONNECT_WEBSERVICE = 1102;
        /// <summary>
        /// 自定义属性值不可为空- 1103
        /// </summary>
        public const int ERROR_META_ATTRVALUE_NOT_NULL = 1103;
        /// <summary>
        /// 不支持引用类型或复杂类型的基类- 1104
        /// </summary>
        public const int ERROR_META_NOT_CAN_BASETYPE = 1104;
        /// <summary>
        /// 自定属性不存在- 1105
        /// </summary>
        public const int ERROR_META_ATTR_NOT_FOUND = 1105;
        /// <summary>
        /// 没有查看元数据类型权限- 1106
        /// </summary>
        public const int ERROR_META_TYPE_NO_VIEW_PERM = 1106;
        /// <summary>
        /// 没有编辑元数据类型权限- 1107
        /// </summary>
        public const int ERROR_META_TYPE_NO_EDIT_PERM = 1107;
        /// <summary>
        /// 没有查看元数据属性权限- 1108
        /// </summary>
        public const int ERROR_META_ATTR_NO_VIEW_PERM = 1108;
        /// <summary>
        /// 没有编辑元数据属性权限- 1109
        /// </summary>
        public const int ERROR_META_ATTR_NO_EIDT_PERM = 1109;
        /// <summary>
        /// 元数据类型名称已存在- 1110
        /// </summary>
        public const int ERROR_META_TYPE_NAME_EXIST = 1110;
        /// <summary>
        /// 元数据类型编码已存在- 1111
        /// </summary>
        public const int ERROR_META_TYPE_CODE_EXIST = 1111;
        /// <summary>
        /// 属性编码已存在- 1112
        /// </summary>
        public const int ERROR_META_ATTR_CODE_EXIST = 1112;
        /// <summary>
        /// 属性名称已存在- 1113
        /// </summary>
        public const int ERROR_META_ATTR_NAME_EXISTS = 1113;
        #endregion

        #region Folder API
        /// <summary>
        /// Folder errors use base 800 with sub-codes 801 to 820. Each value is one more than the
        /// one declared before it.
        /// </summary>
        public const int ERROR_FOLDER = 800;
        /// <summary>
        /// 文件夹不存在- 801
        /// </summary>
        public const int ERROR_FOLDER_NOT_FOUND = 801;
        /// <summary>
        /// 文件夹名称不可为空- 802
        /// </summary>
        public const int ERROR_FOLDER_NAME_EMPTY = 802;

        /// <summary>
        /// Two declarations, 803 and 804, share one line. Both are ordinary public consts, the same
        /// as if each had its own line.
        /// </summary>
        public const int ERROR_FOLDER_PARENT_NOT_FOUND = 803; public const int ERROR_FOLDER_SUBSCR_MEMBER_EXIST = 804;


        public const int ERROR_FOLDER_ALERT_SIZE_INVALID = 805;

        public const int ERROR_FOLDER_NAME_DUPLICATED = 806;

        public const int ERROR_FOLDER_VER_NOT_FOUND = 807;

        public const int ERROR_FOLDER_SPACE_NOT_ENOUGH = 808;

        public const int ERROR_FOLDER_MAXSIZE_LESS_THAN_USED = 809;

        public const int ERROR_FOLDER_MAXSIZE_LARGER_THAN_AVAILABLE = 810;

        public const int ERROR_FOLDER_VER_CREATE = 811;

        public const int ERROR_FOLDER_CONTAINS_SUBENTRIES = 812;

        public const int ERROR_FOLDER_WF_CONTAINS_FILEORFOLDER = 813;

        /// <summary>
        /// 814 is the only folder error whose name carries the FOLDERCFG prefix used by the
        /// folder-setting kinds, such as FOLDERCFG_TYPE_REPEATEDNAME (4).
        /// </summary>
        public const int ERROR_FOLDERCFG_REPEATED_FILENAME_FORBIDDEN_OUTSIDE = 814;

        public const int ERROR_FOLDER_WRONG_FORMAT = 815;

        public const int ERROR_FOLDER_DENIED_CREATE_PERMISSION = 816;

        public const int ERROR_FOLDER_CREATE = 817;
        public const int ERROR_FOLDER_WF_CONTAINS_DOCCONTROL = 818;
        /// <summary>
        /// 文件夹FolderId与文件夹路径不匹配- 819
        /// </summary>
        public const int ERROR_FOLDERID_FOLDERPATH_MISMATCH = 819;
        /// <summary>
        /// 文件夹名路径长度超过限制- 820
        /// </summary>
        public const int ERROR_FOLDER_WRONG_LENGTH = 820;
        #endregion

        #region Storage API
        /// <summary>
        /// Storage errors use base 900 followed by 901 to 927 with no gaps, so the next free
        /// storage code is 928.
        /// </summary>
        public const int ERROR_STORAGE = 900;
        public const int ERROR_STORAGE_AREA_EXISTED = 901;
        public const int ERROR_STORAGE_NOT_FOUND = 902;
        public const int ERROR_STORAGE_NAME_EMPTY = 903;
        public const int ERROR_STORAGE_AREA_ALREADY_BOUND = 904;
        public const int ERROR_STORAGE_SPACE_NOT_ENOUGH = 905;
        public const int ERROR_STORAGE_FOLDER_NOT_BOUND = 906;
        public const int ERROR_STORAGE_DIRECTORY_NOT_MATCHED = 907;
        public const int ERROR_STORAGE_DIRECTORY_NOT_FOUND = 908;
        public const int ERROR_STORAGE_AREA_NOT_FOUND = 909;
        public const int ERROR_STORAGE_SERVER_NOT_FOUND = 910;
        public const int ERROR_STORAGE_AREA_CONFIG_NOT_FOUND = 911;
        public const int ERROR_STORAGE_AREA_IN_USE = 912;
        public const int ERROR_STORAGE_DIRECTORY_IN_USE = 913;
        public const int ERROR_STORAGE_SERVER_IN_USE = 914;
        public const int ERROR_STORAGE_AREA_HAS_DIRECTORY = 915;
        public const int ERROR_STORAGE_FOLDER_ALREADY_BOUND = 916;
        /// <summary>
        /// The 503 in this name is not its value. The code is 917 and belongs to the 900 storage
        /// block like its neighbours, so it is not an HTTP status number.
        /// </summary>
        public const int ERROR_STORAGE_503 = 917;

        /// <summary>
        /// 存储服务器名称重名
        /// </summary>
        public const int ERROR_STORAGE_SERVER_NAME_EXISTS = 918;

        /// <summary>
        /// 存储服务器地址和目录路径重名
        /// </summary>
        public const int ERROR_STORAGE_SERVER_ADDRESS_DIRPATH_EXISTS = 919;

        /// <summary>
        /// 存储目录初始化错误，无法访问路径
        /// </summary>
        public const int ERROR_STORAGE_INIT_ERROR = 920;

        /// <summary>
        /// 存储目录未启用
        /// </summary>
        public const int ERROR_STORAGE_DISABLED = 921;

        /// <summary>
        /// 获取空间大小错误
        /// </summary>
        public const int ERROR_STORAGE_GET_SPACE_ERROR = 922;
        /// <summary>
        /// 存储空间已满
        /// </summary>
        public const int ERROR_STORAGE_NO_SPACE = 923;
        /// <summary>
        /// 预留空间剩余无法创建记录
        /// </summary>
        public const int ERROR_STORAGE_RESERVED_SPACE = 924;
        /// <summary>
        /// 只读状态不能跳转主只读状态
        /// </summary>
        public const int ERROR_STORAGE_NOT_SWITCH_READWRITE = 925;
        /// <summary>
        /// 已存在无法重复挂载
        /// </summary>
        public const int ERROR_STORAGE_MOUNT_FAIL = 926;
        /// <summary>
        /// 存储未连接，不支持写入
        /// </summary>
        public const int ERROR_STORAGE_NOT_CONNECT = 927;

        #endregion

        #region Publish API
        /// <summary>
        /// Publish errors use base 1000 with sub-codes 1001 and 1002.
        /// </summary>
        public const int ERROR_PUBLISH = 1000;
        /// <summary>
        /// 文件已经发布过- 1001
        /// </summary>
        public const int ERROR_PUBLISH_ALREADY_PUBLISHED = 1001;
        /// <summary>
        /// 该发布占位数据不存在（无法判断该线路是否已经占线）- 1002
        /// </summary>
        public const int ERROR_PUBLISH_NOT_FOUND = 1002;
        #endregion

        #region Icon Type API

        /// <summary>
        /// Icon-type errors use base 1200, with 1201 for a duplicate name and 1202 for an entry
        /// that is not there to delete. The file-type block (1300) and the file-template block
        /// (1400) below follow this same two-code pattern at +01 and +02.
        /// </summary>
        public const int ERROR_ICON_TYPE = 1200;
        /// <summary>
        /// 图标名称与现有图标名称重复- 1201
        /// </summary>
        public const int ERROR_ICON_TYPE_EXISTED = 1201;
        /// <summary>
        /// 需要删除的图标配置不存在- 1202
        /// </summary>
        public const int ERROR_ICON_TYPE_NOT_EXISTS = 1202;

        #endregion

        #region File Type API

        public const int ERROR_FILE_TYPE = 1300;
        /// <summary>
        /// 文件类型名称与现有文件类型名称重复- 1301
        /// </summary>
        public const int ERROR_FILE_TYPE_EXISTED = 1301;
        /// <summary>
        /// 需要删除的文件类型配置不存在- 1302
        /// </summary>
        public const int ERROR_FILE_TYPE_NOT_EXISTS = 1302;

        #endregion

        #region File Template API

        public const int ERROR_FILE_TEMPLATE = 1400;
        /// <summary>
        /// 文件模板名称与现有文件模板名称重复- 1401
        /// </summary>
        public const int ERROR_FILE_TEMPLATE_EXISTED = 1401;
        /// <summary>
        /// 需要删除的文件模板配置不存在- 1402
        /// </summary>
        public const int ERROR_FILE_TEMPLATE_NOT_EXISTS = 1402;
        #endregion

        #region Organization Permission API

        /// <summary>
        /// Organization-permission errors sit at 5200, apart from the low hundreds. 5201 is for
        /// permission data that already exists and 5202 for data that does not exist when deleting.
        /// </summary>
        public const int ERROR_ORG_PERM = 5200;
        /// <summary>
        /// 赋权失败，权限数据已经存在- 5201
        /// </summary>
        public const int ERROR_ORG_PERM_EXISTED = 5201;
        /// <summary>
        /// 删除时权限数据不存在- 5202
        /// </summary>
        public const int ERROR_ORG_PERM_NOT_EXISTS = 5202;
        #endregion

        #region Mail Archive Template API

        /// <summary>
        /// Mail-template errors sit at 2100, with 2101 for a duplicate name and 2102 for a template
        /// that does not exist. This repeats the icon-type pattern.
        /// </summary>
        public const int ERROR_TEMPLATE = 2100;
        /// <summary>
        /// 邮件配置模板名称与现有文件邮件配置模板重复- 2101
        /// </summary>
        public const int ERROR_TEMPLATE_EXISTED = 2101;
        /// <summary>
        /// 需要删除/修改的邮件配置模板不存在- 2102
        /// </summary>
        public const int ERROR_TEMPLATE_NOT_EXISTS = 2102;
        #endregion

        #region SubscriptionNotify API

        /// <summary>
        /// Four notification bases, 1500 to 1800, one for each pairing of folder or file with set
        /// or send. Only the 1500 folder-set base has sub-codes, 1501 to 1504, and they are
        /// declared after all four bases.
        /// </summary>
        public const int ERROR_FOLDER_NOTIFY_SET = 1500;
        public const int ERROR_FILE_NOTIFY_SET = 1600;
        public const int ERROR_FOLDER_NOTIFY_SEND = 1700;
        public const int ERROR_FILE_NOTIFY_SEND = 1800;
        /// <summary>
        /// 文件夹通知设置已经存在- 1501
        /// </summary>
        public const int ERROR_FOLDER_NOTIFY_EXISTED = 1501;
        /// <summary>
        /// 文件夹通知设置中已包含该用户- 1502
        /// </summary>
        public const int ERROR_FOLDER_NOTIFY_MEMBER_EXISTED = 1502;
        /// <summary>
        /// 文件夹通知设置不存在- 1503
        /// </summary>
        public const int ERROR_FOLDER_NOTIFY_NO_EXISTED = 1503;
        /// <summary>
        /// 文件夹通知设置未包含指定用户- 1504
        /// </summary>
        public const int ERROR_FOLDER_NOTIFY_MEMBER_NO_EXISTED = 1504;
        #endregion

        #region Send File By Email API
        /// <summary>
        /// Send-by-email errors use base 1900 followed by 1901 and 1902. 1902 drops the SEND_FILE
        /// part of the name but belongs to this block by number.
        /// </summary>
        public const int ERROR_SEND_FILE_MAIL = 1900;
        /// <summary>
        /// 邮件配置模板参数代号与现有参数重复- 1901
        /// </summary>
        public const int ERROR_SEND_FILE_MAIL_CODE_NOT_EXISTS = 1901;
        public const int ERROR_MAIL_SETTING = 1902;
        #endregion

        #region Common Operation API

        /// <summary>
        /// Common operation errors use base 2000 with 2001 to 2027. They cover copy, move,
        /// favorite, restore and security-threshold refusals that file and folder actions share.
        /// </summary>
        public const int ERROR_OPERATION = 2000;

        /// <summary>
        /// 原始文件/文件夹未授权- 2001
        /// </summary>
        public const int ERROR_OPERATION_SOURCE_NO_PERMISSION = 2001;

        /// <summary>
        /// 目标文件夹未授权- 2002
        /// </summary>
        public const int ERROR_OPERATION_TARGET_NO_PERMISSION = 2002;

        /// <summary>
        /// 异常发生- 2003
        /// </summary>
        public const int ERROR_OPERATION_EXCEPTION_OCCURED = 2003;

        /// <summary>
        /// 原始文件Id列表包含了目标文件夹- 2004
        /// </summary>
        public const int ERROR_OPERATION_SRC_INCLUDE_DEST = 2004;

        /// <summary>
        /// 线程超出上限- 2005
        /// </summary>
        public const int ERROR_OPERATION_TOO_MANY_THREADS = 2005;

        /// <summary>
        /// 异步执行的业务方法抛出异常- 2006
        /// </summary>
        public const int ERROR_OPERATION_ASYNC_RETURN_VALUE = 2006;

        /// <summary>
        /// 无法移动到自身所在的文件夹- 2007
        /// </summary>
        public const int ERROR_OPERATION_MOVE_ITSELF_LOCATION = 2007;
        /// <summary>
        /// 物理操作失败- 2008
        /// </summary>
        public const int ERROR_OPERATION_PHYSICAL_OPERATION_FAILED = 2008;
        /// <summary>
        /// 目标文件夹不存在- 2009
        /// </summary>
        public const int ERROR_OPERATION_TARGET_FOLDER_NOT_FOUND = 2009;
        /// <summary>
        /// 目标文件夹名称已存在- 2010
        /// </summary>
        public const int ERROR_OPERATION_TARGET_FOLDER_NAME_DUPLICATED = 2010;
        /// <summary>
        /// 目标文件名已存在- 2011
        /// </summary>
        public const int ERROR_OPERATION_TARGET_FILE_NAME_DUPLICATED = 2011;
        /// <summary>
        /// 目标文件夹空间容量不足- 2012
        /// </summary>
        public const int ERROR_OPERATION_TARGET_SPACE_NOT_ENOUGH = 2012;
        /// <summary>
        /// 目标文件夹密级不足，不允许操作- 2013
        /// </summary>
        public const int ERROR_OPERATION_SECURITYFOLDER_NOT_PASTE = 2013;
        /// <summary>
        /// 无法复制到自身所在的文件夹- 2014
        /// </summary>
        public const int ERROR_OPERATION_COPY_ITSELF_LOCATION = 2014;

        /// <summary>
        /// 可能原因是文件不存在- 2015
        /// </summary>
        public const int ERROR_OPERATION_EXCEPTION_FILENOTFOUND = 2015;
        /// <summary>
        /// 可能原因是文件被占用- 2016
        /// </summary>
        public const int ERROR_OPERATION_EXCEPTION_FILESYSTEM = 2016;
        /// <summary>
        /// 可能原因是无法连接文件存储服务器- 2017
        /// </summary>
        public const int ERROR_OPERATION_EXCEPTION_NETWORK = 2017;
        /// <summary>
        /// 文件分类或共享角标库下不支持新建该表单- 2018
        /// </summary>
        public const int ERROR_OPERATION_FORMCATE_TARGET_INVALID = 2018;
        /// <summary>
        /// 表单不可复制- 2019
        /// </summary>
        public const int ERROR_OPERATION_FORM_COPYING_UNSUPPORTED = 2019;
        /// <summary>
        /// 不可将外部文件拖拽到共享角标库下的表单- 2020
        /// </summary>
        public const int ERROR_OPERATION_FORM_TARGET_INVALID = 2020;

        /// <summary>
        /// 2021 is the global-name counterpart of 2011, which concerns a name in the target folder.
        /// ERROR_FILE_NAME_GLOBAL_DUPLICATED (625) in the file block uses the same wording in its
        /// name.
        /// </summary>
        public const int ERROR_OPERATION_GLOBAL_FILE_NAME_DUPLICATED = 2021;

        public const int ERROR_OPERATION_FAVORITE_REPEAT = 2022;

        /// <summary>
        /// 已取消文件收藏再次执行恢复操作- 2023
        /// </summary>
        public const int ERROR_OPERATION_FAVORITE_HAS_CANCELED = 2023;

        /// <summary>
        /// 2024, 2026 and 2027 all carry SECRETEDITION in their names. The summaries of 2026 and
        /// 2027 describe a process stopped by a warning threshold.
        /// </summary>
        public const int ERROR_OPERATION_SECRETEDITION_NO = 2024;

        /// <summary>
        /// 回收- 2025
        /// </summary>
        public const int ERROR_OPERATION_RESTORE_SOMESKIP = 2025;

        /// <summary>
        /// 文档所属文件夹智能安全等级超过预警阀值阻止流程- 2026
        /// </summary>
        public const int ERROR_OPERATION_SECRETEDITION_OVER = 2026;
        /// <summary>
        /// 文档所属文件夹签出超过预警阀值阻止流程- 2027
        /// </summary>
        public const int ERROR_OPERATION_SECRETEDITION_OVERC = 2027;
        #endregion

        #region CONVERSION API

        /// <summary>
        /// Conversion errors use base 5500, with 5501 to 5504 for a preview that was not found and
        /// for compressed-archive problems. 5502 names a compressed file that was not found.
        /// </summary>
        public const int ERROR_CONVERSION = 5500;
        /// <summary>
        ///异常导致的预览不存在
        /// </summary>
        public const int ERROR_CONVERSION_NOT_FOUND = 5501;
        public const int ERROR_CONVERSION_COMPRESSEDFILE_NOT_FOUND = 5502;
        /// <summary>
        /// 压缩包密码不正确
        /// </summary>
        public const int ERROR_CONVERSION_COMPRESSED_PASSWORDNOTMATCH = 5503;

        /// <summary>
        /// 发现压缩包重复文件
        /// </summary>
        public const int ERROR_CONVERSION_COMPRESSED_DUPLICATE = 5504;
        #endregion

        #region Lock Info API

        /// <summary>
        /// Lock errors use base 2200 with 2201 to 2204. These split into outer-folder,
        /// inner-folder, inner-file and already-locked cases.
        /// </summary>
        public const int ERROR_LOCK = 2200;
        /// <summary>
        /// 待执行操作的文件可能处于被锁定的外部文件夹下(Lock)- 2201
        /// </summary>
        public const int ERROR_LOCK_OUTER_FOLDER = 2201;
        /// <summary>
        /// 待执行操作的文件夹或文件可能含有被锁定的文件(Lock)- 2202
        /// </summary>
        public const int ERROR_LOCK_INNER_FOLDER = 2202;
        /// <summary>
        /// 被锁定的文件不可删除- 2203
        /// </summary>
        public const int ERROR_LOCK_INNER_FILE = 2203;
        /// <summary>
        /// 当前操作对象已被锁定，无法再次锁定- 2204
        /// </summary>
        public const int ERROR_LOCK_ALREADY_LOCKED = 2204;
        #endregion

        #region DocView Config API

        /// <summary>
        /// Document-view errors use base 2300, with 2301 for a view that is not found and 2302 for
        /// an unknown view type.
        /// </summary>
        public const int ERROR_DOC_VIEW = 2300;
        /// <summary>
        /// 没有找到视图- 2301
        /// </summary>
        public const int ERROR_DOC_VIEW_NOT_FOUND = 2301;
        /// <summary>
        /// 无法识别视图类型- 2302
        /// </summary>
        public const int ERROR_DOC_VIEW_UNKNOWN_TYPE = 2302;
        #endregion

        #region License API

        /// <summary>
        /// License errors use base 2400 with 2401 to 2406. These cover interface access,
        /// verification, product key, machine binding, concurrent users and expiry.
        /// </summary>
        public const int ERROR_LICENSE = 2400;
        /// <summary>
        /// 没有授权Vdriver接口权限- 2401
        /// </summary>
        public const int ERROR_LICENSE_NO_ClIENTVDRIVER = 2401;
        /// <summary>
        /// 验证授权失败- 2402
        /// </summary>
        public const int ERROR_LICENSE_VERIFY_FAILED = 2402;
        /// <summary>
        /// 产品类型与License Key不匹配- 2403
        /// </summary>
        public const int ERROR_LICENSE_PRODUCT_KEY = 2403;
        /// <summary>
        /// 该机器无法使用，本软件只能在已授权的机器上使用- 2404
        /// </summary>
        public const int ERROR_LICENSE_MACHINECODE = 2404;
        /// <summary>
        /// 已经超过了,可允许同时在线的人数- 2405
        /// </summary>
        public const int ERROR_LICENSE_MAX_USER = 2405;
        /// <summary>
        /// 服务已经超时，请联系管理员续费- 2406
        /// </summary>
        public const int ERROR_LICENSE_TIME_OUT = 2406;
        #endregion

        #region Archive API

        /// <summary>
        /// Archive errors use base 2500 with a single sub-code, 2501, for an archive log that does
        /// not exist.
        /// </summary>
        public const int ERROR_ARCHIVE = 2500;
        /// <summary>
        /// 归档日志不存在- 2501
        /// </summary>
        public const int ERROR_ARCHIVE_LOG_NOT_FOUND = 2501;

        #endregion

        #region Workflow API

        /// <summary>
        /// Workflow errors use base 2600 with 2601 to 2609. 2607 reports a partial success
        /// (submitted, but mail failed) through an error code, so a result other than
        /// ERROR_SUCCEEDED does not by itself mean the submit failed.
        /// </summary>
        public const int ERROR_WORKFLOW = 2600;
        /// <summary>
        /// 流程实例不存在- 2601
        /// </summary>
        public const int ERROR_WORKFLOW_PROCESS_NOT_FOUND = 2601;
        /// <summary>
        /// 流程实例变量不存在- 2602
        /// </summary>
        public const int ERROR_WORKFLOW_PROCESSVAR_NOT_FOUND = 2602;
        /// <summary>
        /// 流程实例名称不能重复- 2603
        /// </summary>
        public const int ERROR_WORKFLOW_PROCESS_NAME_NOT_CAN_SAME = 2603;
        /// <summary>
        /// 流程实例变量名称不能重复- 2604
        /// </summary>
        public const int ERROR_WORKFLOW_PROCESSVAR_NAME_NOT_CAN_SAME = 2604;
        /// <summary>
        /// 未在规则中找到相关对象- 2605
        /// </summary>
        public const int ERROR_WORKFLOW_SUBMIT_NOT_FIND_TASKUSERS = 2605;
        /// <summary>
        /// 决策步骤中请求退回发起人被拒绝- 2606
        /// </summary>
        public const int ERROR_WORKFLOW_ABORT_INCIDENT = 2606;
        /// <summary>
        /// 提交成功，邮件发送失败，该工作将在个人的待办工作中可见- 2607
        /// </summary>
        public const int ERROR_WORKFLOW_SUBMIT_SUCCESS = 2607;
        /// <summary>
        /// 发起步骤不允许与审批或任意步骤的参与者设置为同一个用户- 2608
        /// </summary>
        public const int ERROR_WORKFLOW_SAME_USER_WITH_NEXTSTEP = 2608;
        /// <summary>
        /// 审批步骤不允许与发起步骤或任意步骤的参与者设置为同一个用户- 2609
        /// </summary>
        public const int ERROR_WORKFLOW_SAME_USER_WITH_PREANYSTEP = 2609;
        #endregion

        #region OCR API

        /// <summary>
        /// OCR errors use base 2700 with 2701 to 2707, declared in order.
        /// </summary>
        public const int ERROR_OCR = 2700;
        /// <summary>
        /// 文件类型不存在- 2701
        /// </summary>
        public const int ERROR_OCR_TYPE_NOT_FOUND = 2701;
        /// <summary>
        /// 识别区域不存在- 2702
        /// </summary>
        public const int ERROR_OCR_REGION_NOT_FOUND = 2702;
        /// <summary>
        /// 识别结果不存在- 2703
        /// </summary>
        public const int ERROR_OCR_RESULT_NOT_FOUND = 2703;
        /// <summary>
        /// 任务不存在- 2704
        /// </summary>
        public const int ERROR_OCR_TASK_NOT_FOUND = 2704;
        /// <summary>
        /// 识别策略不存在- 2705
        /// </summary>
        public const int ERROR_OCR_STRATEGY_NOT_FOUND = 2705;
        /// <summary>
        /// 任务名称重复- 2706
        /// </summary>
        public const int ERROR_OCR_TYPENAME_EXISTS = 2706;

        /// <summary>
        /// 文件格式python脚本获取为空- 2707
        /// </summary>
        public const int ERROR_OCR_PYTHON_NULL = 2707;
        #endregion

        #region Relationship API

        /// <summary>
        /// Relationship errors use base 2800, with 2801 for a relation that is not found and 2802
        /// for one that already exists.
        /// </summary>
        public const int ERROR_RELATIONSHIP = 2800;
        /// <summary>
        /// 文件关联信息不存在- 2801
        /// </summary>
        public const int ERROR_RELATIONSHIP_NOT_FOUND = 2801;
        /// <summary>
        /// 文件关联关系已经存在- 2802
        /// </summary>
        public const int ERROR_RELATIONSHIP_IS_EXIST = 2802;
        #endregion

        #region Content Safe API

        /// <summary>
        /// Content-safety errors use base 2900 with 2901 to 2903. 2901 lacks the CONTENT_SAFE part
        /// of the name but belongs here by number.
        /// </summary>
        public const int ERROR_CONTENT_SAFE = 2900;
        /// <summary>
        /// 服务器设置无法从网页打开涉密文档- 2901
        /// </summary>
        public const int ERROR_OPENFROM_CONFIDENTIAL_BROWSER = 2901;
        /// <summary>
        /// 不是加密文档，无法使用返控功能- 2902
        /// </summary>
        public const int ERROR_CONTENT_SAFE_NO_RIGHT_USE_FILE_NOSDC = 2902;
        /// <summary>
        /// 当前用户不是文件创建者，无权使用返控功能- 2903
        /// </summary>
        public const int ERROR_CONTENT_SAFE_NO_RIGHT_USE_FUNCTION_INSDC = 2903;
        #endregion

        #region Region API

        /// <summary>
        /// Region errors use base 3000 with 3001 to 3012. 3008 to 3011 concern IP address segments.
        /// </summary>
        public const int ERROR_REGION = 3000;
        /// <summary>
        /// 区域不存在- 3001
        /// </summary>
        public const int ERROR_REGION_NOT_FOUND = 3001;
        /// <summary>
        /// 区域名称已存在- 3002
        /// </summary>
        public const int ERROR_REGION_NAME_DUPLICATED = 3002;
        /// <summary>
        /// 主控中心不可删除- 3003
        /// </summary>
        public const int ERROR_REGION_PRIMARY_CANNOT_BE_DELETED = 3003;
        /// <summary>
        /// 主控中心已经存在- 3004
        /// </summary>
        public const int ERROR_REGION_PRIMARY_ALREADY_EXISTS = 3004;
        /// <summary>
        /// 注册码已失效，请联系管理员获取最新分中心注册码- 3005
        /// </summary>
        public const int ERROR_REGION_REGISTERCODE_INVALID = 3005;
        /// <summary>
        /// 分中心数量已达上限- 3006
        /// </summary>
        public const int ERROR_REGION_UPPERLIMIT = 3006;
        /// <summary>
        /// 请求主控中心失败，请联系主控中心管理员获取最新信息- 3007
        /// </summary>
        public const int ERROR_REGION_REQUEST_PRIMARY_FAILED = 3007;
        /// <summary>
        /// IP地址段不存在- 3008
        /// </summary>
        public const int ERROR_REGION_IPSEGMENT_NOT_FOUND = 3008;
        /// <summary>
        /// IP地址段不可为空- 3009
        /// </summary>
        public const int ERROR_REGION_IPSEGMENT_EMPTY = 3009;
        /// <summary>
        /// IP地址段重复- 3010
        /// </summary>
        public const int ERROR_REGION_IPSEGMENT_EXISTS = 3010;
        /// <summary>
        /// IP地址段错误- 3011
        /// </summary>
        public const int ERROR_REGION_IP_WRONGFORMAT = 3011;

        /// <summary>
        /// 3012 closes the region block. It is the one code here whose meaning rests on its name
        /// alone.
        /// </summary>
        public const int ERROR_REGION_USED = 3012;
        #endregion

        #region Website API

        /// <summary>
        /// Website errors use base 3100, with 3101 for a website that is not found and 3102 for a
        /// duplicate name.
        /// </summary>
        public const int ERROR_WEBSITE = 3100;
        /// <summary>
        /// 网站不存在- 3101
        /// </summary>
        public const int ERROR_WEBSITE_NOT_FOUND = 3101;
        /// <summary>
        /// 网站名称已存在- 3102
        /// </summary>
        public const int ERROR_WEBSITE_NAME_DUPLICATED = 3102;
        #endregion

        #region Mail API

        /// <summary>
        /// Mail-archive errors use base 3200, with 3201 and 3202 for duplicate server and rule
        /// names.
        /// </summary>
        public const int ERROR_MAILARCHIVE = 3200;
        /// <summary>
        /// 邮件归档服务器名称已存在- 3201
        /// </summary>
        public const int ERROR_MAILARCHIVE_SERVERNAMEEXISTED = 3201;
        /// <summary>
        /// 邮件归档规则名称已存在- 3202
        /// </summary>
        public const int ERROR_MAILARCHIVE_RULENAMEEXISTED = 3202;
        #endregion

        #region Form API

        /// <summary>
        /// Form errors use base 3300, with 3301 for a duplicate name and 3302 for a form that is
        /// not found.
        /// </summary>
        public const int ERROR_FORM = 3300;
        /// <summary>
        /// 表单名已存在- 3301
        /// </summary>
        public const int ERROR_FORM_FRMNAMEEXISTED = 3301;

        /// <summary>
        /// 表单未找到- 3302
        /// </summary>
        public const int ERROR_FORM_NOT_FOUND = 3302;

        #endregion

        #region SearchApi API

        /// <summary>
        /// Search errors use base 3400 with 3401 to 3403: too many results, an empty query and
        /// content that may not be shown.
        /// </summary>
        public const int ERROR_SEARCH = 3400;
        /// <summary>
        /// 搜索结果过多，请使用范围检索或更换关键字- 3401
        /// </summary>
        public const int ERROR_SEARCH_TOOMANYRESULT = 3401;
        /// <summary>
        /// 搜索内容为空- 3402
        /// </summary>
        public const int ERROR_SEARCH_NOSEARCHS = 3402;
        /// <summary>
        /// 绝密文件不支持搜索内容- 3403
        /// </summary>
        public const int ERROR_SEARCH_NOT_SHOW_CONTENT = 3403;

        #endregion

        #region DP Api 文档计划
        /// <summary>
        /// Document-plan errors use base 3500, with 3501 for a duplicate name and 3502 for a plan
        /// that is not found.
        /// </summary>
        public const int ERROR_DOCPLAN = 3500;
        /// <summary>
        /// 计划名已存在- 3501
        /// </summary>
        public const int ERROR_DOCPLAN_PLANNAMEEXISTED = 3501;

        /// <summary>
        /// 未找到文档计划- 3502
        /// </summary>
        public const int ERROR_DOCPLAN_NOT_FOUND = 3502;

        #endregion

        #region 同步 Api
        /// <summary>
        /// Sync errors use base 3700. 3701 uses an ERROR_USER prefix but belongs to this block by
        /// its number, and 3702 follows it.
        /// </summary>
        public const int ERROR_SYNC = 3700;
        /// <summary>
        /// 连接器名称已存在- 3701
        /// </summary>
        public const int ERROR_USER_CLIENTNAME_EXSITS = 3701;

        /// <summary>
        /// 连接器名称已存在- 3702
        /// </summary>
        public const int ERROR_SYNC_NAME_EXSITS = 3702;
        #endregion

        #region 智能安全 ERROR_PERM_SEC

        /// <summary>
        /// Security-grading errors use base 3800. The values jump from 3802 to 3805, and 3805 to
        /// 3808 concern document delivery that a threshold blocks.
        /// </summary>
        public const int ERROR_PERM_SEC = 3800;

        /// <summary>
        /// 智能安全分级名称已存在- 3801
        /// </summary>
        public const int ERROR_PERM_SEC_CATE_NAME_EXISTS = 3801;

        /// <summary>
        /// 智能安全分级在使用中- 3802
        /// </summary>
        public const int ERROR_PERM_SEC_CATE_InUSE = 3802;

        /// <summary>
        /// 文档投递，待投递文件/文件夹正处于文件投递状态：智能安全阻止线程- 3805
        /// </summary>
        public const int ERROR_SEC_FILE_FOLDER_MOVE = 3805;

        /// <summary>
        /// 文档投递，文件投递状态更新时：智能安全阀值阻止线程- 3806
        /// </summary>
        public const int ERROR_SEC_FILE_FOLDER_UPSERT = 3806;

        /// <summary>
        /// 文档投递，文件夹投递重命名目标文件替换，但是目标文件是编辑状态：智能安全阻止线程- 3807
        /// </summary>
        public const int ERROR_SEC_FOLDER_FOLDER_MOVE = 3807;

        /// <summary>
        /// 投递文件夹替换编辑状态文件：智能安全阀值不满足投递条件- 3808
        /// </summary>
        public const int ERROR_SEC_FOLDER_FOLDER_UPSERT = 3808;
        #endregion

        #region 文档计划 ERROR_PLAN_TASK

        /// <summary>
        /// Plan-task errors use base 3900 with 3901 for a duplicate name.
        /// </summary>
        public const int ERROR_PLAN_TASK = 3900;

        /// <summary>
        /// 业务中心名称已存在- 3901
        /// </summary>
        public const int ERROR_PLAN_TASK_NAME_EXISTS = 3901;

        /// <summary>
        /// -1 is the only negative error code in the class and belongs to this region by position
        /// only. A test that treats only positive values as errors leaves it out.
        /// </summary>
        public const int ERROR_DOWNLOAD_404 = -1;
        #endregion

        #region 规则存储 4100
        /// <summary>
        /// Rule-storage errors use base 4100 with sub-codes from 4101 to 4131. The numbering skips
        /// 4105, 4107 to 4109 and 4122. The names group into areas, servers, nodes, relations and
        /// file storage.
        /// </summary>
        public const int ERROR_RULESTORAGE = 4100;
        public const int ERROR_RULESTORAGE_AREA_NOT_FOUND = 4101;
        public const int ERROR_RULESTORAGE_AREA_NAME_NOT_EMPTY = 4102;
        public const int ERROR_RULESTORAGE_AREA_NAME_EXIST = 4103;
        public const int ERROR_RULESTORAGE_AREA_IN_USE = 4104;
        public const int ERROR_RULESTORAGE_RULE_NOT_FOUND = 4106;
        public const int ERROR_RULESTORAGE_SERVER_NAME_NOT_EMPTY = 4110;
        public const int ERROR_RULESTORAGE_SERVER_IP_NOT_EMPTY = 4111;
        public const int ERROR_RULESTORAGE_SERVER_PORT_NOT_EMPTY = 4112;
        public const int ERROR_RULESTORAGE_SERVER_NOT_FOUND = 4113;
        public const int ERROR_RULESTORAGE_SERVER_IN_USE = 4114;
        public const int ERROR_RULESTORAGE_NODE_NAME_NOT_EMPTY = 4115;
        public const int ERROR_RULESTORAGE_NODE_IP_NOT_EMPTY = 4116;
        public const int ERROR_RULESTORAGE_NODE_PORT_NOT_EMPTY = 4117;
        public const int ERROR_RULESTORAGE_NODE_SERVERID_NOT_EMPTY = 4118;
        public const int ERROR_RULESTORAGE_NODE_NOT_FOUND = 4119;
        public const int ERROR_RULESTORAGE_RELATION_NOT_FOUND = 4120;
        public const int ERROR_RULESTORAGE_FOLDER_CONFIG_NOT_FOUND = 4121;
        public const int ERROR_RULESTORAGE_SERVER_ENABLED_IS_FALSE = 4123;
        public const int ERROR_RULESTORAGE_NODE_ENABLED_IS_FALSE = 4124;
        public const int ERROR_RULESTORAGE_NODE_IP_EXIST = 4125;
        public const int ERROR_RULESTORAGE_SERVER_IP_EXIST = 4126;
        public const int ERROR_RULESTORAGE_FILESTORAGE_NOT_FOUND = 4127;
        public const int ERROR_RULESTORAGE_NODE_ID_NOT_EMPTY = 4128;
        public const int ERROR_RULESTORAGE_FILESTORAGE_PATH_EMPTY = 4129;
        public const int ERROR_RULESTORAGE_PING = 4130;
        public const int ERROR_RULESTORAGE_FILEENTITY_CANNOT_DEL = 4131;
        #endregion

        #region 规则 4200
        /// <summary>
        /// Rule errors use base 4200 with 4201 to 4218, contiguous and in declaration order.
        /// </summary>
        public const int ERROR_RULE = 4200;
        public const int ERROR_RULE_RULECATALOG_NAME_EXIST = 4201;
        public const int ERROR_RULE_RULECATALOG_NOT_FOUND = 4202;
        public const int ERROR_RULE_RULECATALOG_NAME_EMPTY = 4203;
        public const int ERROR_RULE_RULECATALOG_CONTAINS_RULE = 4204;
        public const int ERROR_RULE_RULE_NAME_EMPTY = 4205;
        public const int ERROR_RULE_RULE_VALUE_EMPTY = 4206;
        public const int ERROR_RULE_NOT_FOUND = 4207;
        public const int ERROR_RULE_CONDITION_GROUP_NAME_EMPTY = 4208;
        public const int ERROR_RULE_CONDITION_GROUP_NOT_FOUND = 4209;
        public const int ERROR_RULE_CONDITION_INPUTOBJECT_EMPTY = 4210;
        public const int ERROR_RULE_CONDITION_COMPAREATTR_EMPTY = 4211;
        public const int ERROR_RULE_CONDITION_COMPAREVALUE_EMPTY = 4212;
        public const int ERROR_RULE_CONDITION_NOT_FOUND = 4213;
        public const int ERROR_RULE_JOIN_FAILED = 4214;
        public const int ERROR_RULE_PARSER_FAILED = 4215;
        public const int ERROR_RULE_GET_INPUT_ATTR_FAILED = 4216;
        public const int ERROR_RULE_CANNOT_DELETE_SYSTEM_RULECATALOG = 4217;
        public const int ERROR_RULE_CONDITION_GROUP_NAME_EXISTS = 4218;
        #endregion

        #endregion
        #region 团队服务接口
        /// <summary>
        /// Team errors use base 4000. The tens digit separates invitation (400x), team (401x) and
        /// membership (403x) failures. Prefixes vary between ERROR_TEAM, TEAM_ERROR and
        /// TEAMUSER_ERROR, but all belong to this block by number.
        /// </summary>
        public const int ERROR_TEAM = 4000;
        /// <summary>
        /// 团队邀请邮件发送失败- 4001
        /// </summary>
        public const int ERROR_TEAM_INVITE_EMAILSEND = 4001;
        /// <summary>
        /// 团队不存在- 4011
        /// </summary>
        public const int TEAM_ERROR_TEAM_NOT_EXISTS = 4011;
        /// <summary>
        /// 当前用户不是团队创建者不能进行修改或删除操作- 4012
        /// </summary>
        public const int TEAM_ERROR_HAVE_NO_PERMITION = 4012;
        /// <summary>
        /// 无权进行制定文件夹置顶操作- 4013
        /// </summary>
        public const int ERROR_TEAM_STICK_FAIL = 4013;
        /// <summary>
        /// 加入团队时用户已经存在- 4031
        /// </summary>
        public const int TEAMUSER_ERROR_USER_ALREADY_EXISTS = 4031;
        /// <summary>
        /// 从团队中移除用户时用户不存在- 4032
        /// </summary>
        public const int TEAMUSER_ERROR_USER_NOT_EXISTS = 4032;
        /// <summary>
        /// 当前只能进行邀请操作- 4033
        /// </summary>
        public const int TEAMUSER_ERROR_HAVE_NO_PERMITION = 4033;
        /// <summary>
        /// 不能设置外部人员为团队管理员- 4034
        /// </summary>
        public const int TEAMUSER_ERROR_CAN_NOT_EDIT_OUTSIDER = 4034;
        /// <summary>
        /// 团队成员只能创建、删除自己创建的团队- 4035
        /// </summary>
        public const int TEAMUSER_ERROR_CAN_NOT_CREATE_MORETEAM = 4035;
        /// <summary>
        /// 团队成员数超过上限- 4036
        /// </summary>
        public const int TEAMUSER_ERROR_TEAM_MEMBER_MAX_SIZE = 4036;
        #endregion
        #endregion
        //
        // 摘要:
        //     移动端手机类型
        public const int MobileTypeApple = 0;

        //
        // 摘要:
        //     移动端手机类型
        public const int MobileTypeAndroid = 1;

        #region 资源切片上传统一消息
        /// <summary>
        /// 编辑再检入覆盖时合并会话ID标识
        /// </summary>
        public const string FILE_VERSION_LOG_MERGE = "mergeLog";
        /// <summary>
        /// Chunked-upload errors use base 4300 with 4301 to 4319. 4313 and 4314 are named
        /// ERROR_UPDATE_ yet sit in this block. FILE_VERSION_LOG_MERGE above is a string marker,
        /// not part of the numeric sequence.
        /// </summary>
        public const int ERROR_UPLOAD = 4300;
        /// <summary>
        /// 未找到UploadId对应上传会话- 4301
        /// </summary>
        public const int ERROR_UPLOAD_NOT_FOUND_UPLOADID = 4301;
        /// <summary>
        /// 文件切片的错误- 4302
        /// </summary>
        public const int ERROR_UPLOAD_ERROR = 4302;
        /// <summary>
        /// 差异合并的包的md5不一致- 4303
        /// </summary>
        public const int ERROR_UPLOAD_DIFF_FILE_MERGER_MD5_NOT_SAME = 4303;
        /// <summary>
        /// regionhasCode无法获取到对应的中心编码- 4304
        /// </summary>
        public const int ERROR_UPLOAD_REGIONHASE_INVALID = 4304;
        /// <summary>
        /// 上传上传分片缓存时，上传的区域TOKEN不一致时- 4305
        /// </summary>
        public const int ERROR_UPLOAD_REGION_TOKEN_DIFF = 4305;
        /// <summary>
        /// 上传上传分片缓存时，上传的区域编码不一致时- 4306
        /// </summary>
        public const int ERROR_UPLOAD_REGION_CODE_DIFF = 4306;
        /// <summary>
        /// 上传上传分片缓存时，上传的区域大小不一致时- 4307
        /// </summary>
        public const int ERROR_UPLOAD_REGION_SIZE_DIFF = 4307;
        /// <summary>
        /// 上传上传分片缓存时，MD5Thumbprint验证不通过- 4308
        /// </summary>
        public const int ERROR_UPLOAD_CHUNK_MD5_DIFF = 4308;
        /// <summary>
        /// 上传上传分片缓存失败- 4309
        /// </summary>
        public const int ERROR_UPLOAD_CHUNK_ERROR = 4309;
        /// <summary>
        /// 上传上传分片缓存当前分片索引非0- 4310
        /// </summary>
        public const int ERROR_UPLOAD_CHUNK_NOTZERO = 4310;
        /// <summary>
        /// 不是最后一片- 4311
        /// </summary>
        public const int ERROR_UPLOAD_MINCHUNKSIZE = 4311;
        /// <summary>
        /// 服务器配置了回调需要回调传入- 4312
        /// </summary>
        public const int ERROR_UPLOAD_FORBIDDENTO = 4312;
        /// <summary>
        /// 文件分片覆盖禁迁移- 4313
        /// </summary>
        public const int ERROR_UPDATE_FORBIDDENTO = 4313;
        /// <summary>
        /// WorkSpace没有替换StoragePath - 4314
        /// </summary>
        public const int ERROR_UPDATE_STORAGEPATH_ERROR = 4314;
        /// <summary>
        /// 回传文件beforeChunks事件执行失败 - 4315
        /// </summary>
        public const int ERROR_UPLOAD_BEFORECHUNK_FAIL = 4315;
        /// <summary>
        /// 回传文件beforeChunks超时 - 4316
        /// </summary>
        public const int ERROR_UPLOAD_BEFORECHUNK_TIMEOUT = 4316;
        /// <summary>
        /// 异步上传无法调用合并接口 - 4317
        /// </summary>
        public const int ERROR_UPLOAD_ASYNC_CANNOT_CALL = 4317;
        /// <summary>
        /// 合并-合并正在进行中- 4318
        /// </summary>
        public const int ERROR_UPLOAD_ASYNC_CANNOT_MEGRE = 4318;
        /// <summary>
        /// 分片索引超过总分片数-1（最后一个分片索引）- 4319
        /// </summary>
        public const int ERROR_UPLOAD_CHUNK_INDEX_OVERRUN = 4319;
        #endregion

        #region PDF 转换相关- 5400
        /// <summary>
        /// PDF-attachment results use a base of 5400 named ATTACH_PDF_RESULT rather than ERROR_,
        /// followed by 5401 to 5407. 5406 and 5407 report that generation or deletion is already in
        /// progress, not that it failed.
        /// </summary>
        public const int ATTACH_PDF_RESULT = 5400;
        /// <summary>
        /// pdf相关附件目标文件未找到- 5401
        /// </summary>
        public const int ATTACH_PDF_FILE_NOT_FOUND = 5401;
        /// <summary>
        /// pdf相关附件流读取失败- 5402
        /// </summary>
        public const int ATTACH_PDF_CONVERT_FAILED = 5402;
        /// <summary>
        /// pdf相关SaveAttach失败- 5403
        /// </summary>
        public const int ATTACH_PDF_SAVE_FAILED = 5403;
        /// <summary>
        /// pdf相关未找到相关pdf附件- 5404
        /// </summary>
        public const int ATTACH_PDF_NOT_FOUND = 5404;
        /// <summary>
        /// pdf相关非支持的格式- 5405
        /// </summary>
        public const int ATTACH_PDF_NOT_SUPPORTED = 5405;
        /// <summary>
        /// pdf相关附件已经在生成过程- 5406
        /// </summary>
        public const int ATTACH_PDF_STATE_CREATE = 5406;
        /// <summary>
        /// pdf相关附件已经在删除过程- 5407
        /// </summary>
        public const int ATTACH_PDF_STATE_DELETE = 5407;
        #endregion

        #region 自定义组织架构增量同步的错误提示- 5700
        /// <summary>
        /// Custom organization-sync errors use base 5700 with 5701. 5702 and 5703 below are
        /// log-dump codes placed in this block by value.
        /// </summary>
        public const int ERROR_CUSTOMER = 5700;
        /// <summary>
        /// 不是组织架构的Api插件- 5701
        /// </summary>
        public const int ERROR_CUSTOMER_NOTAPI = 5701;
        public const int ERROR_LOG_DUMP_FILIEXTNAME = 5702;
        public const int ERROR_LOG_DUMP_FILIEXTNAMEACCOUNT = 5703;
        #endregion

        #region URL动态翻译错误- 5704
        /// <summary>
        /// 域名重复- 5704
        /// </summary>
        public const int ERROR_DOMAIN_REPEAT = 5704;
        /// <summary>
        /// 规则已经存在- 5705
        /// </summary>
        public const int ERROR_DOMAIN_STRATEGY_EXISTED = 5705;
        /// <summary>
        /// cookie登录前需要配置登录参数- 5707
        /// </summary>
        public const int ERROR_DOMAIN_LOGIN_EXISTED = 5707;
        #endregion

        #region 安全扫描- 5704
        /// <summary>
        /// Security-scan codes, 5704 to 5711, are plain sequential values. 5710 and 5711 concern
        /// licensing for backup and antivirus.
        /// </summary>
        public const int ERROR_SECURITYSCAN_IP = 5704;
        public const int ERROR_SECURITYSCAN_ACCOUNT = 5705;
        public const int ERROR_SECURITYSCAN_NOT_ENABLE = 5706;
        public const int ERROR_SECURITYSCAN_NOTFIND_ENGINE = 5707;
        public const int ERROR_SECURITYSCAN_END_PARAMETER = 5708;
        public const int ERROR_SECURITYSCAN_NOT_ALLOW_DOWNLOAD = 5709;
        public const int ERROR_SECURITYSCAN_BACKUP_NO_LlCENTS = 5710;
        public const int ERROR_SECURITYSCAN_ANTIVIRUS_NO_LlCENTS = 5711;
        #endregion

        #region 自定义消息- 5800
        public const int ERROR_CUSTOMER_MESSAGE_ERROR = 5800;
        public const int ERROR_CUSTOMER_VDRIVE_LOWVERSION_ERROR = 5801;
        #endregion
        #region 分享相关- 6000

        /// <summary>
        /// Share errors use base 6000 with 6001 to 6006. 6002 is named ERROR_NOT_SOPE but belongs
        /// here by number.
        /// </summary>
        public const int ERROR_SHARE = 6000;
        /// <summary>
        /// 分享重复- 6001
        /// </summary>
        public const int ERROR_SHARE_REPEAT = 6001;

        /// <summary>
        /// 无编辑修改Share权限！- 6002
        /// </summary>
        public const int ERROR_NOT_SOPE = 6002;

        /// <summary>
        /// 分享名称不能为空！- 6003
        /// </summary>
        public const int ERROR_SHARE_SHARENAME_NULL = 6003;

        /// <summary>
        /// 服务器时间略有误差，请稍后再试（已从编辑转换为分享）- 6004
        /// </summary>
        public const int ERROR_No_SHARE_EXPIRED = 6004;

        /// <summary>
        /// 文档已过期（不能进行下载操作）- 6005
        /// </summary>
        public const int ERROR_SHARE_EXPIRED = 6005;

        /// <summary>
        /// 不支持对文档使用分享下载功能。- 6006
        /// </summary>
        public const int ERROR_SHARE_SECLEVEL = 6006;
        #endregion

        #region 个人空间- 6200
        /// <summary>
        /// Personal-space errors use base 6200 with a single sub-code, 6201.
        /// </summary>
        public const int ERROR_PERSONAL = 6200;
        public const int ERROR_PERSONAL_MEMBERS = 6201;
        #endregion

        #region 权限分类- 6300
        /// <summary>
        /// Permission-category errors use base 6300 with 6301 for an entry that already exists.
        /// </summary>
        public const int ERROR_PERMISSION_CATEGORY = 6300;
        public const int ERROR_PERMISSION_CATEGORY_EXISTED = 6301;
        #endregion

        #region 在线编辑- 7000
        /// <summary>
        /// Online-editing errors use base 7000 with 7001 to 7013, contiguous. These cover license,
        /// support, size, history version, deletion, attachment, collaboration, status, permission
        /// and auto-lock.
        /// </summary>
        public const int ERROR_ONLINEEDITING = 7000;
        public const int ERROR_ONLINEEDITING_NOTLICENSE = 7001;
        public const int ERROR_ONLINEEDITING_NOTSUPPORTED = 7002;
        public const int ERROR_ONLINEEDITING_SIZELIMIT = 7003;
        public const int ERROR_ONLINEEDITING_ISHISTORYVER = 7004;
        public const int ERROR_ONLINEEDITING_ISDELETE = 7005;
        public const int ERROR_ONLINEEDITING_ISATTACH = 7006;
        public const int ERROR_ONLINEEDITING_NOTENABLED = 7007;
        public const int ERROR_ONLINEEDITING_LOCALEDIT = 7008;
        public const int ERROR_ONLINEEDITING_NOTCOLLABORATIVE = 7009;
        public const int ERROR_ONLINEEDITING_STATUSNOTEDIT = 7010;
        public const int ERROR_ONLINEEDITING_NOTPERM = 7011;
        public const int ERROR_ONLINEEDITING_UPDATEPROCESS = 7012;
        public const int ERROR_ONLINEEDITING_VDAUTOLOCK = 7013;
        #endregion

        #region 定时任务- 8000
        /// <summary>
        /// Scheduled-task errors use base 8000 with 8001 for the name and 8002 for the job's cron
        /// text.
        /// </summary>
        public const int ERROR_CRONTASK = 8000;
        public const int ERROR_CRONTASK_NAMEEERROR = 8001;
        public const int ERROR_CRONTASK_JOBCRONEERROR = 8002;
        #endregion

        #region 自定义动作- 10000
        /// <summary>
        /// Custom-action errors use base 10000 with 10001 to 10003. The last two drop the ERROR
        /// part of the name and describe PDF checks.
        /// </summary>
        public const int CUST_ACTION_ERROR_CODE = 10000;
        public const int RUN_ACTION_ERROR_SENDFAX_NOFAXNUMBER = 10001;
        public const int IS_NO_PDF_FILE = 10002;
        public const int NOT_MULTI_PAGE_PDF_FILE = 10003;
        #endregion

        /// <summary>
        /// A lone code at 20000 outside every region block, with no base or neighbours to group
        /// with.
        /// </summary>
        public const int WAIT_TO_DELETE_FILE = 20000;

        #region 智能写作- 30000
        /// <summary>
        /// Writing-assistant errors use base 30000 with 30001 to 30008. 30001 is named for a
        /// favorite but belongs here by number.
        /// </summary>
        public const int ERROR_IN_WRITER = 30000;
        public const int ERROR_FAVORITE_NAME_REPEAT = 30001;
        public const int ERROR_IN_WRITER_NO_LICENSE = 30002;
        public const int ERROR_IN_WRITER_FILE_ISDELETE = 30003;
        public const int ERROR_IN_WRITER_FILE_NOT_FOUND = 30004;
        public const int ERROR_IN_WRITER_EXTRACTING = 30005;
        public const int ERROR_IN_WRITER_EXTRACT_FAIL = 30006;
        public const int ERROR_IN_WRITER_FILE_NOT_EXTRACTION = 30007;
        public const int ERROR_IN_WRITER_CHATNUMBER_MAXLENGTH = 30008;
        #endregion

        #region 调度器错误

        /// <summary>
        /// Scheduler errors use base 4600, with 4601 for a scheduler that is not found and 4602 for
        /// an invalid cron expression.
        /// </summary>
        public const int ERROR_SCHEDULER = 4600;

        /// <summary>
        /// 调度器不存在- 4601
        /// </summary>
        public const int ERROR_SCHEDULER_NOT_FOUND = 4601;
        /// <summary>
        /// 表达式不正确- 4602
        /// </summary>
        public const int ERROR_SCHEDULER_CRON_INVALID = 4602;

        #endregion

        #region 统一同步错误返回
        /// <summary>
        /// Union-sync errors use base 4500 with 4501 to 4521, contiguous. 4503 concerns a cron
        /// expression, like ERROR_SCHEDULER_CRON_INVALID (4602) in its own block.
        /// </summary>
        public const int ERROR_UNIONSYNC = 4500;
        /// <summary>
        /// 服务器连接名称被使用- 4501
        /// </summary>
        public const int ERROR_UNIONSYNC_SERVERUSED = 4501;
        /// <summary>
        /// 目标服务器密码不正确- 4502
        /// </summary>
        public const int ERROR_UNIONSYNC_SERVERPWD = 4502;
        /// <summary>
        /// 执行器CRON表达式错误- 4503
        /// </summary>
        public const int ERROR_UNIONSYNC_JOBCRON = 4503;
        /// <summary>
        /// 同步计划名字被使用- 4504
        /// </summary>
        public const int ERROR_UNIONSYNC_PLAN_NAME_USED = 4504;
        /// <summary>
        /// 与对端通讯接口格式错误，请检查版本兼容性- 4505
        /// </summary>
        public const int ERROR_UNIONSYNC_POSTPARAMETER = 4505;
        /// <summary>
        /// 目标服务器认证信息错误- 4506
        /// </summary>
        public const int ERROR_UNIONSYNC_TARGETLOGINFAIL = 4506;
        /// <summary>
        /// 目标服务器连接错误，请检查连接地址或网络连接状态，以及目标服务器状态- 4507
        /// </summary>
        public const int ERROR_UNIONSYNC_CONNETFAILED = 4507;
        /// <summary>
        /// 同步计划已存在- 4508
        /// </summary>
        public const int ERROR_UNIONSYNC_PLANEXIST = 4508;
        /// <summary>
        /// 目标服务器目标目录不存在- 4509
        /// </summary>
        public const int ERROR_UNIONSYNC_TARGETFOLDERERROR = 4509;
        /// <summary>
        /// 源端目录不存在或无访问权限- 4510
        /// </summary>
        public const int ERROR_UNIONSYNC_SOURCEFOLDERERROR = 4510;
        /// <summary>
        /// 目标空间访问路径不能为空- 4511
        /// </summary>
        public const int ERROR_UNIONSYNC_TARGETPATHNULL = 4511;
        /// <summary>
        /// 目标服务器连接错误- 4512
        /// </summary>
        public const int ERROR_UNIONSYNC_TARGETCONNECTERROR = 4512;
        /// <summary>
        /// 目标账号不能为空- 4513
        /// </summary>
        public const int ERROR_UNIONSYNC_TARGETACCOUNTNULL = 4513;
        /// <summary>
        /// 目标账号不存在或无权限- 4514
        /// </summary>
        public const int ERROR_UNIONSYNC_TARGETACCOUNTERROR = 4514;
        /// <summary>
        /// 源端目录ID不能为空- 4515
        /// </summary>
        public const int ERROR_UNIONSYNC_SOURCEFOLDERNULL = 4515;
        /// <summary>
        /// 目标端目录ID不能为空- 4516
        /// </summary>
        public const int ERROR_UNIONSYNC_TARGETFOLDERNULL = 4516;
        /// <summary>
        /// 通过目标账号批量创建源目录包含的同名文件夹错误- 4517
        /// </summary>
        public const int ERROR_UNIONSYNC_TARGETFOLDERCREATEERROR = 4517;
        /// <summary>
        /// 下载可用版本号不存在- 4518
        /// </summary>
        public const int ERROR_UNIONSYNC_DOWNLOADABLEVERSIONNULL = 4518;
        /// <summary>
        /// 移动时，目标父目录创建失败- 4519
        /// </summary>
        public const int ERROR_UNIONSYNC_MOVETARGETPFOLDERCREATEERROR = 4519;
        /// <summary>
        /// 解析同步服务地址或同步出错时被使用- 4520
        /// </summary>
        public const int ERROR_UNIONSYNC_NOT_FOUNND = 4520;

        /// <summary>
        /// 跨区域同步未开启服务
        /// </summary>
        public const int ERROR_UNIONSYNC_NOT_SERVICE = 4521;
        #endregion

        #region 企业区域同步 4700
        /// <summary>
        /// Region-sync errors use base 4700 with 4701 to 4709. 4708 is named for an incomplete
        /// source file.
        /// </summary>
        public const int ERROR_REGIONSYNC = 4700;
        /// <summary>
        ///  源端、目标端相同- 4701   
        /// </summary>
        public const int ERROR_REGIONSYNC_SOURCETARGETEERROR = 4701;
        /// <summary>
        /// 同步计划名称被用- 4702
        /// </summary>
        public const int ERROR_REGIONSYNC_PLANUSED = 4702;
        /// <summary>
        /// 源端连接信息不全- 4703
        /// </summary>
        public const int ERROR_REGIONSYNC_SOURCESERVERINFONULL = 4703;
        /// <summary>
        /// 源端无法连接- 4704
        /// </summary>
        public const int ERROR_REGIONSYNC_SOURCECANNOTCONNECT = 4704;
        /// <summary>
        /// 存储过渡所用的同步返回- 4705
        /// </summary>
        public const int ERROR_REGIONSYNC_SYNCHRONIZATIONFAILED = 4705;
        /// <summary>
        /// 源端文件下载失败- 4706
        /// </summary>
        public const int ERROR_REGIONSYNC_SOURCEFILEDGETERROR = 4706;
        /// <summary>
        /// 源端文件大小错误- 4707
        /// </summary>
        public const int ERROR_REGIONSYNC_SOURCEFILEDSIZEERROR = 4707;
        /// <summary>
        /// 4708 has no summary; the name marks the source file as incomplete, next to the download
        /// (4706) and size (4707) failures.
        /// </summary>
        public const int ERROR_REGIONSYNC_SOURCEFILEINCOMPLETE = 4708;
        /// <summary>
        /// 跨区域同步未开启服务
        /// </summary>
        public const int ERROR_REGIONSYNC_NOT_SERVICE = 4709;
        #endregion
        #region 域控账户导入同步 5000
        /// <summary>
        /// Import-sync errors use base 5000 and are declared out of order: 5010 comes before 5001
        /// to 5005. 5000 is also the value of CONVERSION_STATE_INSERT and OP_TEAM, so its meaning
        /// comes from the group.
        /// </summary>
        public const int ERROR_IMPORTSYNC = 5000;
        /// <summary>
        /// 导入同步未开启服务
        /// </summary>
        public const int ERROR_IMPORTSYNC_NOT_SERVICE = 5010;

        /// <summary>
        /// OU 导入 OU一致
        /// </summary>
        public const int ERROR_IMPORTSYNC_SOURCETARGETEERROR = 5001;

        /// <summary>
        /// 方案名已存在
        /// </summary>
        public const int ERROR_ERROR_IMPORTSYNC_PLANUSED = 5002;

        /// <summary>
        /// 导入目录不存在
        /// </summary>
        public const int ERROR_ERROR_IMPORTDIR_NOTFOUND = 5003;

        /// <summary>
        /// 跨区域域控导入域控时，操作服务器是不是在线模式服务器
        /// </summary>
        public const int ERROR_ERROR_IMPORTDIR_NOTSERVICE = 5004;

        /// <summary>
        /// 导入方案相同
        /// </summary>
        public const int ERROR_ERROR_IMPORTSYNC_REGION_NOTSAME = 5005;
        #endregion

        #region 企业区域分区读取 4800
        /// <summary>
        /// Two lone codes, 4800 and 4900, with no sub-codes. Their names mark an interface as
        /// unsupported on a regional node or on the primary node.
        /// </summary>
        public const int ERROR_REGION_NOTSUPPORT_INTERFACE = 4800;
        public const int ERROR_PRIMARY_NOTSUPPORT_INTERFACE = 4900;
        #endregion

        #region 文件夹文件扩展类型
        /// <summary>
        /// Entry kinds are bits from 1 to 64. A folder that is also hidden is 1 | 64 = 65, and all
        /// seven together make 127. FOLDER (1) and FILE (2) use the same numbers as ENTRY_FOLDER,
        /// ENTRY_FILE, OBJECT_FOLDER and OBJECT_FILE.
        /// </summary>
        public const int FolderFileExtType_FOLDER = 1;
        public const int FolderFileExtType_FILE = 2;
        public const int FolderFileExtType_FORM = 4;
        public const int FolderFileExtType_FORMCATE = 8;
        public const int FolderFileExtType_FORMRECORD = 16;
        public const int FolderFileExtType_SHORTCUT = 32;
        public const int FolderFileExtType_HIDE = 64;
        #endregion

        #region 收藏
        /// <summary>
        /// NULLPARENT is 0 and the other four are bits 1, 2, 4 and 8. Because x &amp; 0 is 0 for
        /// any x, NULLPARENT can be detected only with ==.
        /// </summary>
        public const int FAVORITE_NULLPARENT = 0;
        public const int FAVORITE_ONLYNODE = 1;
        public const int FAVORITE_FILENODE = 2;
        public const int FAVORITE_FOLDERNODE = 4;
        public const int FAVORITE_SEARCHNODE = 8;
        #endregion

        #region 文件更新策略
        /// <summary>
        /// Update strategies are camelCase strings matched by exact, case-sensitive text;
        /// "majorUpgrade" and "MajorUpgrade" are different values.
        /// </summary>
        public const string FILEUPDATESTRATEGY_MAJORUPGRADE = "majorUpgrade";
        public const string FILEUPDATESTRATEGY_MINORUPGRADE = "minorUpgrade";
        public const string FILEUPDATESTRATEGY_PUBLISHMAJORVERSION = "publishMajorVersion";
        public const string FILEUPDATESTRATEGY_OVERLAYLATESTVERSION = "overlayLatestVersion";
        /// <summary>
        /// Version-creation kinds are 0 for common and 2 for conflict. No constant in this pair
        /// takes the value 1.
        /// </summary>
        public const int FILE_VERCREATETYPE_COMMON = 0;
        public const int FILE_VERCREATETYPE_CONFLICT = 2;
        #endregion

        #region 编号生成
        /// <summary>
        /// Code-generation modes are plain codes 1 to 4. EFFECTAREA, AUTOGEN_CODETYPE and
        /// CODEGENRULES below are separate groups that reuse the same small numbers, so 1 can mean
        /// fixed, global, numeric or file template.
        /// </summary>
        public const int GENCODE_MODE_FIX = 1;
        public const int GENCODE_MODE_DATETIME = 2;
        public const int GENCODE_MODE_RANDOM = 3;
        public const int GENCODE_MODE_ATTR = 4;
        public const int EFFECTAREA_GLOBE = 1;
        public const int EFFECTAREA_OBJECT = 2;
        public const int AUTOGEN_CODETYPE_NUMBER = 1;
        public const int AUTOGEN_CODETYPE_LETTER = 2;
        public const int CODEGENRULES_FILETEMPLATE = 1;
        #endregion

        #region 性别
        /// <summary>
        /// UNSPECIFIED, MALE and FEMALE are bits 1, 2 and 4, so 2 | 4 = 6 selects both male and
        /// female.
        /// </summary>
        public const int GENDER_UNSPECIFIED = 1;
        public const int GENDER_MALE = 2;
        public const int GENDER_FEMALE = 4;
        /// <summary>
        /// GENDER_ALL is -1, whose two's-complement form has every bit set. As a result, (-1 &amp;
        /// g) == g for each gender value above.
        /// </summary>
        public const int GENDER_ALL = -1;
        #endregion

        #region 智能制度
        /// <summary>
        /// NONE is 0 and the five states are bits 1 to 16, so effective and expired together are 4
        /// | 8 = 12. The ISO_*_TRUE / _FALSE pairs below are 1 and 0, the same numbers
        /// Convert.ToInt32 gives for true and false.
        /// </summary>
        public const int ISO_FILE_STATE_NONE = 0;
        public const int ISO_FILE_STATE_AUDIT = 1;
        public const int ISO_FILE_STATE_NOT_EFFECTIVE = 2;
        public const int ISO_FILE_STATE_EFFECTIVE = 4;
        public const int ISO_FILE_STATE_EXPIRED = 8;
        public const int ISO_FILE_STATE_INVALID = 16;
        /// <summary>
        /// ISO change types are plain codes: 1 for add and 2 for change.
        /// </summary>
        public const int ISO_TYPE_ADD = 1;
        public const int ISO_TYPE_CHANGE = 2;
        public const int ISO_ENABLE_TRUE = 1;
        public const int ISO_ENABLE_FALSE = 0;
        public const int ISO_TRAIN_TRUE = 1;
        public const int ISO_TRAIN_FALSE = 0;
        public const int ISO_REVIEW_TRUE = 1;
        public const int ISO_REVIEW_FALSE = 0;
        public const int ISO_TRAIN_STATE_TRUE = 1;
        public const int ISO_TRAIN_STATE_FALSE = 0;
        public const int ISO_DISTRIBUTE_STATE_TRUE = 1;
        public const int ISO_DISTRIBUTE_STATE_FALSE = 0;
        public const int ISO_RECYCLE_STATE_TRUE = 1;
        public const int ISO_RECYCLE_STATE_FALSE = 0;
        public const int ISO_INVALID_STATE_FALSE = 0;
        public const int ISO_INVALID_STATE_TRUE = 1;
        public const int ISO_DISTRIBUTE_SIGNED_TRUE = 1;
        public const int ISO_DISTRIBUTE_SIGNED_FALSE = 0;
        public const int ISO_DISTRIBUTE_ORIGIN_TRUE = 1;
        public const int ISO_DISTRIBUTE_ORIGIN_FALSE = 0;
        #endregion

        #region 登录
        /// <summary>
        /// DB_OR_AD is 4, its own value rather than DB | AD = 3, so a stored 3 matches none of the
        /// three login types.
        /// </summary>
        public const int LOGIN_TYPE_DB = 1;
        public const int LOGIN_TYPE_AD = 2;
        public const int LOGIN_TYPE_DB_OR_AD = 4;
        /// <summary>
        /// Directory server kinds reuse small numbers; AD is 2 both here and in LOGIN_TYPE, while
        /// DOMINO takes 1.
        /// </summary>
        public const int LOGIN_LDAP_TYPE_DOMINO = 1;
        public const int LOGIN_LDAP_TYPE_AD = 2;
        /// <summary>
        /// Three name prefixes that end in '_', so text appended to them stays separated:
        /// LOGIN_LOGO + "x" gives "loginLogo_x". LOGIN_BACKGROUND starts with a capital L and the
        /// other two do not, and that difference matters in case-sensitive matching.
        /// </summary>
        public const string LOGIN_LOGO = "loginLogo_";
        public const string PRODUCT_LOGO = "productLogo_";
        public const string LOGIN_BACKGROUND = "LoginBackground_";
        /// <summary>
        /// Web through cloud are single bits (1, 2, 4, 8, 16, 64, 128, 256 and 1024), declared out
        /// of numeric order. They can be OR-ed together; for example, WEB | MOBILE = 65.
        /// </summary>
        public const int LOGIN_SOURCES_WEB = 1;
        public const int LOGIN_SOURCES_WEBSERVICE = 2;
        public const int LOGIN_SOURCES_CLENT_ENDPOINT = 4;
        public const int LOGIN_SOURCES_MACVD = 8;
        public const int LOGIN_SOURCES_VDrive = 128;
        public const int LOGIN_SOURCES_Addin = 16;
        public const int LOGIN_SOURCES_MOBILE = 64;
        public const int LOGIN_SOURCES_H5 = 256;
        public const int LOGIN_SOURCES_CLOUD = 1024;
        /// <summary>
        /// 41 to 44 are plain client codes, not bits. 41 = 32 + 8 + 1, so a bitwise test for MACVD
        /// (8) or WEB (1) also succeeds on a Windows client value, and only == tells them apart.
        /// </summary>
        public const int LOGIN_SOURCES_Client_WINDOWS = 41;
        public const int LOGIN_SOURCES_Client_MAC = 42;
        public const int LOGIN_SOURCES_Client_Linux_Rpm = 43;
        public const int LOGIN_SOURCES_Client_Linux_Deb = 44;
        /// <summary>
        /// 1025 to 1032 are plain codes too, each equal to 1024 + n. As a result, (1025 &amp;
        /// LOGIN_SOURCES_CLOUD) != 0, and a bit test for CLOUD cannot tell these add-in sources
        /// from a cloud login.
        /// </summary>
        public const int LOGIN_SOURCES_WINDOWS_OFFICEWORD = 1025;
        public const int LOGIN_SOURCES_WINDOWS_OFFICEPPT = 1026;
        public const int LOGIN_SOURCES_WINDOWS_WPSWORD = 1027;
        public const int LOGIN_SOURCES_WINDOWS_WPSPPT = 1028;
        public const int LOGIN_SOURCES_MAC_OFFICEWORD = 1029;
        public const int LOGIN_SOURCES_MAC_OFFICEPPT = 1030;
        public const int LOGIN_SOURCES_MAC_WPSWORD = 1031;
        public const int LOGIN_SOURCES_MAC_WPSPPT = 1032;
        #endregion

        #region 邮件
        /// <summary>
        /// The sender group numbers SMTP as 1 and its Exchange-named server as 2. The archive group
        /// below gives its Exchange-named server 1 and POP3 2, so a server-type value is read only
        /// against its own group.
        /// </summary>
        public const int MAILSENDER_SERVERTYPE_SMTP = 1;
        public const int MAILSENDER_SERVERTYPE_EXCHANGE = 2;
        public const int MAILARCHIVE_SERVERTYPE_EXCHANGE = 1;
        public const int MAILARCHIVE_SERVERTYPE_POP3 = 2;
        /// <summary>
        /// Send ways are bits, so attachment plus external link is 1 | 2 = 3, and all three
        /// together are 7.
        /// </summary>
        public const int MAIL_SEND_WAY_ATTACHMENT = 1;
        public const int MAIL_SEND_WAY_EXTERNALLINKS = 2;
        public const int MAIL_SEND_WAY_INTERNALLINKS = 4;
        #endregion

        #region 知识地图
        /// <summary>
        /// Map node kinds are bits from 1 to 128, so all eight together make 255. For example, a
        /// tag node that is also a file node is 2 | 4 = 6.
        /// </summary>
        public const int MAP_ONLYNODE = 1;
        public const int MAP_TAGNODE = 2;
        public const int MAP_FILENODE = 4;
        public const int MAP_FOLDERNODE = 8;
        public const int MAP_SEARCHNODE = 16;
        public const int MAP_SHORTCUTNODE = 32;
        public const int MAP_METANODE = 64;
        public const int MAP_METACFG = 128;
        #endregion

        #region 消息类型
        /// <summary>
        /// Message types are bits from 1 to 16384, so their union is 32767. A single type is tested
        /// with a check such as (mask &amp; MSG_TYPE_SHARE) != 0.
        /// </summary>
        public const int MSG_TYPE_SYSTEM = 1;
        public const int MSG_TYPE_USER = 2;
        public const int MSG_TYPE_SUBSCRIPTION = 4;
        public const int MSG_TYPE_ENCYCLIC = 8;
        public const int MSG_TYPE_WORK_FLOW = 16;
        public const int MSG_TYPE_NOTIFY = 32;
        public const int MSG_TYPE_CALENDAR = 64;
        public const int MSG_TYPE_SHARE = 128;
        public const int MSG_TYPE_OUTGING = 256;
        public const int MSG_TYPE_LINK = 512;
        public const int MSG_TYPE_COMMENT = 1024;
        public const int MSG_TYPE_CTEAM = 2048;
        public const int MSG_TYPE_CWF = 4096;
        public const int MSG_TYPE_CUSTOM = 8192;
        public const int MSG_TYPE_SECURITYSCAN = 16384;
        /// <summary>
        /// 9000 to 9004 are plain codes placed among the bits. 9000 = 8192 + 512 + 256 + 32 + 8, so
        /// a bit test for MSG_TYPE_CUSTOM (8192) or MSG_TYPE_LINK (512) also succeeds on these
        /// values, and only == separates them.
        /// </summary>
        public const int MSG_TYPE_ERMS_SYSTEM = 9000;
        public const int MSG_TYPE_ERMS_BORROW = 9001;
        public const int MSG_TYPE_ERMS_APPRAISAL = 9002;
        public const int MSG_TYPE_ERMS_FILE = 9003;
        public const int MSG_TYPE_ERMS_RETURN = 9004;
        /// <summary>
        /// MSG_TYPE_ALL is -1, so every bit is set. As a result, (MSG_TYPE_ALL &amp; t) == t for
        /// each type above, including 9000 to 9004.
        /// </summary>
        public const int MSG_TYPE_ALL = -1;
        /// <summary>
        /// Each folder notification equals its folder operation code plus 200:
        /// NOTIFY_MESSAGE_FOLDER_MOVE 604 = OP_FOLDER_MOVE 404 + 200. This holds for the whole run
        /// from 600 to 608 against 400 to 408.
        /// </summary>
        public const int NOTIFY_MESSAGE_FOLDER = 600;
        public const int NOTIFY_MESSAGE_FOLDER_ADD = 601;
        public const int NOTIFY_MESSAGE_FOLDER_DELETE = 602;
        public const int NOTIFY_MESSAGE_FOLDER_COPY = 603;
        public const int NOTIFY_MESSAGE_FOLDER_MOVE = 604;
        public const int NOTIFY_MESSAGE_FOLDER_PREPERTY_CHANGE = 605;
        public const int NOTIFY_MESSAGE_FOLDER_PUBLISH = 606;
        public const int NOTIFY_MESSAGE_FOLDER_PERMISSION_CHANGE = 607;
        public const int NOTIFY_MESSAGE_FOLDER_GROUPPERMISSION_CHANGE = 608;
        /// <summary>
        /// Message attachment kinds are bits 1, 2 and 4, so public plus personal is 3.
        /// </summary>
        public const int MSG_ATTACT_TYPE_PUBLIC = 1;
        public const int MSG_ATTACT_TYPE_PERSONAL = 2;
        public const int MSG_ATTACT_TYPE_LOCAL = 4;
        /// <summary>
        /// System message direction is a plain pair: 1 for send and 2 for incept.
        /// </summary>
        public const int SYS_MSG_TYPE_SEND = 1;
        public const int SYS_MSG_TYPE_INCEPT = 2;
        #endregion

        #region 元数据
        /// <summary>
        /// Attribute access uses 0 for public and 1 for private, so a zeroed field reads as public.
        /// </summary>
        public const int META_ATTR_ACCESS_PUBLIC = 0;
        public const int META_ATTR_ACCESS_PRIVATE = 1;
        /// <summary>
        /// Ten type identifiers kept as strings, because C# does not allow a const of type Guid.
        /// String == is ordinal and case-sensitive, while Guid.ToString() produces lowercase hex. A
        /// Guid formatted at run time therefore equals none of these uppercase strings unless the
        /// comparison ignores case or the string is parsed with Guid.Parse.
        /// </summary>
        public const string META_ATTR_TYPE_COMPLEX = "C0613A11-E963-4543-8F6B-F48B4454DA80";
        public const string META_ATTR_TYPE_STRING = "C0613A11-E963-4543-8F6B-F48B4454DA81";
        public const string META_ATTR_TYPE_NUMBER = "C0613A11-E963-4543-8F6B-F48B4454DA82";
        public const string META_ATTR_TYPE_DATETIME = "C0613A11-E963-4543-8F6B-F48B4454DA83";
        public const string META_ATTR_TYPE_MONEY = "C0613A11-E963-4543-8F6B-F48B4454DA84";
        public const string META_ATTR_TYPE_OPTION = "C0613A11-E963-4543-8F6B-F48B4454DA85";
        public const string META_ATTR_TYPE_MEMBER = "C0613A11-E963-4543-8F6B-F48B4454DA86";
        public const string META_ATTR_TYPE_BOOL = "C0613A11-E963-4543-8F6B-F48B4454DA87";
        public const string META_ATTR_TYPE_FILE = "C0613A11-E963-4543-8F6B-F48B4454DA88";
        public const string META_ATTR_TYPE_FOLDER = "C0613A11-E963-4543-8F6B-F48B4454DA89";
        #endregion

        /// <summary>
        /// The multi-core state uses 1 for enabled and 2 for not enabled, with no zero member, so a
        /// field left at 0 is neither.
        /// </summary>
        public const int MutilCoreState_Enabled = 1;
        public const int MutilCoreState_NotEnabled = 2;

        #region 对象类型
        /// <summary>
        /// Object types are plain codes 1 to 9, not bits. FOLDER 1 and FILE 2 agree with
        /// ENTRY_FOLDER and ENTRY_FILE, while the others have no counterpart there.
        /// </summary>
        public const int OBJECT_FOLDER = 1;
        public const int OBJECT_FILE = 2;
        public const int OBJECT_FILE_VERSION = 3;
        public const int OBJECT_FILE_DEFMETA = 4;
        public const int OBJECT_FILE_FORM = 5;
        public const int OBJECT_FOLDER_FORM = 6;
        public const int OBJECT_DOC_PLAN = 7;
        public const int OBJECT_DOC_PROJECT = 8;
        public const int OBJECT_FOLDER_DEFMETA = 9;
        public const int OBJTAG_NAME_EXIST = 30001;
        #endregion

        #region OCR
        /// <summary>
        /// The first three values, 1, 2 and 4, look like bits, but the fourth is 5 = 4 | 1. These
        /// are therefore plain engine codes, and a stored 5 would pass a bit test for both 1 and 4.
        /// </summary>
        public const int OCR_TYPE_MELVOZA = 1;
        public const int OCR_TYPE_HANWANG = 2;
        public const int OCR_TYPE_FINEREADER = 4;
        public const int OCR_TYPE_TESSERACT = 5;
        /// <summary>
        /// Four small groups follow, each numbered from 1: recognition scope, output format, output
        /// mode and update mode. They share numbers, so 1 means region, double-layer PDF,
        /// attachment or new version depending on the group.
        /// </summary>
        public const int OCRTYPE_REGION = 1;
        public const int OCRTYPE_HOLISTIC = 2;
        public const int OUTPUT_FILEFORMAT_DOUBLEPDF = 1;
        public const int OUTPUT_FILEFORMAT_SINGLEPDF = 2;
        public const int OUTPUT_FILEFORMAT_TEXT = 3;
        public const int OUTPUT_MODE_ACTTACH = 1;
        public const int OUTPUT_MODE_SHOWLIST = 2;
        public const int OUTPUT_MODE_UPDATEFILE = 3;
        public const int UPDAGE_MODE_UPVERSION = 1;
        public const int UPDATE_MODE_OVERLAYFILE = 2;
        #endregion

        #region 操作类型
        /// <summary>
        /// Operation-log codes are grouped by hundreds: user 100, user group 200, file 300, folder
        /// 400, instance 500, attachment 600, view 700, knowledge map 800, mail 900, workflow 1000
        /// and team 5000. A specific code sits above its base; for example, OP_FILE_DOWNLOAD 314
        /// shares the 3 with OP_FILE 300. OP_UNKNOWN (0) belongs to no group.
        /// </summary>
        public const int OP_UNKNOWN = 0;
        /// <summary>
        /// User operations run 101 to 108, one for each kind of account change.
        /// </summary>
        public const int OP_USER = 100;
        public const int OP_USER_LOGIN = 101;
        public const int OP_USER_CREATE = 102;
        public const int OP_USER_DELETE = 103;
        public const int OP_USER_CHANGE_INFO = 104;
        public const int OP_USER_CHANGE_PASSWORD = 105;
        public const int OP_USER_CHANGE_DEPARTMENT = 106;
        public const int OP_USER_CHANGE_POSITION = 107;
        public const int OP_USER_CHANGE_USER_GROUP = 108;
        public const int OP_USER_GROUP = 200;
        /// <summary>
        /// File operations run from 301 to 393. The numbering skips 321 and 356 to 368.
        /// </summary>
        public const int OP_FILE = 300;
        public const int OP_FILE_ADD = 301;
        public const int OP_FILE_WRITE = 302;
        public const int OP_FILE_DELETE = 303;
        public const int OP_FILE_COPY = 304;
        public const int OP_FILE_MOVE = 305;
        public const int OP_FILE_READ = 306;
        public const int OP_FILE_PROPERTY_SYSTEM_MSG = 307;
        public const int OP_FILE_VERSION_ADD = 308;
        public const int OP_FILE_VERSION_CHANGE = 309;
        public const int OP_FILE_VERSION_DEL = 310;
        public const int OP_FILE_PERMISSION_CHANGE = 311;
        public const int OP_FILE_GROUPPERMISSION_CHANGE = 312;
        public const int OP_FILE_PREVIEW = 313;
        public const int OP_FILE_DOWNLOAD = 314;
        public const int OP_FILE_COMMENT = 315;
        public const int OP_FILE_PURGE = 316;
        public const int OP_FILE_VERSION_PURGE = 317;
        public const int OP_FILE_RESTORE = 318;
        public const int OP_FILE_VERSION_MOVE = 319;
        public const int OP_FILE_VERSION_RESTORE = 320;
        public const int OP_FILE_PUBLISH = 322;
        public const int OP_FILE_EMAIL_SEND = 323;
        public const int OP_FILE_UPDATE = 324;
        public const int OP_FILE_REFRESH = 325;
        public const int OP_FILE_META_ADD = 326;
        public const int OP_FILE_META_CHANGE = 327;
        public const int OP_FILE_META_DELETE = 328;
        public const int OP_FILE_PRINT = 329;
        public const int OP_FILE_COMMENT_DELETE = 330;
        public const int OP_FILE_RELATION_SET = 331;
        public const int OP_FILE_CURVESION_CHANGE = 332;
        public const int OP_FILE_SIMPLE_SEARCH = 333;
        public const int OP_FILE_ADVANCED_SEARCH = 334;
        public const int OP_FILE_VERSION_PREVIEW = 335;
        public const int OP_FILE_VERSION_DOWNLOAD = 336;
        public const int OP_FILE_VERSION_PRINT = 337;
        public const int OP_FILE_VERSION_DELETE = 338;
        public const int OP_FILE_PROPERTY_CHANGE = 339;
        public const int OP_MULTIFILE_DOWNLOAD = 340;
        public const int OP_ABATEFILE_METACHANGE = 341;
        public const int OP_FILE_SHARE = 342;
        public const int OP_FILE_FAX_SEND = 343;
        public const int OP_FILE_SHARE_DELETE = 344;
        public const int OP_FILE_PUBLISH_DELETE = 345;
        public const int OP_FILE_CHECKOUT = 346;
        public const int OP_FILE_CHECKIN = 347;
        public const int OP_FILE_REVCHECKOUT = 348;
        public const int OP_FILE_REMIND_ADD = 349;
        public const int OP_FILE_REMIND_CHANGE = 350;
        public const int OP_FILE_REMIND_DELETE = 351;
        public const int OP_FILE_SEND_ATTACH = 352;
        public const int OP_FILE_INNERLINK_SEND = 353;
        public const int OP_FILE_SHARE_EDIT = 354;
        public const int OP_FILE_PUBLISH_EDIT = 355;
        /// <summary>
        /// 369 and 370 are system-message codes for index removal and index addition. From 371 the
        /// file operations continue up to 393.
        /// </summary>
        public const int OP_FILE_DELETEINDEX_SYSTEM_MSG = 369;
        public const int OP_FILE_ADDINDEX_SYSTEM_MSG = 370;
        public const int OP_FILE_ADD_SEC = 371;
        public const int OP_FILE_REFRESH_SEC = 372;
        public const int OP_FILE_OFFLINE_PERMISSION_CHANGE = 373;
        public const int OP_FILE_SEC_PUBLISH = 374;
        public const int OP_FILE_CUSTOMEVENT_META_CHANGE = 375;
        public const int OP_FILE_COLLECT = 376;
        public const int OP_FILE_VERSION_ROLLBACK = 377;
        public const int OP_FILE_VERSION_OVERLAY = 378;
        public const int OP_FILE_INDEX_SPECIAL = 379;
        public const int OP_FILE_ANNOTATION = 380;
        public const int OP_FILE_ANNOTATION_COMMENT = 381;
        public const int OP_FILE_ANNOTATION_COMMENT_REPLY = 382;
        public const int OP_FILE_ANNOTATION_DELETE = 383;
        public const int OP_FILE_ANNOTATION_EDIT = 384;
        public const int OP_FILE_ANNOTATION_COMMENT_DELETE = 385;
        public const int OP_FILE_ONLINE_EDIT = 386;
        public const int OP_FILE_ONLINE_EDIT_SAVE = 387;
        public const int OP_FILE_SECURITYSCAN_CONFIG_CHANGE = 388;
        public const int OP_FILE_SECURITYSCAN_ISOLATION = 389;
        public const int OP_FILE_SECURITYSCAN_RESTORE = 390;
        public const int OP_FILE_SECURITYSCAN_UPDATE = 391;
        public const int OP_FILE_SECURITYSCAN_RESTORE_MESSAGE_1 = 392;
        public const int OP_FILE_SECURITYSCAN_RESTORE_MESSAGE_2 = 393;
        /// <summary>
        /// Attachment operations run 601 to 605 under base 600.
        /// </summary>
        public const int OP_ATTACH = 600;
        public const int OP_ATTACH_UPLOAD = 601;
        public const int OP_ATTACH_PREVIEW = 602;
        public const int OP_ATTACH_PRINT = 603;
        public const int OP_ATTACH_DELETE = 604;
        public const int OP_ATTACH_DOWNLOAD = 605;
        /// <summary>
        /// View operations run 701 to 703 under base 700.
        /// </summary>
        public const int OP_VIEW = 700;
        public const int OP_VIEW_CREATE = 701;
        public const int OP_VIEW_CHANGE = 702;
        public const int OP_VIEW_DELETE = 703;
        /// <summary>
        /// Knowledge-map operations run 801 to 807 under base 800.
        /// </summary>
        public const int OP_KNOWNLEDGEMAP = 800;
        public const int OP_KNOWNLEDGEMAP_CREATE = 801;
        public const int OP_KNOWNLEDGEMAP_CHANGE = 802;
        public const int OP_KNOWNLEDGEMAP_DELETE = 803;
        public const int OP_KNOWNLEDGEMAP_SHARE = 804;
        public const int OP_KNOWNLEDGEMAP_NODE_CREATE = 805;
        public const int OP_KNOWNLEDGEMAP_NODE_CHANGE = 806;
        public const int OP_KNOWNLEDGEMAP_NODE_DELETE = 807;
        /// <summary>
        /// Team operations are declared before the folder ones. Their values run from 5001 to 5020
        /// and then jump to 5030 and 5090.
        /// </summary>
        public const int OP_TEAM = 5000;
        public const int OP_TEAM_ADD = 5001;
        public const int OP_TEAM_DELETE = 5002;
        public const int OP_TEAM_MODIFY = 5003;
        public const int OP_TEAM_MOVE = 5004;
        public const int OP_TEAM_PROPERTY_CHANGE = 5005;
        public const int OP_TEAM_PERMISSION_CHANGE = 5007;
        public const int OP_TEAMER_SHENQING = 5010;
        public const int OP_TEAMER_SHENQING_SUCCESS = 5011;
        public const int OP_TEAMER_SHENQING_REJECT = 5012;
        public const int OP_TEAMER_EXIT = 5013;
        public const int OP_TEAMER_OUT = 5014;
        public const int OP_TEAMER_LEAD_LOW = 5015;
        public const int OP_TEAMER_LEAD_NEW = 5016;
        public const int OP_TEAMER_ROLE_CHANGE = 5017;
        public const int OP_TEAMER_ADD = 5018;
        public const int OP_TEAMER_ADD_OUTUSER = 5019;
        public const int OP_TEAM_EDIT_INFO = 5020;
        public const int OP_TEAMER_PERMISSION_CHANGE = 5030;
        public const int OP_TEAM_ACTION = 5090;
        /// <summary>
        /// Folder operations run 401 to 427 under base 400.
        /// </summary>
        public const int OP_FOLDER = 400;
        public const int OP_FOLDER_ADD = 401;
        public const int OP_FOLDER_DELETE = 402;
        public const int OP_FOLDER_COPY = 403;
        public const int OP_FOLDER_MOVE = 404;
        public const int OP_FOLDER_PROPERTY_CHANGE = 405;
        public const int OP_FOLDER_PUBLISH = 406;
        public const int OP_FOLDER_PERMISSION_CHANGE = 407;
        public const int OP_FOLDER_GROUPPERMISSION_CHANGE = 408;
        public const int OP_FOLDER_PURGE = 409;
        public const int OP_FOLDER_RESTORE = 410;
        public const int OP_FOLDER_DOWNLOAD = 411;
        public const int OP_FOLDER_META_ADD = 412;
        public const int OP_FOLDER_META_CHANGE = 413;
        public const int OP_FOLDER_META_DELETE = 414;
        public const int OP_FOLDER_NOTIFY_SET = 415;
        public const int OP_FOLDER_SUBSCRIPTION_SET = 416;
        public const int OP_FOLDER_SIMPLE_SEARCH = 417;
        public const int OP_FOLDER_ADVANCED_SEARCH = 418;
        public const int OP_FOLDER_SHARE = 419;
        public const int OP_FOLDER_COMMENT = 420;
        public const int OP_FOLDER_COMMENT_DELETE = 421;
        public const int OP_FOLDER_SHARE_DELETE = 422;
        public const int OP_FOLDER_PUBLISH_DELETE = 423;
        public const int OP_FOLDER_INNERLINK_SEND = 424;
        public const int OP_FOLDER_SHARE_EDIT = 425;
        public const int OP_FOLDER_PUBLISH_EDIT = 426;
        public const int OP_FOLDER_OFFLINE_PERMISSION_CHANGE = 427;
        /// <summary>
        /// 888 and 889 fall in the 800 range of the knowledge-map codes by number but carry no OP_
        /// prefix. For these two, the hundreds digit alone does not identify the group.
        /// </summary>
        public const int PraiseCrate = 888;
        public const int PraiseDel = 889;
        /// <summary>
        /// Instance operations use base 500 with 501 and 510.
        /// </summary>
        public const int OP_INSTANCE = 500;
        public const int OP_INSTANCE_INIT = 501;
        public const int OP_INSTANCE_BACKUPCONFIG_CHANGE = 510;
        public const int OP_EMAIL_SEND_SYS = 900;
        /// <summary>
        /// Workflow operations use base 1000 with codes up to 1014. From 1010 the names are spelled
        /// OP_WORKLOW without the F.
        /// </summary>
        public const int OP_WORKFLOW = 1000;
        public const int OP_WORKFLOW_CURRENT_ASSIGN = 1001;
        public const int OP_WORKFLOW_FUTURE_ASSIGN = 1002;
        public const int OP_WORKFLOW_COMPLETE_ASSIGN = 1004;
        public const int OP_WORKFLOW_STOP_ASSIGN = 1005;
        public const int OP_WORKFLOW_ACCEPT_ASSIGN = 1006;
        public const int OP_WORKFLOW_TURNBACKPREV_ASSIGN = 1007;
        public const int OP_WORKFLOW_TURNBACKSPONSOR_ASSIGN = 1008;
        public const int OP_WORKFLOW_CANDIDATE_ASSIGN = 1009;
        public const int OP_WORKLOW_TIMEOUT = 1010;
        public const int OP_WORKLOW_CC = 1012;
        public const int OP_WORKLOW_CC_DEFAULT = 1013;
        public const int OP_WORKLOW_CC_CUSTOM = 1014;
        /// <summary>
        /// Single codes for calendar (2000), OCR (3000), extension messages (4000) and PDF
        /// generation (4400). 2000 and 3000 are also ERROR_OPERATION and ERROR_REGION, so an
        /// operation code and an error code are read from their own context.
        /// </summary>
        public const int OP_CALENDAR_ACTREMIND = 2000;
        public const int OP_RENEW_OCR_ERROR = 3000;
        public const int OP_EXTENTS_MSG = 4000;
        public const int OP_OFFICE_GEN_PDF = 4400;
        /// <summary>
        /// 7001 to 7006 form their own 7000 range of operation codes. 7001 also equals
        /// ERROR_ONLINEEDITING_NOTLICENSE in the error groups.
        /// </summary>
        public const int OP_FILEVER_LASTTIME = 7001;
        public const int OP_UNDO_CREATE_FILE = 7004;
        public const int OP_FileEntity_Referenced = 7005;
        public const int OP_CONVFILEVER_LASTTIME = 7006;
        #endregion

        #region 条目类型
        /// <summary>
        /// Entry kinds are bits from 1 to 32, so a folder and a deleted folder together make 1 | 4
        /// = 5.
        /// </summary>
        public const int ENTRY_FOLDER = 1;
        public const int ENTRY_FILE = 2;
        public const int ENTRY_DELETED_FOLDER = 4;
        public const int ENTRY_DELETED_FILE = 8;
        public const int ENTRY_TEAM_FOLDER = 16;
        public const int ENTRY_ZT_FOLDER = 32;
        /// <summary>
        /// MAP_NODE is 256, well above the entry bits, so it can be OR-ed into the same mask
        /// without overlapping them.
        /// </summary>
        public const int MAP_NODE = 256;
        #endregion

        #region 成员类型
        /// <summary>
        /// Member kinds are bits from 1 to 64. The first four equal PERM_MEMBER_USER through
        /// PERM_MEMBER_USER_GROUP, and EVERYONE | CREATORS = 96.
        /// </summary>
        public const int MEMBER_USER = 1;
        public const int MEMBER_DEPARTMENT = 2;
        public const int MEMBER_POSITION = 4;
        public const int MEMBER_USER_GROUP = 8;
        public const int MEMBER_CONTACTER = 16;
        public const int MEMBER_EVERYONE = 32;
        public const int MEMBER_CREATORS = 64;
        #endregion

        #region 权限
        /// <summary>
        /// PERM_ALL is -1, so every bit is set and it contains each PERM_* mask below. PERM_NOTHING
        /// is 0, for which every (perm &amp; mask) test fails.
        /// </summary>
        public const int PERM_ALL = -1;
        public const int PERM_NOTHING = 0;
        /// <summary>
        /// Each permission comes as an _INDEX and a mask, with mask = 1 &lt;&lt; index; for
        /// example, PERM_DOWNLOAD_INDEX 5 gives 1 &lt;&lt; 5 = 32 = PERM_DOWNLOAD. Display, preview
        /// and download together are 1 | 8 | 32 = 41. PERM_DISPLAY_INDEX shares the value 0 with
        /// PERM_NOTHING, but one is a bit position and the other an empty mask.
        /// </summary>
        public const int PERM_DISPLAY_INDEX = 0;
        public const int PERM_DISPLAY = 1;
        public const int PERM_PREVIEW_INDEX = 3;
        public const int PERM_PREVIEW = 8;
        public const int PERM_PRINT_INDEX = 4;
        public const int PERM_PRINT = 16;
        public const int PERM_DOWNLOAD_INDEX = 5;
        public const int PERM_DOWNLOAD = 32;
        public const int PERM_CREATE_FOLDER_INDEX = 6;
        public const int PERM_CREATE_FOLDER = 64;
        public const int PERM_CREATE_FILE_INDEX = 7;
        public const int PERM_CREATE_FILE = 128;
        public const int PERM_MODIFY_INDEX = 8;
        public const int PERM_MODIFY = 256;
        public const int PERM_UPDATE_FILE_VERSION_INDEX = 9;
        public const int PERM_UPDATE_FILE_VERSION = 512;
        public const int PERM_DELETE_FILE_VERSION_INDEX = 10;
        public const int PERM_DELETE_FILE_VERSION = 1024;
        public const int PERM_DELETE_INDEX = 11;
        public const int PERM_DELETE = 2048;
        public const int PERM_SUBSCRIBE_INDEX = 12;
        public const int PERM_SUBSCRIBE = 4096;
        public const int PERM_NOTIFY_INDEX = 13;
        public const int PERM_NOTIFY = 8192;
        public const int PERM_EMAIL_INDEX = 14;
        public const int PERM_EMAIL = 16384;
        public const int PERM_PUBLISH_INDEX = 15;
        public const int PERM_PUBLISH = 32768;
        public const int PERM_ARCHIVE_INDEX = 16;
        public const int PERM_ARCHIVE = 65536;
        public const int PERM_VIEW_LOG_INDEX = 17;
        public const int PERM_VIEW_LOG = 131072;
        public const int PERM_VIEW_DRAFT_INDEX = 18;
        public const int PERM_VIEW_DRAFT = 262144;
        public const int PERM_ADMIN_INDEX = 19;
        public const int PERM_ADMIN = 524288;
        public const int PERM_DELETE_COMMENT_INDEX = 20;
        public const int PERM_DELETE_COMMENT = 1048576;
        public const int PERM_SET_CUR_FILE_VER_INDEX = 21;
        public const int PERM_SET_CUR_FILE_VER = 2097152;
        public const int PERM_UPLOAD_ATTACH_INDEX = 22;
        public const int PERM_UPLOAD_ATTACH = 4194304;
        public const int PERM_SHARE_INDEX = 23;
        public const int PERM_SHARE = 8388608;
        public const int PERM_DOC_VIEW_CFG_INDEX = 24;
        public const int PERM_DOC_VIEW_CFG = 16777216;
        public const int PERM_BASIC_CFG_INDEX = 25;
        public const int PERM_BASIC_CFG = 33554432;
        public const int PERM_META_CFG_INDEX = 26;
        public const int PERM_META_CFG = 67108864;
        public const int PERM_IRM_CFG_INDEX = 27;
        public const int PERM_IRM_CFG = 134217728;
        public const int PERM_WORKFLOW_CFG_INDEX = 28;
        public const int PERM_WORKFLOW_CFG = 268435456;
        public const int PERM_CUST_EVT_CFG_INDEX = 29;
        public const int PERM_CUST_EVT_CFG = 536870912;
        public const int PERM_SEC_LVL_INDEX = 30;
        /// <summary>
        /// Index 30 is the highest index here. 1 &lt;&lt; 30 = 1073741824 is the largest single-bit
        /// positive int, because 1 &lt;&lt; 31 is int.MinValue. The OR of all the named masks stays
        /// positive, unlike PERM_ALL.
        /// </summary>
        public const int PERM_SEC_LVL = 1073741824;
        /// <summary>
        /// Organization and function permissions are levels 0, 1 and 2, not bits. Level 2 does not
        /// contain level 1, so (2 &amp; 1) == 0.
        /// </summary>
        public const int ORGANIZATION_PERM_NONE = 0;
        public const int ORGANIZATION_PERM_DISPLAY = 1;
        public const int ORGANIZATION_PERM_EDITTING = 2;
        public const int FUNC_PERM_NOPERMISSION = 0;
        public const int FUNC_PERM_READONLY = 1;
        public const int FUNC_PERM_WRITE = 2;
        /// <summary>
        /// Map permissions are bits, so view plus edit is 1 | 2 = 3, and all three together are 7.
        /// </summary>
        public const int MAP_PERM_VIEW = 1;
        public const int MAP_PERM_EDIT = 2;
        public const int MAP_PERM_SHARE = 4;
        /// <summary>
        /// Two groups with identical numbering, under different names: 1 for delete, 2 for add and
        /// 3 for change.
        /// </summary>
        public const int PERMOPTTYPE_DEL = 1;
        public const int PERMOPTTYPE_ADD = 2;
        public const int PERMOPTTYPE_CHANGE = 3;
        public const int PERM_OPTERATION_DELETE = 1;
        public const int PERM_OPTERATION_ADD = 2;
        public const int PERM_OPTERATION_CHANGE = 3;
        /// <summary>
        /// Share permissions are bits from 1 to 8, so preview plus download is 3 and all four
        /// together are 15.
        /// </summary>
        public const int PERM_SHARE_PREVIEW = 1;
        public const int PERM_SHARE_DOWNLOAD = 2;
        public const int PERM_SHARE_PRINT = 4;
        public const int PERM_SHARE_EDIT = 8;
        /// <summary>
        /// Security permissions are bits from 1 to 8, numbered the same way as the share bits but
        /// kept as a separate set.
        /// </summary>
        public const int PERM_SERCURITY_READ = 1;
        public const int PERM_SERCURITY_EDIT = 2;
        public const int PERM_SERCURITY_PRINT = 4;
        public const int PERM_SERCURITY_COPY = 8;
        /// <summary>
        /// NOTHING here is the bit 1 rather than 0, so it is tested like any other bit. The seven
        /// values run from 1 to 64 and together make 127.
        /// </summary>
        public const int PERM_OFFLINE_NOTHING = 1;
        public const int PERM_OFFLINE_READ = 2;
        public const int PERM_OFFLINE_COPE = 4;
        public const int PERM_OFFLINE_EDIT = 8;
        public const int PERM_OFFLINE_PRINT = 16;
        public const int PERM_OFFLINE_DISTRIBUTION = 32;
        public const int PERM_OFFLINE_MANAGE = 64;
        /// <summary>
        /// Offline limit kinds are plain codes 1 to 3, for read count, print count and read time.
        /// </summary>
        public const int PERM_OFFLINE_TYPE_READNUM = 1;
        public const int PERM_OFFLINE_TYPE_PRINTNUM = 2;
        public const int PERM_OFFLINE_TYPE_READTIME = 3;
        /// <summary>
        /// A three-way setting: 0 for default, 1 for enabled and 2 for not enabled, so a field left
        /// at 0 reads as default.
        /// </summary>
        public const int PERM_OFFLINE_DEFAULT = 0;
        public const int PERM_OFFLINE_ENBALE = 1;
        public const int PERM_OFFLINE_NOT_ENBALE = 2;
        #endregion

        #region 预览
        /// <summary>
        /// Previewer type names are strings matched exactly, so case and spelling must agree with
        /// stored values.
        /// </summary>
        public const string Online_OOSPreviewerType = "OWAConverter";
        public const string Online_OnlyOfficePreviewerType = "WebOfficeConverter";
        public const string VideoPreviewerType = "VideoConverter";
        #endregion

        #region 打印状态
        /// <summary>
        /// Print states are plain codes 0 to 6. WAITING is 0, so a record whose state was never set
        /// reads as waiting.
        /// </summary>
        public const int PRINT_STATE_WAITING = 0;
        public const int PRINT_STATE_COMPLETE = 1;
        public const int PRINT_STATE_FILE_NOT_FOUND = 2;
        public const int PRINT_STATE_NOT_SUPPORTED = 3;
        public const int PRINT_STATE_EXCEPTION = 4;
        public const int PRINT_STATE_TIMEOUT = 5;
        public const int PRINT_STATE_UNKNOWN_ERROR = 6;
        #endregion

        #region 流程
        /// <summary>
        /// Process mode uses 0 for automatic and 1 for manual. The process types that follow are
        /// plain codes from 1 to 16, with no type numbered 6.
        /// </summary>
        public const int PROCESSMODE_AUTO = 0;
        public const int PROCESSMODE_MANUAL = 1;
        public const int PROCESSTYPE_FILEADD = 1;
        public const int PROCESSTYPE_FILEUPDATE = 2;
        public const int PROCESSTYPE_FILEDELETE = 3;
        public const int PROCESSTYPE_FILEARCHIVE = 4;
        public const int PROCESSTYPE_PERMISSIONPROCESS = 5;
        public const int PROCESSTYPE_PUBLISHPROCESS = 7;
        public const int PROCESSTYPE_OFFLINE_APPLY_PROCESS = 8;
        public const int PROCESSTYPE_OUTSEND_PROCESS = 9;
        public const int PROCESSTYPE_DISTRIBUTION_PROCESS = 10;
        public const int PROCESSTYPE_RETRIEVE_PROCESS = 11;
        public const int PROCESSTYPE_OUTDISPENSE_PROCESS = 12;
        public const int PROCESSTYPE_PAPERAPPLICATION_PROCESS = 13;
        public const int PROCESSTYPE_FILEMOVE_PROCESS = 14;
        public const int PROCESSTYPE_FILEDOWNLOAD_PROCESS = 15;
        public const int PROCESSTYPE_FILESHARE_PROCESS = 16;
        /// <summary>
        /// Four workflow-engine selectors numbered 0 to 3. 0 is the engine named after this
        /// program.
        /// </summary>
        public const int WorkFlow_MelvoZa = 0;
        public const int WorkFlow_Ultimus = 1;
        public const int WorkFlow_DongLan = 2;
        public const int WorkFlow_Activiti = 3;
        #endregion

        #region 门户与Logo
        /// <summary>
        /// Logo and page file names. DoorTitleFileName and NewTitleFileName hold the same text,
        /// "Index.cshtml", and differ only in which folder they are joined with.
        /// </summary>
        public const string DoorLogoName = "logo.png";
        public const string ProductLogoName = "logoLeft.png";
        public const string LoginLogoName = "newLogo_old.png";
        public const string OrgWebsiteLoginName = "Login.cshtml";
        public const string DoorTitleFileName = "Index.cshtml";
        public const string NewLogoName = "LOGO.png";
        public const string NewTitleFileName = "Index.cshtml";
        public const string DoorLogoProjectName = "mportal";
        public const string ProdLogoProjectName = "Website";
        public const string OrgWebsiteName = "orgwebsite";
        public const string NewLogoProjectName = "mcms";
        /// <summary>
        /// A relative folder ending in '/', so a file name appended to it lands inside that folder.
        /// </summary>
        public const string FolderBackUpPath = "logobackup/";
        /// <summary>
        /// Web-relative folders with forward slashes, each starting at '../' and ending with '/'.
        /// For example, DoorFolderPath + DoorLogoName gives
        /// "../Styles/default/Images/MPortal/logo.png".
        /// </summary>
        public const string ProdFolderPath = "../Styles/default/Images/";
        public const string ProdReleaseFolderPath = "../_priroroLib/Styles/default/Images/";
        public const string DoorFolderPath = "../Styles/default/Images/MPortal/";
        public const string LoginFolderPath = "../Styles/default/Images/OrgWebsite/";
        public const string NewFolderPath = "../Styles/default/Images/MCMS/";
        /// <summary>
        /// Project paths use backslashes. In C# source "\\" is one character, so
        /// ProdFolderProjectPath begins and ends with a single backslash. On Windows, Path.Combine
        /// treats a second argument that starts with a backslash as rooted and returns it alone,
        /// whereas plain concatenation onto a root keeps both parts.
        /// </summary>
        public const string ProdFolderProjectPath = "\\Website\\Styles\\default\\Images\\";
        public const string ProdReleaseFolderProjectPath = "\\Website\\_priroroLib\\Styles\\default\\Images\\";
        public const string DoorFolderProjectPath = "\\mportal\\Content\\Default\\Image\\";
        public const string NewFolderProjectPath = "\\mcms\\Content\\Default\\Image\\";
        public const string DoorFolderFileTitleProjectPath = "\\mportal\\Areas\\Platform\\Views\\Portal\\";
        public const string LoginFolderProjectPath = "\\orgwebsite\\images\\login\\";
        public const string OrgWebsiteLoginPath = "\\orgwebsite\\Areas\\Api\\Views\\Auth\\";
        public const string NewFolderFileTitleProjectPath = "\\mcms\\Areas\\Manager\\Views\\Portal\\";
        /// <summary>
        /// The *WebPath entries spell Default with a capital D, while ProdFolderProjectPath uses
        /// lowercase default. On a case-sensitive file system these name different folders.
        /// </summary>
        public const string LoginFolderWebPath = "\\Website\\Styles\\Default\\Images\\orgwebsite\\";
        public const string DoorFolderWebPath = "\\Website\\Styles\\Default\\Images\\mportal\\";
        public const string NewFolderWebPath = "\\Website\\Styles\\Default\\Images\\mcms\\";
        #endregion

        #region 发布
        /// <summary>
        /// Publish access types are plain codes 1 to 3: public, password and system authentication.
        /// </summary>
        public const int PUBLISH_AUTHTYPE_PUBLIC = 1;
        public const int PUBLISH_AUTHTYPE_NEEDPASSWORD = 2;
        public const int PUBLISH_AUTHTYPE_SYSTEMAUTH = 3;
        /// <summary>
        /// Publish permissions are bits, so download plus upload is 2 | 4 = 6, and all four
        /// together make 15.
        /// </summary>
        public const int PUBLISH_PERMISSION_DEFAULT = 1;
        public const int PUBLISH_PERMISSION_DOWNLOAD = 2;
        public const int PUBLISH_PERMISSION_UPLOAD = 4;
        public const int PUBLISH_PERMISSION_EDIT = 8;
        #endregion

        #region 消息队列
        /// <summary>
        /// QUEUE_QUEUE and the single-character separator "-" are pieces of queue names; this class
        /// holds only the pieces.
        /// </summary>
        public const string QUEUE_QUEUE = "Queue";
        public const string QUEUE_QUEUENAME_SEPARATOR = "-";
        /// <summary>
        /// Under AMQP topic-exchange matching, '*' stands for exactly one dot-separated word.
        /// "es.*" therefore matches "es.convert" but neither "es.convert.pdf" nor "es".
        /// QUEUE_ROUTINGKEY_EXTENSIONSERVICE is the same "es." prefix, so "es." plus a dot-free
        /// name yields a key that this pattern matches.
        /// </summary>
        public const string QUEUE_ROUTINGKEY_EXTENSIONSERVICE_ALL = "es.*";
        public const string QUEUE_ROUTINGKEY_EXTENSIONSERVICE = "es.";
        public const string QUEUE_QUEUE_EXTENSIONSERVICE = "ExtensionServiceQueue";
        public const string QUEUE_EXCHANGE_EXTENSIONSERVICE = "ExtensionServiceExchange";
        /// <summary>
        /// "topic" and "fanout" are AMQP exchange type names. An exchange declared as fanout copies
        /// each message to every bound queue and ignores the routing key, while a topic exchange
        /// filters by patterns like the one above.
        /// </summary>
        public const string QUEUE_EXCHANGE_TYPE_TOPIC = "topic";
        public const string QUEUE_EXCHANGE_TYPE_FANOUT = "fanout";
        public const string QUEUE_EXCHANGE_FANOUT = "FanoutExchange";
        public const string QUEUE_EXCHANGE_VDRIVEFANOUT = "VDriveFanoutExchange";
        public const string QUEUE_EXCHANGE_DOCUMENTCACHEFANOUT = "DocumentCacheFanoutExchange";
        public const string QUEUE_EXCHANGE_METAPERMFANOUT = "MetaPermFanoutExchange";
        public const string QUEUE_EXCHANGE_ORGCACHEFANOUT = "OrgCacheFanoutExchange";
        public const string QUEUE_EXCHANGE_LICFANOUT = "LicFanoutExchange";
        public const string QUEUE_EXCHANGE_LOGINFANOUT = "LoginFanoutExchange";
        public const string QUEUE_EXCHANGE_NLP = "NLPExchange";
        /// <summary>
        /// Exchange, queue and binding-pattern names for process monitoring. Broker names and keys
        /// are case-sensitive, so the mixed case in "topic_Process" and "process_Monitoring" is
        /// part of each name.
        /// </summary>
        public const string QUEUE_EXCHANGE_WORKFLOWMONITORING = "topic_Process";
        public const string QUEUE_NAME_WORKFLOWMONITORING = "process_Monitoring";
        public const string QUEUE_WORKFLOW_ROUTINGKEY = "process_*";
        public const string QUEUE_WORKFLOW_SERVICE = "WorkFlowMonitoring_Service";
        /// <summary>
        /// The scheduler exchange pairs with the routing-key prefix "sc.", built the same way as
        /// the "es." extension-service prefix.
        /// </summary>
        public const string QUEUE_EXCHANGE_SCHEDULER = "SchedulerExchange";
        public const string QUEUE_ROUTINGKEY_SCHEDULER = "sc.";
        #endregion

        #region 文件附件
        /// <summary>
        /// File attachment kinds 0, 1 and 2, in the same order as the ATTACHMENT_TYPE group at the
        /// top of the class.
        /// </summary>
        public const int FILEATTACH_NORMAL = 0;
        public const int FILEATTACH_FORMAT = 1;
        public const int FILEATTACH_RETURN = 2;
        #endregion

        /// <summary>
        /// Role member kinds are plain codes: 1 for a user and 2 for a user group.
        /// </summary>
        public const int ROLE_USER_TYPE = 1;
        public const int ROLE_USERGROUP_TYPE = 2;

        #region 搜索与索引
        /// <summary>
        /// Search back-end selectors 0 to 2, where 0 is the engine named after this program.
        /// </summary>
        public const int SEARCH_MELVOZA_TYPE = 0;
        public const int SEARCH_TRS_TYPE = 1;
        public const int SEARCH_SOLR_TYPE = 2;
        /// <summary>
        /// Index names are all-lowercase strings matched by exact text. The int index states
        /// further up are a separate vocabulary.
        /// </summary>
        public const string INDEX_FILE = "file";
        public const string INDEX_FOLDER = "folder";
        public const string INDEX_SIGNLOG = "signlog";
        public const string INDEX_FILELOG = "filelog";
        public const string INDEX_ORGLOG = "orglog";
        public const string INDEX_SYNWATCHFILE = "synwatchfile";
        public const string INDEX_HOTWORD = "hotword";
        public const string INDEX_PRIRORO2LOG = "priroro2log";
        public const string INDEX_EFORM_OPT_LOG = "eformoptlog";
        public const string INDEX_COLLECTION_LOG = "collectionlog";
        /// <summary>
        /// Two names are built on the synwatchfile base with a suffix: "_timestamp" for the
        /// pipeline and "_put" for the put index. Each is a separate name, not derived at run time.
        /// </summary>
        public const string PIPELINE_SYNWATCHFILE = "synwatchfile_timestamp";
        public const string INDEX_PUT_SYNWATCHFILE = "synwatchfile_put";
        public const string INDEX_SYSTEMLOG = "systemlog";
        public const string INDEX_IWCHAPTER = "iwchapter";
        public const string INDEX_IWREFLOG = "iwreflog";
        /// <summary>
        /// File-content index states are bits from 1 to 8, so two of them combine as, for example,
        /// 2 | 8 = 10.
        /// </summary>
        public const int FILECONTENT_INDEXWAITED = 1;
        public const int FILECONTENT_INDEXSUCCESSED = 2;
        public const int FILECONTENT_INDEXFAILUE = 4;
        public const int FILECONTENT_INDEXEMPTY = 8;
        #endregion

        #region 快捷方式
        /// <summary>
        /// Shortcut kinds are bits from 1 to 16, so all five together make 31.
        /// </summary>
        public const int ShortcutType_FOLDER = 1;
        public const int ShortcutType_FILE = 2;
        public const int ShortcutType_FORM = 4;
        public const int ShortcutType_SEARCH = 8;
        public const int ShortcutType_KNOWLEDGE = 16;
        #endregion

        #region 存储
        /// <summary>
        /// Storage area types are bits from 1 to 32. File data plus thumbnails is 1 | 16 = 17, and
        /// all six together make 63.
        /// </summary>
        public const int STORAGE_AREA_TYPE_FILE_DATA = 1;
        public const int STORAGE_AREA_TYPE_CONVERSION = 2;
        public const int STORAGE_AREA_TYPE_INDEX = 4;
        public const int STORAGE_AREA_TYPE_BACKUP = 8;
        public const int STORAGE_AREA_TYPE_THUMBNAIL = 16;
        public const int STORAGE_AREA_TYPE_ISO = 32;
        /// <summary>
        /// Area assignment uses plain codes: 1 for turn and 2 for auto.
        /// </summary>
        public const int STORAGE_AREA_ASSIGN_MODE_TURN = 1;
        public const int STORAGE_AREA_ASSIGN_MODE_AUTO = 2;
        public const int STORAGE_DIR_TYPE_LOCAL = 1;
        public const int STORAGE_DIR_TYPE_INTRANET_SHARE = 1;
        /// <summary>
        /// Path mode uses 0 for plain and 1 for crypt, so a field left at 0 reads as plain.
        /// </summary>
        public const int STORAGE_AREA_PATH_MODE_PLAIN = 0;
        public const int STORAGE_AREA_PATH_MODE_CRYPT = 1;
        public const int STORAGE_AREA_FILE_CRYPT_TRUE = 0;
        public const int STORAGE_AREA_FILE_CRYPT_FALSE = 1;
        public const int STORAGE_AREA_FILE_CRYPT_NEWSTORAGE = 2;
        /// <summary>
        /// Space types are declared in reverse: personal 0, team 1 and enterprise 2, so a zeroed
        /// field reads as personal.
        /// </summary>
        public const int STORAGE_SPACE_TYPE_ENTERPRICE = 2;
        public const int STORAGE_SPACE_TYPE_TEAM = 1;
        public const int STORAGE_SPACE_TYPE_PERSONAL = 0;
        #endregion

        #region 同步文件
        /// <summary>
        /// Sync-file flags with None = 0; the others are bits, for example SyncClient |
        /// DocumentCache = 5. None can be detected only with ==.
        /// </summary>
        public const int SyncFile_None = 0;
        public const int SyncFile_SyncClient = 1;
        public const int SyncFile_VdriveOffline = 2;
        public const int SyncFile_DocumentCache = 4;
        #endregion

        #region 团队
        /// <summary>
        /// Team status uses 0 for dissolved and 1 for normal, so a status that was never set reads
        /// as dissolved.
        /// </summary>
        public const int TEAM_STATUS_DISSOLVE = 0;
        public const int TEAM_STATUS_NORMAL = 1;
        /// <summary>
        /// Member types run 1 to 4 and roles run 1 to 3 as plain codes. They are separate scales:
        /// type 2 is admin and role 2 is also admin, but role 3 is owner while type 3 is insider.
        /// </summary>
        public const int TEAMUSER_TYPE_CREATOR = 1;
        public const int TEAMUSER_TYPE_ADMIN = 2;
        public const int TEAMUSER_TYPE_INSIDER = 3;
        public const int TEAMUSER_TYPE_OUTSIDER = 4;
        public const int TEAMUSER_ROLE_NORMAL = 1;
        public const int TEAMUSER_ROLE_ADMIN = 2;
        public const int TEAMUSER_ROLE_OWNER = 3;
        /// <summary>
        /// Member status and invitation status each run 1 to 3 as plain codes.
        /// </summary>
        public const int TEAMUSER_STATUS_NORMAL = 1;
        public const int TEAMUSER_STATUS_UNREVIEWED = 2;
        public const int TEAMUSER_STATUS_QUIT = 3;
        public const int TEAMUSER_INVITESTATUS_INVITED = 1;
        public const int TEAMUSER_INVITESTATUS_REGISTERED = 2;
        public const int TEAMUSER_INVITESTATUS_EXPIRED = 3;
        /// <summary>
        /// Team log types are plain codes from 4001 to 4009.
        /// </summary>
        public const int TEAMLOG_TYPE_CREATE = 4001;
        public const int TEAMLOG_TYPE_MODIFY = 4002;
        public const int TEAMLOG_TYPE_DELETE = 4003;
        public const int TEAMLOG_TYPE_OVER = 4004;
        public const int TEAMLOG_TYPE_SET_TEAMUSER_TYPE = 4005;
        public const int TEAMLOG_TYPE_SET_TEAMUSER_STATUS = 4006;
        public const int TEAMLOG_TYPE_INVITE_USER = 4007;
        public const int TEAMLOG_TYPE_PERM_SET = 4008;
        public const int TEAMLOG_TYPE_ADD_TEAMUSER_OUTSIDER = 4009;
        /// <summary>
        /// 1073741824 is 1024 × 1024 × 1024. The L suffix makes both values long, so sums over many
        /// folders do not wrap: 3 × 1073741824 = 3221225472, which is above int.MaxValue
        /// (2147483647).
        /// </summary>
        public const long TEAM_FOLDERSIZE_DEFAULT = 1073741824L;
        public const long PERSONAL_FOLDERSIZE_DEFAULT = 1073741824L;
        /// <summary>
        /// 500 is a count placed in the team region under a TEAMLOG name, outside the 4001 to 4009
        /// log-type sequence.
        /// </summary>
        public const int TEAMLOG_TYPE_ADD_TEAMUSER_MaxSize = 500;
        #endregion

        /// <summary>
        /// Upload types are plain codes: 0 for default and 1 for ISO.
        /// </summary>
        public const int UPLOAD_TYPE_DEFAULT = 0;
        public const int UPLOAD_TYPE_ISO = 1;

        #region 用户状态
        /// <summary>
        /// SYSTEM is 0, the three user states are bits 1, 2 and 4, and ALL is -1 with every bit
        /// set. For example, normal or blocked is 1 | 2 = 3.
        /// </summary>
        public const int USER_STATE_SYSTEM = 0;
        public const int USER_STATE_NORMAL = 1;
        public const int USER_STATE_BLOCKED = 2;
        public const int USER_STATE_CHECKING = 4;
        public const int USER_STATE_ALL = -1;
        #endregion

        #region 版本
        /// <summary>
        /// ALL_VERSION is 3 = MAIN (1) | SUB (2), so a bit test for either version type succeeds
        /// against ALL.
        /// </summary>
        public const int VERSION_TYPE_MAIN_VERSION = 1;
        public const int VERSION_TYPE_SUB_VERSION = 2;
        public const int VERSION_TYPE_ALL_VERSION = 3;
        /// <summary>
        /// Overlay strategies are plain codes 1 to 3, not bits, even though ALL (1) and SUB (2)
        /// might read like a flag pair.
        /// </summary>
        public const int VERSION_OVERLAY_STRATEGY_ALL = 1;
        public const int VERSION_OVERLAY_STRATEGY_SUB = 2;
        public const int VERSION_OVERLAY_STRATEGY_NOT = 3;
        #endregion

        #region 文件状态
        /// <summary>
        /// COMMON is 0 and each other state is a single bit from 2 to 32768; no state uses 1. An
        /// uploading and locked file is 2 | 32 = 34. state &amp; ~FILE_STATE_LOCKED turns 34 into
        /// 2.
        /// </summary>
        public const int FILE_STATE_COMMON = 0;
        public const int FILE_STATE_UPLOADING = 2;
        public const int FILE_STATE_EDITING = 4;
        public const int FILE_STATE_UPDATING = 8;
        public const int FILE_STATE_AUDITING = 16;
        public const int FILE_STATE_LOCKED = 32;
        public const int FILE_STATE_ARCHIVED = 64;
        public const int FILE_STATE_TODECRYPT = 128;
        public const int FILE_STATE_DECRYPTFAILURE = 256;
        public const int FILE_STATE_OWAEDITING = 512;
        public const int FILE_STATE_METADATAMAINTENANCE = 1024;
        public const int FILE_STATE_AUTOMATIC_LOCKING = 2048;
        public const int FILE_STATE_OTHERS_AUTOMATIC_LOCKING = 4096;
        /// <summary>
        /// The two FOLDERFILE_ flags share the file-state bit field, so a recycled file that is
        /// also being edited is 8192 | 4 = 8196.
        /// </summary>
        public const int FOLDERFILE_STATE_RECYCLE = 8192;
        public const int FOLDERFILE_STATE_PURGE = 16384;
        public const int FILE_STATE_ISOLATED = 32768;
        #endregion

        #region 安全扫描
        /// <summary>
        /// 0, -1 and -10 are markers, not engine bits. -1 has every bit set, so a bitwise engine
        /// test on it succeeds, and only == separates these markers from engine masks.
        /// </summary>
        public const int FILE_SECURITYSCAN = 0;
        public const int FILE_SECURITYSCAN_IGNORE = -1;
        public const int FILE_SECURITYSCAN_RESOTRE = -10;
        /// <summary>
        /// Engine bits start at 2 and run to 32. A file scanned by the first and third engines is 2
        /// | 8 = 10, and all five together make 62.
        /// </summary>
        public const int FILE_SECURITYSCAN_RAVMON = 2;
        public const int FILE_SECURITYSCAN_KVMONXP = 4;
        public const int FILE_SECURITYSCAN_360 = 8;
        public const int FILE_SECURITYSCAN_QQ = 16;
        public const int FILE_SECURITYSCAN_NTRTSCAN = 32;
        #endregion

        #region 版本策略与元数据继承
        /// <summary>
        /// Version strategy kinds are plain codes: 0 for none, 1 for version and 2 for sub-version.
        /// </summary>
        public const int VERSION_STRATEGY_VERTYPE_NOT_STRATEGY = 0;
        public const int VERSION_STRATEGY_VERTYPE_STRATEGY_VER = 1;
        public const int VERSION_STRATEGY_VERTYPE_STRATEGY_SUBVER = 2;
        /// <summary>
        /// Inheritance flags 2, 4 and 8 and strategy flags 16, 32 and 64 occupy separate bits, so
        /// one of each fits in one int: METAINHERIT_FORCE | METASTRATEGY_OVERRIDE = 8 | 16 = 24.
        /// </summary>
        public const int METAINHERIT_COMMON = 2;
        public const int METAINHERIT_MULTI = 4;
        public const int METAINHERIT_FORCE = 8;
        public const int METASTRATEGY_OVERRIDE = 16;
        public const int METASTRATEGY_APPLY = 32;
        public const int METASTRATEGY_INHERIT = 64;
        /// <summary>
        /// Update types are plain codes: 1 for metadata and 2 for file data. The fuse pair below
        /// uses 0 for pending and 1 for complete.
        /// </summary>
        public const int FILE_UPDATE_TYPE_METADATA = 1;
        public const int FILE_UPDATE_TYPE_FILEDATA = 2;
        public const int FILE_FUSE_PENDING = 0;
        public const int FILE_FUSE_COMPLETE = 1;
        #endregion

        #region 排行
        /// <summary>
        /// Rank periods are bits from 1 to 16, so all five together make 31.
        /// </summary>
        public const int RANK_TYPE_CURDAY = 1;
        public const int RANK_TYPE_CURWEEK = 2;
        public const int RANK_TYPE_CURMONTH = 4;
        public const int RANK_TYPE_CURQUARTER = 8;
        public const int RANK_TYPE_CURYEAR = 16;
        /// <summary>
        /// Each value equals the number in its name (7, 30, 90 and 365), so it serves directly as a
        /// count.
        /// </summary>
        public const int RECENT_OPERATE_RANK_7 = 7;
        public const int RECENT_OPERATE_RANK_30 = 30;
        public const int RECENT_OPERATE_RANK_90 = 90;
        public const int RECENT_OPERATE_RANK_365 = 365;
        #endregion

        #region 解密
        /// <summary>
        /// TODECRYPT is 0, so (state &amp; DECRYPT_FILE_STATE_TODECRYPT) is 0 for every state, and
        /// only == detects it. PROCESS, SUCCESS and ERROR are 1, 2 and 4.
        /// </summary>
        public const int DECRYPT_FILE_STATE_TODECRYPT = 0;
        public const int DECRYPT_FILE_STATE_PROCESS = 1;
        public const int DECRYPT_FILE_STATE_SUCCESS = 2;
        public const int DECRYPT_FILE_STATE_ERROR = 4;
        /// <summary>
        /// Three engine names matched by exact, case-sensitive text. Each has a head-size constant
        /// below whose name carries the same engine word.
        /// </summary>
        public const string DECRYPT_ENGINE_NAME_DSE = "Dse";
        public const string DECRYPT_ENGINE_NAME_VTEXT = "VtExt";
        public const string DECRYPT_ENGINE_NAME_TIPRAY = "Tipray";
        /// <summary>
        /// Head sizes 4096, 1024 and 512, paired by name with the engine strings above. Each is an
        /// int and a power of two.
        /// </summary>
        public const int ENCRYPT_DSE_HEADSIZE = 4096;
        public const int ENCRYPT_VTEXT_HEADSIZE = 1024;
        public const int ENCRYPT_TIPRAY_HEADSIZE = 512;
        #endregion

        /// <summary>
        /// Portal version tags stored as strings, so "Portal_1.0" and "Portal_2.0" compare as text
        /// rather than as numbers.
        /// </summary>
        public const string Portal_Version_1 = "Portal_1.0";
        public const string Portal_Version_2 = "Portal_2.0";

        /// <summary>
        /// The private constructor stops instances from being created. Every member is a constant,
        /// a static member or a nested type, so callers use them through the class name. The nested
        /// PriroRo2Const class stays public and can still be created.
        /// </summary>
        private PriroRo2ApiConst()
        {
        }

        /// <summary>
        /// 预览加密密钥，优先取环境变量 PREVIEW_ENCRYPT_KEY
        /// </summary>
        public static string PreviewEncryptKey
        {
            // Reads the environment on every access and caches nothing, so a value set in the
            // process environment later is picked up on the next read.
            get
            {
                // GetEnvironmentVariable returns null when the variable is not set.
                string key = System.Environment.GetEnvironmentVariable("PREVIEW_ENCRYPT_KEY");
                // IsNullOrEmpty puts the unset case (null) and a variable set to an empty value
                // into the same branch, so both fall through to the constant. A value of only
                // spaces is not empty and is returned as the key.
                if (!string.IsNullOrEmpty(key))
                {
                    return key;
                }
                // The fallback constant is returned whenever the variable is absent or empty.
                return "<preview-encrypt-key>";
            }
        }


        /// <summary>
        /// Values 1 to 6 are written in hex but are sequential, not bits: Lock (3) equals Version |
        /// Perm, so members are compared with ==. No member is 0, so default(ConflictType) is 0,
        /// which Enum.IsDefined reports as undefined.
        /// </summary>
        public enum ConflictType
        {
            /// <summary>
            /// 版本的冲突
            /// </summary>
            Version = 0x1,
            /// <summary>
            /// 权限的冲突
            /// </summary>
            Perm = 0x2,
            /// <summary>
            /// 锁定的冲突
            /// </summary>
            Lock = 0x3,
            /// <summary>
            /// 工作流的冲突
            /// </summary>
            Workflow = 0x4,
            /// <summary>
            /// 表单对象的冲突
            /// </summary>
            MetaData = 0x5,
            /// <summary>
            /// 在线编辑的冲突
            /// </summary>
            OnlineEdit = 0x6,
        }

        /// <summary>
        /// Client kinds run 1 to 3. App (3) equals Web | VD, so these are plain values, and the
        /// default of 0 names no member.
        /// </summary>
        public enum ConflictClientType
        {
            /// <summary>
            /// WEB端操作
            /// </summary>
            Web = 0x1,
            /// <summary>
            /// vdrive客户端
            /// </summary>
            VD = 0x2,
            /// <summary>
            /// 手机APP端
            /// </summary>
            App = 0x3,
        }

        /// <summary>
        /// Nothing is 1 rather than 0. A field left at its default of 0 is therefore not Nothing,
        /// and matches none of the four states.
        /// </summary>
        public enum ConflictState
        {
            /// <summary>
            /// 无变化
            /// </summary>
            Nothing = 0x1,
            /// <summary>
            /// 文件升级
            /// </summary>
            Upgrade = 0x2,
            /// <summary>
            /// 文件副本
            /// </summary>
            Copy = 0x3,
            /// <summary>
            /// 冲突丢弃
            /// </summary>
            Discard = 0x4,
        }
    }
}
