/*
 * Exposes table model objects of the TABLE_ types and data provider objects as read-only
 * properties of the partial DataProviderManager class, so the rest of the program can reach every
 * table through one manager instance. Each getter returns its private backing field as it stands,
 * with no lazy creation, locking, null check or fallback, so a caller gets null whenever that
 * field holds null. No property has a setter, so what these members return can change only through
 * code inside DataProviderManager. The getters have no side effects and may be called in any
 * order. Most provider properties are typed as concrete MySqlDataProviders classes;
 * DmsIndexServerDataProvider is the one typed as an interface.
 */
using MelvoZa.Data.DataTables;

namespace MelvoZa.Data.DataProviders
{
    #region 表格模型
	public partial class DataProviderManager
	{
		#region MelvoZa.Dto.DmsStick 微伴数据   TABLE_dms_stick

		/// <summary>
		/// 微伴数据
		/// </summary>
		public TABLE_dms_stick TABLE_dms_stick
		{
			// The getter only reads the field. A null result means the field itself holds null at
			// that moment; the property does nothing that could fail. The table model getters
			// below all follow this pattern.
			get { return _TABLE_dms_stick; }
		}
		#endregion  end MelvoZa.Dto.DmsStick 微伴数据   TABLE_dms_stick

		#region MelvoZa.Dto.DmsOcrType OCR识别类型   TABLE_dms_ocrType2

		/// <summary>
		/// OCR识别类型
		/// </summary>
		public TABLE_dms_ocrType TABLE_dms_ocrType
		{
			// Read-only access: code outside DataProviderManager can use the returned object but
			// cannot make this property return a different one.
			get { return _TABLE_dms_ocrType; }
		}
		#endregion  end MelvoZa.Dto.DmsOcrType OCR识别类型   TABLE_dms_ocrType2

		#region MelvoZa.Dto.DmsOutDispenseFile 接收部署文件记录   TABLE_dms_outDispenseFile2

		/// <summary>
		/// 接收部署文件记录
		/// </summary>
		public TABLE_dms_outDispenseFile TABLE_dms_outDispenseFile
		{
			// This property and the next two are separate members with separate backing fields, so
			// reading one gives no access to the others' objects.
			get { return _TABLE_dms_outDispenseFile; }
		}
		#endregion  end MelvoZa.Dto.DmsOutDispenseFile 接收部署文件记录   TABLE_dms_outDispenseFile2

		#region MelvoZa.Dto.DmsOutDispenseFileProcess 无标题   TABLE_dms_outDispenseFileProcess2

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_outDispenseFileProcess TABLE_dms_outDispenseFileProcess
		{
			get { return _TABLE_dms_outDispenseFileProcess; }
		}
		#endregion  end MelvoZa.Dto.DmsOutDispenseFileProcess 无标题   TABLE_dms_outDispenseFileProcess2

		#region MelvoZa.Dto.DmsOutDispenseFileUser 无标题   TABLE_dms_outDispenseFileUser2

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_outDispenseFileUser TABLE_dms_outDispenseFileUser
		{
			get { return _TABLE_dms_outDispenseFileUser; }
		}
		#endregion  end MelvoZa.Dto.DmsOutDispenseFileUser 无标题   TABLE_dms_outDispenseFileUser2

		#region MelvoZa.Dto.DmsPermissionApply 权限申请单表   TABLE_dms_permissionApply

		/// <summary>
		/// 权限申请单表
		/// </summary>
		public TABLE_dms_permissionApply TABLE_dms_permissionApply
		{
			// Returns the field untouched each time, so callers that cache the result keep
			// whatever object the field held when they read it.
			get { return _TABLE_dms_permissionApply; }
		}
		#endregion  end MelvoZa.Dto.DmsPermissionApply 权限申请单表   TABLE_dms_permissionApply

		#region MelvoZa.Dto.DmsPermissionStrategy 权限配置表   TABLE_dms_permissionStrategy

		/// <summary>
		/// 权限配置表
		/// </summary>
		public TABLE_dms_permissionStrategy TABLE_dms_permissionStrategy
		{
			get { return _TABLE_dms_permissionStrategy; }
		}
		#endregion  end MelvoZa.Dto.DmsPermissionStrategy 权限配置表   TABLE_dms_permissionStrategy

		#region MelvoZa.Dto.DmsPermissionTemplate 权限临时配置模板   TABLE_dms_permTemplate

		/// <summary>
		/// 权限临时配置模板
		/// </summary>
		public TABLE_dms_permTemplate TABLE_dms_permTemplate
		{
			get { return _TABLE_dms_permTemplate; }
		}
		#endregion  end MelvoZa.Dto.DmsPermissionTemplate 权限临时配置模板   TABLE_dms_permTemplate

		#region MelvoZa.Dto.DmsPermissionTemplatePermission 权限临时配置模板权限列表   TABLE_dms_permTemplatePerm

		/// <summary>
		/// 权限临时配置模板权限列表
		/// </summary>
		public TABLE_dms_permTemplatePerm TABLE_dms_permTemplatePerm
		{
			get { return _TABLE_dms_permTemplatePerm; }
		}
		#endregion  end MelvoZa.Dto.DmsPermissionTemplatePermission 权限临时配置模板权限列表   TABLE_dms_permTemplatePerm

		#region MelvoZa.Dto.DmsPlan ##数据计划   TABLE_dms_plan

		/// <summary>
		/// ##数据计划
		/// </summary>
		public TABLE_dms_plan TABLE_dms_plan
		{
			// Caller code must spell this member exactly as declared, since C# member names are
			// case-sensitive.
			get { return _TABLE_dms_plan; }
		}
		#endregion  end MelvoZa.Dto.DmsPlan ##数据计划   TABLE_dms_plan

		#region MelvoZa.Dto.DmsPrintTask 打印任务表   TABLE_dms_printTask

		/// <summary>
		/// 打印任务表
		/// </summary>
		public TABLE_dms_printTask TABLE_dms_printTask
		{
			get { return _TABLE_dms_printTask; }
		}
		#endregion  end MelvoZa.Dto.DmsPrintTask 打印任务表   TABLE_dms_printTask

		#region MelvoZa.Dto.DmsRegion ##数据节点域   TABLE_dms_region

		/// <summary>
		/// ##数据节点域
		/// </summary>
		public TABLE_dms_region TABLE_dms_region
		{
			get { return _TABLE_dms_region; }
		}
		#endregion  end MelvoZa.Dto.DmsRegion ##数据节点域   TABLE_dms_region

		#region MelvoZa.Dto.DmsRelationshipFileToFile 联系资料关系表   TABLE_dms_relationshipFileToFile

		/// <summary>
		/// 联系资料关系表
		/// </summary>
		public TABLE_dms_relationshipFileToFile TABLE_dms_relationshipFileToFile
		{
			get { return _TABLE_dms_relationshipFileToFile; }
		}
		#endregion  end MelvoZa.Dto.DmsRelationshipFileToFile 联系资料关系表   TABLE_dms_relationshipFileToFile

		#region MelvoZa.Dto.DmsRelationshipFileToFolder 联系文件杰哦电瓶   TABLE_dms_relationshipFileToFolder

		/// <summary>
		/// 联系文件杰哦电瓶
		/// </summary>
		public TABLE_dms_relationshipFileToFolder TABLE_dms_relationshipFileToFolder
		{
			get { return _TABLE_dms_relationshipFileToFolder; }
		}
		#endregion  end MelvoZa.Dto.DmsRelationshipFileToFolder 联系文件杰哦电瓶   TABLE_dms_relationshipFileToFolder

		#region MelvoZa.Dto.DmsSecurityCategory ##数据密级类   TABLE_dms_secCate

		/// <summary>
		/// ##数据密级类
		/// </summary>
		public TABLE_dms_secCate TABLE_dms_secCate
		{
			// The security-related table models from here on are independent properties; nothing
			// in these getters links one to another or checks that they are set together.
			get { return _TABLE_dms_secCate; }
		}
		#endregion  end MelvoZa.Dto.DmsSecurityCategory ##数据密级类   TABLE_dms_secCate

		#region MelvoZa.Dto.DmsSecurityEntry ##数据密级文档记录   TABLE_dms_secEntry

		/// <summary>
		/// ##数据密级文档记录
		/// </summary>
		public TABLE_dms_secEntry TABLE_dms_secEntry
		{
			get { return _TABLE_dms_secEntry; }
		}
		#endregion  end MelvoZa.Dto.DmsSecurityEntry ##数据密级文档记录   TABLE_dms_secEntry

		#region MelvoZa.Dto.DmsSecurityMember ##数据密级成员   TABLE_dms_secMem

		/// <summary>
		/// ##数据密级成员
		/// </summary>
		public TABLE_dms_secMem TABLE_dms_secMem
		{
			get { return _TABLE_dms_secMem; }
		}
		#endregion  end MelvoZa.Dto.DmsSecurityMember ##数据密级成员   TABLE_dms_secMem

		#region MelvoZa.Dto.DmsSecurityPermission ##数据密级对象权限   TABLE_dms_secPerm

		/// <summary>
		/// ##数据密级对象权限
		/// </summary>
		public TABLE_dms_secPerm TABLE_dms_secPerm
		{
			get { return _TABLE_dms_secPerm; }
		}
		#endregion  end MelvoZa.Dto.DmsSecurityPermission ##数据密级对象权限   TABLE_dms_secPerm

		#region MelvoZa.Dto.DmsSecurityLevel 无标题   TABLE_dms_securityLevel

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_securityLevel TABLE_dms_securityLevel
		{
			get { return _TABLE_dms_securityLevel; }
		}
		#endregion  end MelvoZa.Dto.DmsSecurityLevel 无标题   TABLE_dms_securityLevel

		#region MelvoZa.Dto.DmsShare ##数据共享   TABLE_dms_share

		/// <summary>
		/// ##数据共享
		/// </summary>
		public TABLE_dms_share TABLE_dms_share
		{
			// Both the sharing table model and the share member and share document models that
			// follow return their own fields; the manager does not combine them.
			get { return _TABLE_dms_share; }
		}
		#endregion  end MelvoZa.Dto.DmsShare ##数据共享   TABLE_dms_share

		#region MelvoZa.Dto.DmsShareFile ##数据分享资料记录清单   TABLE_dms_shareDoc

		/// <summary>
		/// ##数据分享资料记录清单
		/// </summary>
		public TABLE_dms_shareDoc TABLE_dms_shareDoc
		{
			get { return _TABLE_dms_shareDoc; }
		}
		#endregion  end MelvoZa.Dto.DmsShareFile ##数据分享资料记录清单   TABLE_dms_shareDoc

		#region MelvoZa.Dto.DmsShareMember ##数据共享成员清单   TABLE_dms_shareMember

		/// <summary>
		/// ##数据共享成员清单
		/// </summary>
		public TABLE_dms_shareMember TABLE_dms_shareMember
		{
			get { return _TABLE_dms_shareMember; }
		}
		#endregion  end MelvoZa.Dto.DmsShareMember ##数据共享成员清单   TABLE_dms_shareMember

		#region MelvoZa.Dto.DmsShortcut ##数据快捷方式   TABLE_dms_shortcut

		/// <summary>
		/// ##数据快捷方式
		/// </summary>
		public TABLE_dms_shortcut TABLE_dms_shortcut
		{
			get { return _TABLE_dms_shortcut; }
		}
		#endregion  end MelvoZa.Dto.DmsShortcut ##数据快捷方式   TABLE_dms_shortcut

		#region MelvoZa.Dto.DmsStorageDirectory ##数据目录信息   TABLE_dms_storageDirectory

		/// <summary>
		/// ##数据目录信息
		/// </summary>
		public TABLE_dms_storageDirectory TABLE_dms_storageDirectory
		{
			get { return _TABLE_dms_storageDirectory; }
		}
		#endregion  end MelvoZa.Dto.DmsStorageDirectory ##数据目录信息   TABLE_dms_storageDirectory

		#region MelvoZa.Dto.DmsStorageServer 存储服务设置   TABLE_dms_storageServer

		/// <summary>
		/// 存储服务设置
		/// </summary>
		public TABLE_dms_storageServer TABLE_dms_storageServer
		{
			get { return _TABLE_dms_storageServer; }
		}
		#endregion  end MelvoZa.Dto.DmsStorageServer 存储服务设置   TABLE_dms_storageServer

		#region MelvoZa.Dto.DmsSyncExec 同步日志记录表   TABLE_dms_syncExec

		/// <summary>
		/// 同步日志记录表
		/// </summary>
		public TABLE_dms_syncExec TABLE_dms_syncExec
		{
			get { return _TABLE_dms_syncExec; }
		}
		#endregion  end MelvoZa.Dto.DmsSyncExec 同步日志记录表   TABLE_dms_syncExec

		#region MelvoZa.Dto.DmsSyncStrategy 同步策略表   TABLE_dms_syncStrategy

		/// <summary>
		/// 同步策略表
		/// </summary>
		public TABLE_dms_syncStrategy TABLE_dms_syncStrategy
		{
			get { return _TABLE_dms_syncStrategy; }
		}
		#endregion  end MelvoZa.Dto.DmsSyncStrategy 同步策略表   TABLE_dms_syncStrategy

		#region MelvoZa.Dto.DmsTag 标签   TABLE_dms_tag

		/// <summary>
		/// 标签
		/// </summary>
		public TABLE_dms_tag TABLE_dms_tag
		{
			// Nothing else is evaluated on read, so calling the getter repeatedly costs only a
			// field load.
			get { return _TABLE_dms_tag; }
		}
		#endregion  end MelvoZa.Dto.DmsTag 标签   TABLE_dms_tag

		#region MelvoZa.Dto.DmsTask ##数据任务   TABLE_dms_task

		/// <summary>
		/// ##数据任务
		/// </summary>
		public TABLE_dms_task TABLE_dms_task
		{
			get { return _TABLE_dms_task; }
		}
		#endregion  end MelvoZa.Dto.DmsTask ##数据任务   TABLE_dms_task

		#region MelvoZa.Dto.DmsTemplate 档案模板配置表   TABLE_dms_template

		/// <summary>
		/// 档案模板配置表
		/// </summary>
		public TABLE_dms_template TABLE_dms_template
		{
			get { return _TABLE_dms_template; }
		}
		#endregion  end MelvoZa.Dto.DmsTemplate 档案模板配置表   TABLE_dms_template

		#region MelvoZa.Dto.DmsTheme 主题表   TABLE_dms_theme

		/// <summary>
		/// 主题表
		/// </summary>
		public TABLE_dms_theme TABLE_dms_theme
		{
			get { return _TABLE_dms_theme; }
		}
		#endregion  end MelvoZa.Dto.DmsTheme 主题表   TABLE_dms_theme

		#region MelvoZa.Dto.DmsUserClient 客户端浏览器   TABLE_dms_userClient

		/// <summary>
		/// 客户端浏览器
		/// </summary>
		public TABLE_dms_userClient TABLE_dms_userClient
		{
			get { return _TABLE_dms_userClient; }
		}
		#endregion  end MelvoZa.Dto.DmsUserClient 客户端浏览器   TABLE_dms_userClient

		#region MelvoZa.Dto.DmsUserFileGrade 收藏文档   TABLE_dms_userFileGrade

		/// <summary>
		/// 收藏文档
		/// </summary>
		public TABLE_dms_userFileGrade TABLE_dms_userFileGrade
		{
			get { return _TABLE_dms_userFileGrade; }
		}
		#endregion  end MelvoZa.Dto.DmsUserFileGrade 收藏文档   TABLE_dms_userFileGrade

		#region MelvoZa.Dto.DmsUserFolderGrade 收藏文件夹   TABLE_dms_userFolderGrade

		/// <summary>
		/// 收藏文件夹
		/// </summary>
		public TABLE_dms_userFolderGrade TABLE_dms_userFolderGrade
		{
			get { return _TABLE_dms_userFolderGrade; }
		}
		#endregion  end MelvoZa.Dto.DmsUserFolderGrade 收藏文件夹   TABLE_dms_userFolderGrade

		#region MelvoZa.Dto.DmsUserPublicTopFiles 桌面置顶文档   TABLE_dms_userPublicTopFiles

		/// <summary>
		/// 桌面置顶文档
		/// </summary>
		public TABLE_dms_userPublicTopFiles TABLE_dms_userPublicTopFiles
		{
			get { return _TABLE_dms_userPublicTopFiles; }
		}
		#endregion  end MelvoZa.Dto.DmsUserPublicTopFiles 桌面置顶文档   TABLE_dms_userPublicTopFiles

		#region MelvoZa.Dto.DmsUserPublicTopFolders 桌面置顶文件夹   TABLE_dms_userPublicTopFolders

		/// <summary>
		/// 桌面置顶文件夹
		/// </summary>
		public TABLE_dms_userPublicTopFolders TABLE_dms_userPublicTopFolders
		{
			get { return _TABLE_dms_userPublicTopFolders; }
		}
		#endregion  end MelvoZa.Dto.DmsUserPublicTopFolders 桌面置顶文件夹   TABLE_dms_userPublicTopFolders

		#region MelvoZa.Dto.DmsVersionStrategy 版本策略表 TABLE_dms_versionStrategy

		/// <summary>
		/// 版本策略表
		/// </summary>
		public TABLE_dms_versionStrategy TABLE_dms_versionStrategy
		{
			// Returns the field directly.
			get { return _TABLE_dms_versionStrategy; }
		}
		#endregion  end MelvoZa.Dto.DmsVersionStrategy 版本策略表 TABLE_dms_versionStrategy

		#region MelvoZa.Dto.DmsWebsite 终端设置——站点设置 TABLE_dms_website

		/// <summary>
		/// 终端设置——站点设置
		/// </summary>
		public TABLE_dms_website TABLE_dms_website
		{
			get { return _TABLE_dms_website; }
		}
		#endregion  end MelvoZa.Dto.DmsWebsite 终端设置——站点设置 TABLE_dms_website

		#region MelvoZa.Dto.FileExchangeReceive ##外发接收信封   TABLE_fileE_receiveMember

		/// <summary>
		/// ##外发接收信封
		/// </summary>
		public TABLE_fileE_receiveMember TABLE_fileE_receiveMember
		{
			get { return _TABLE_fileE_receiveMember; }
		}
		#endregion  end MelvoZa.Dto.FileExchangeReceive ##外发接收信封   TABLE_fileE_receiveMember

		#region MelvoZa.Dto.FileNApproval 资料申请单表 TABLE_fileN_requestInfo

		/// <summary>
		/// 资料申请单表
		/// </summary>
		public TABLE_fileN_requestInfo TABLE_fileN_requestInfo
		{
			get { return _TABLE_fileN_requestInfo; }
		}
		#endregion  end MelvoZa.Dto.FileNApproval 资料申请单表 TABLE_fileN_requestInfo

		#region MelvoZa.Dto.FileUApproval 取得资料申请单表 TABLE_fileU_requestInfo

		/// <summary>
		/// 取得资料申请单表
		/// </summary>
		public TABLE_fileU_requestInfo TABLE_fileU_requestInfo
		{
			get { return _TABLE_fileU_requestInfo; }
		}
		#endregion  end MelvoZa.Dto.FileUApproval 取得资料申请单表 TABLE_fileU_requestInfo

		#region MelvoZa.Dto.LogLoginOptType 管理员操作类型 TABLE_log_managerOptDesc

		/// <summary>
		/// 管理员操作类型
		/// </summary>
		public TABLE_log_managerOptDesc TABLE_log_managerOptDesc
		{
			// This property and TABLE_log_docOptDesc below have different types and backing fields
			// even though their summaries match; pick the one whose type the calling code needs.
			get { return _TABLE_log_managerOptDesc; }
		}
		#endregion  end MelvoZa.Dto.LogLoginOptType 管理员操作类型 TABLE_log_managerOptDesc

		#region MelvoZa.Dto.LogLoginType 管理员操作类型 TABLE_log_docOptDesc

		/// <summary>
		/// 管理员操作类型
		/// </summary>
		public TABLE_log_docOptDesc TABLE_log_docOptDesc
		{
			// Typed TABLE_log_docOptDesc, so it cannot be used where a TABLE_log_managerOptDesc is
			// expected, or the other way round.
			get { return _TABLE_log_docOptDesc; }
		}
		#endregion  end MelvoZa.Dto.LogLoginType 管理员操作类型 TABLE_log_docOptDesc

		#region MelvoZa.Dto.LogLogins 无标题 TABLE_log_login

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_log_login TABLE_log_login
		{
			get { return _TABLE_log_login; }
		}
		#endregion  end MelvoZa.Dto.LogLogins 无标题 TABLE_log_login

		#region MelvoZa.Dto.LogOperation 操作日志记录 TABLE_log_operation

		/// <summary>
		/// 操作日志记录
		/// </summary>
		public TABLE_log_operation TABLE_log_operation
		{
			get { return _TABLE_log_operation; }
		}
		#endregion  end MelvoZa.Dto.LogOperation 操作日志记录 TABLE_log_operation

		#region MelvoZa.Dto.MetaAttribute 属性表  TABLE_meta_attr

		/// <summary>
		/// 属性表 
		/// </summary>
		public TABLE_meta_attr TABLE_meta_attr
		{
			get { return _TABLE_meta_attr; }
		}
		#endregion  end MelvoZa.Dto.MetaAttribute 属性表  TABLE_meta_attr

		#region MelvoZa.Dto.MetaAttributeConfig 属性配置  TABLE_meta_attrConfig

		/// <summary>
		/// 属性配置 
		/// </summary>
		public TABLE_meta_attrConfig TABLE_meta_attrConfig
		{
			get { return _TABLE_meta_attrConfig; }
		}
		#endregion  end MelvoZa.Dto.MetaAttributeConfig 属性配置  TABLE_meta_attrConfig

		#region MelvoZa.Dto.MetaAttributeType 属性类型表   TABLE_meta_attrType

		/// <summary>
		/// 属性类型表  
		/// </summary>
		public TABLE_meta_attrType TABLE_meta_attrType
		{
			get { return _TABLE_meta_attrType; }
		}
		#endregion  end MelvoZa.Dto.MetaAttributeType 属性类型表   TABLE_meta_attrType

		#region MelvoZa.Dto.MetaObjectType 对象类型表 TABLE_meta_objType

		/// <summary>
		/// 对象类型表
		/// </summary>
		public TABLE_meta_objType TABLE_meta_objType
		{
			get { return _TABLE_meta_objType; }
		}
		#endregion  end MelvoZa.Dto.MetaObjectType 对象类型表 TABLE_meta_objType

		#region MelvoZa.Dto.MetaType 类 TABLE_meta_type

		/// <summary>
		/// 类
		/// </summary>
		public TABLE_meta_type TABLE_meta_type
		{
			// Returns the field directly; the type is TABLE_meta_type and is distinct from the
			// other meta table model types around it.
			get { return _TABLE_meta_type; }
		}
		#endregion  end MelvoZa.Dto.MetaType 类 TABLE_meta_type

		#region MelvoZa.Dto.MetaValue 属性值表  TABLE_meta_value

		/// <summary>
		/// 属性值表 
		/// </summary>
		public TABLE_meta_value TABLE_meta_value
		{
			get { return _TABLE_meta_value; }
		}
		#endregion  end MelvoZa.Dto.MetaValue 属性值表  TABLE_meta_value

		#region MelvoZa.Dto.MwDefRelationship 业务绑定关系   TABLE_mw_docIncRelation

		/// <summary>
		/// 业务绑定关系
		/// </summary>
		public TABLE_mw_docIncRelation TABLE_mw_docIncRelation
		{
			get { return _TABLE_mw_docIncRelation; }
		}
		#endregion  end MelvoZa.Dto.MwDefRelationship 业务绑定关系   TABLE_mw_docIncRelation

		#region MelvoZa.Dto.MwProcessStrategy 流程策略  TABLE_mw_processStrategy

		/// <summary>
		/// 流程策略 
		/// </summary>
		public TABLE_mw_processStrategy TABLE_mw_processStrategy
		{
			get { return _TABLE_mw_processStrategy; }
		}
		#endregion  end MelvoZa.Dto.MwProcessStrategy 流程策略  TABLE_mw_processStrategy

		#region MelvoZa.Dto.OaNews 新闻   TABLE_oa_news

		/// <summary>
		/// 新闻
		/// </summary>
		public TABLE_oa_news TABLE_oa_news
		{
			get { return _TABLE_oa_news; }
		}
		#endregion  end MelvoZa.Dto.OaNews 新闻   TABLE_oa_news

		#region MelvoZa.Dto.OaNewsCategory 新闻类别   TABLE_oa_newsCategory

		/// <summary>
		/// 新闻类别
		/// </summary>
		public TABLE_oa_newsCategory TABLE_oa_newsCategory
		{
			get { return _TABLE_oa_newsCategory; }
		}
		#endregion  end MelvoZa.Dto.OaNewsCategory 新闻类别   TABLE_oa_newsCategory

		#region 系统主题   TABLE_dms_SysTheme

		/// <summary>
		/// 系统主题
		/// </summary>
		public TABLE_dms_SysTheme TABLE_dms_SysTheme
		{
			// This region heading names no Dto type, but the property is used the same way as the
			// others: a plain read of its field.
			get { return _TABLE_dms_SysTheme; }
		}
		#endregion  end 系统主题   TABLE_dms_SysTheme

		#region MelvoZa.Dto.PermApplication 无标题  TABLE_perm_application

		/// <summary>
		/// 无标题 
		/// </summary>
		public TABLE_perm_application TABLE_perm_application
		{
			get { return _TABLE_perm_application; }
		}
		#endregion  end MelvoZa.Dto.PermApplication 无标题  TABLE_perm_application

		#region MelvoZa.Dto.RptFileOperationCount 使用文档排行   TABLE_rpt_fileOperationCount

		/// <summary>
		/// 使用文档排行
		/// </summary>
		public TABLE_rpt_fileOperationCount TABLE_rpt_fileOperationCount
		{
			get { return _TABLE_rpt_fileOperationCount; }
		}
		#endregion  end MelvoZa.Dto.RptFileOperationCount 使用文档排行   TABLE_rpt_fileOperationCount

		#region MelvoZa.Dto.RptFileOptRankArc 无标题  TABLE_rpt_fileOptRankArc

		/// <summary>
		/// 无标题 
		/// </summary>
		public TABLE_rpt_fileOptRankArc TABLE_rpt_fileOptRankArc
		{
			get { return _TABLE_rpt_fileOptRankArc; }
		}
		#endregion  end MelvoZa.Dto.RptFileOptRankArc 无标题  TABLE_rpt_fileOptRankArc

		#region MelvoZa.Dto.RptFileRecentOpt 最近文档操作报表  TABLE_rpt_fileRecentOpt

		/// <summary>
		/// 最近文档操作报表 
		/// </summary>
		public TABLE_rpt_fileRecentOpt TABLE_rpt_fileRecentOpt
		{
			get { return _TABLE_rpt_fileRecentOpt; }
		}
		#endregion  end MelvoZa.Dto.RptFileRecentOpt 最近文档操作报表  TABLE_rpt_fileRecentOpt

		#region MelvoZa.Dto.SecFolderStrategy 设置文件夹强制密级  TABLE_sec_folderStrategy

		/// <summary>
		/// 设置文件夹强制密级 
		/// </summary>
		public TABLE_sec_folderStrategy TABLE_sec_folderStrategy
		{
			get { return _TABLE_sec_folderStrategy; }
		}
		#endregion  end MelvoZa.Dto.SecFolderStrategy 设置文件夹强制密级  TABLE_sec_folderStrategy

		#region MelvoZa.Dto.SecOfflineApply 无标题   TABLE_sec_offlineApply

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_sec_offlineApply TABLE_sec_offlineApply
		{
			get { return _TABLE_sec_offlineApply; }
		}
		#endregion  end MelvoZa.Dto.SecOfflineApply 无标题   TABLE_sec_offlineApply

		#region MelvoZa.Dto.SecQyCondition 无标题   TABLE_sec_qyCondition

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_sec_qyCondition TABLE_sec_qyCondition
		{
			get { return _TABLE_sec_qyCondition; }
		}
		#endregion  end MelvoZa.Dto.SecQyCondition 无标题   TABLE_sec_qyCondition

		#region MelvoZa.Dto.SecQyfolderStrategy 无标题  TABLE_sec_qyfolderStrategy

		/// <summary>
		/// 无标题 
		/// </summary>
		public TABLE_sec_qyfolderStrategy TABLE_sec_qyfolderStrategy
		{
			get { return _TABLE_sec_qyfolderStrategy; }
		}
		#endregion  end MelvoZa.Dto.SecQyfolderStrategy 无标题  TABLE_sec_qyfolderStrategy

		#region MelvoZa.Dto.Sessions 无标题  TABLE_tblSessions

		/// <summary>
		/// 无标题 
		/// </summary>
		public TABLE_tblSessions TABLE_tblSessions
		{
			// Returns the field directly.
			get { return _TABLE_tblSessions; }
		}
		#endregion  end MelvoZa.Dto.Sessions 无标题  TABLE_tblSessions

		#region MelvoZa.Dto.DmsRecentSavePath 无标题  TABLE_dms_recentSavePath

		/// <summary>
		/// 无标题 
		/// </summary>
		public TABLE_dms_recentSavePath TABLE_dms_recentSavePath
		{
			get { return _TABLE_dms_recentSavePath; }
		}
		#endregion  end MelvoZa.Dto.DmsRecentSavePath 无标题  TABLE_dms_recentSavePath

		#region MelvoZa.Dto.DmsFilePurge 无标题   TABLE_dms_filePurge

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_filePurge TABLE_dms_filePurge
		{
			get { return _TABLE_dms_filePurge; }
		}
		#endregion  end MelvoZa.Dto.DmsFilePurge 无标题   TABLE_dms_filePurge

		#region MelvoZa.Dto.DmsFileBackupError 无标题   TABLE_dms_fileBackupError

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_fileBackupError TABLE_dms_fileBackupError
		{
			get { return _TABLE_dms_fileBackupError; }
		}
		#endregion  end MelvoZa.Dto.DmsFileBackupError 无标题   TABLE_dms_fileBackupError

		#region MelvoZa.Dto.DmsIndexcore 无标题   TABLE_dms_indexcore

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_indexcore TABLE_dms_indexcore
		{
			get { return _TABLE_dms_indexcore; }
		}
		#endregion  end MelvoZa.Dto.DmsIndexcore 无标题   TABLE_dms_indexcore

		#region MelvoZa.Dto.DmsIndexfile 无标题   TABLE_dms_indexfile

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_indexfile TABLE_dms_indexfile
		{
			get { return _TABLE_dms_indexfile; }
		}
		#endregion  end MelvoZa.Dto.DmsIndexfile 无标题   TABLE_dms_indexfile

		#region MelvoZa.Dto.DmsIndexfilecontent 无标题   TABLE_dms_indexfilecontent

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_indexfilecontent TABLE_dms_indexfilecontent
		{
			get { return _TABLE_dms_indexfilecontent; }
		}
		#endregion  end MelvoZa.Dto.DmsIndexfilecontent 无标题   TABLE_dms_indexfilecontent

		#region MelvoZa.Dto.DmsIndexfolder 无标题   TABLE_dms_indexfolder

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_indexfolder TABLE_dms_indexfolder
		{
			get { return _TABLE_dms_indexfolder; }
		}
		#endregion  end MelvoZa.Dto.DmsIndexfolder 无标题   TABLE_dms_indexfolder

		#region MelvoZa.Dto.DmsIndexsite 无标题   TABLE_dms_indexsite

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_indexsite TABLE_dms_indexsite
		{
			get { return _TABLE_dms_indexsite; }
		}
		#endregion  end MelvoZa.Dto.DmsIndexsite 无标题   TABLE_dms_indexsite

		#region MelvoZa.Dto.DmsFileSync 云下载  TABLE_dms_fileSync

		/// <summary>
		/// 云下载 
		/// </summary>
		public TABLE_dms_fileSync TABLE_dms_fileSync
		{
			// Returns the field directly.
			get { return _TABLE_dms_fileSync; }
		}
		#endregion  end MelvoZa.Dto.DmsFileSync 云下载  TABLE_dms_fileSync

		#region MelvoZa.Dto.DmsMdmOpt 无标题   TABLE_mdm_opt

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_mdm_opt TABLE_mdm_opt
		{
			get { return _TABLE_mdm_opt; }
		}
		#endregion  end MelvoZa.Dto.DmsMdmOpt 无标题   TABLE_mdm_opt

		#region MelvoZa.Dto.DmsFileConvertCfg 无标题   TABLE_dms_fileConvertCfg

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_fileConvertCfg TABLE_dms_fileConvertCfg
		{
			get { return _TABLE_dms_fileConvertCfg; }
		}
		#endregion  end MelvoZa.Dto.DmsFileConvertCfg 无标题   TABLE_dms_fileConvertCfg

		#region MelvoZa.Dto.DmsFolderUpdater 同步文件夹任务记录表   TABLE_dms_folderUpdater

		/// <summary>
		/// 同步文件夹任务记录表
		/// </summary>
		public TABLE_dms_folderUpdater TABLE_dms_folderUpdater
		{
			get { return _TABLE_dms_folderUpdater; }
		}
		#endregion  end MelvoZa.Dto.DmsFolderUpdater 同步文件夹任务记录表   TABLE_dms_folderUpdater

		#region MelvoZa.Dto.DmsUnionSync 无标题   TABLE_dms_unionSync

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_unionSync TABLE_dms_unionSync
		{
			get { return _TABLE_dms_unionSync; }
		}
		#endregion  end MelvoZa.Dto.DmsUnionSync 无标题   TABLE_dms_unionSync

		#region MelvoZa.Dto.DmsFileUnionSync 无标题   TABLE_dms_fileUnionSync

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_fileUnionSync TABLE_dms_fileUnionSync
		{
			get { return _TABLE_dms_fileUnionSync; }
		}
		#endregion  end MelvoZa.Dto.DmsFileUnionSync 无标题   TABLE_dms_fileUnionSync

		#region MelvoZa.Dto.DmsUnionSyncLog 无标题   TABLE_dms_unionSyncLog

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_unionSyncLog TABLE_dms_UnionSyncLog
		{
			// The property is spelled TABLE_dms_UnionSyncLog with a capital U, while its type is
			// TABLE_dms_unionSyncLog; callers must use the property spelling, because C# names are
			// case-sensitive.
			get { return _TABLE_dms_UnionSyncLog; }
		}
		#endregion  end MelvoZa.Dto.DmsUnionSyncLog 无标题   TABLE_dms_unionSyncLog

		#region MelvoZa.Dto.DmsUnionArea 无标题   TABLE_dms_unionArea

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_unionArea TABLE_dms_unionArea
		{
			get { return _TABLE_dms_unionArea; }
		}
		#endregion  end MelvoZa.Dto.DmsUnionArea 无标题   TABLE_dms_unionArea

		#region MelvoZa.Dto.DmsPluginInstallLog 无标题   TABLE_dms_pluginInstallLog

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_pluginInstallLog TABLE_dms_pluginInstallLog
		{
			get { return _TABLE_dms_pluginInstallLog; }
		}
		#endregion  end MelvoZa.Dto.DmsPluginInstallLog 无标题   TABLE_dms_pluginInstallLog

		#region MelvoZa.Dto.DmsDecryptFiles 无标题   TABLE_dms_decryptFiles

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_decryptFiles TABLE_dms_decryptFiles
		{
			get { return _TABLE_dms_decryptFiles; }
		}
		#endregion  end MelvoZa.Dto.DmsDecryptFiles 无标题   TABLE_dms_decryptFiles

		#region MelvoZa.Dto.DmsShareToMe 无标题   TABLE_dms_shareToMe

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_shareToMe TABLE_dms_shareToMe
		{
			get { return _TABLE_dms_shareToMe; }
		}
		#endregion  end MelvoZa.Dto.DmsShareToMe 无标题   TABLE_dms_shareToMe

		#region MelvoZa.Dto.DmsIndexServer 无标题   TABLE_dms_indexServer

		/// <summary>
		/// This provider is exposed through the IDmsIndexServerDataProvider interface instead of a
		/// concrete class, so callers can use only that interface's members, and the object in the
		/// field may be any class that implements it.
		/// </summary>
		public IDmsIndexServerDataProvider DmsIndexServerDataProvider
		{
			// Returns the field as the interface type; no cast to a concrete class happens here.
			get { return _dmsIndexServerDataProvider; }
		}
		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_indexServer TABLE_dms_indexServer
		{
			// Shares a region with DmsIndexServerDataProvider but has its own field. The table
			// model and the provider are read independently, so code needing both must read both
			// properties.
			get { return _TABLE_dms_indexServer; }
		}
		#endregion  end MelvoZa.Dto.DmsIndexServer 无标题   TABLE_dms_indexServer

		#region MelvoZa.Dto.DmsInviteRegisterMember 无标题   TABLE_dms_inviteRegisterMember

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_inviteRegisterMember TABLE_dms_inviteRegisterMember
		{
			get { return _TABLE_dms_inviteRegisterMember; }
		}
		#endregion  end MelvoZa.Dto.DmsInviteRegisterMember 无标题   TABLE_dms_inviteRegisterMember

		#region MelvoZa.Dto.DmsInviteRegister 无标题   TABLE_dms_inviteRegister

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_inviteRegister TABLE_dms_inviteRegister
		{
			get { return _TABLE_dms_inviteRegister; }
		}
		#endregion  end MelvoZa.Dto.DmsInviteRegister 无标题   TABLE_dms_inviteRegister

		#region MelvoZa.Dto.DmsTeam 无标题   TABLE_dms_team

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_team TABLE_dms_team
		{
			// The team data is reachable both through this table model and through
			// DmsTeamDataProvider further down; each comes from its own field.
			get { return _TABLE_dms_team; }
		}
		#endregion  end MelvoZa.Dto.DmsTeam 无标题   TABLE_dms_team

		#region MelvoZa.Dto.DmsTeamlog 无标题   TABLE_dms_teamlog

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_teamlog TABLE_dms_teamlog
		{
			get { return _TABLE_dms_teamlog; }
		}
		#endregion  end MelvoZa.Dto.DmsTeamlog 无标题   TABLE_dms_teamlog

		#region MelvoZa.Dto.DmsTeamUser 无标题   TABLE_dms_teamUser

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_teamUser TABLE_dms_teamUser
		{
			get { return _TABLE_dms_teamUser; }
		}
		#endregion  end MelvoZa.Dto.DmsTeamUser 无标题   TABLE_dms_teamUser

		#region MelvoZa.Dto.DmsTeamNotice 无标题   TABLE_dms_teamnotice

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_dms_teamnotice TABLE_dms_teamnotice
		{
			get { return _TABLE_dms_teamnotice; }
		}
		#endregion  end MelvoZa.Dto.DmsTeamNotice 无标题   TABLE_dms_teamnotice

		#region MelvoZa.Dto.UiQuickNavigation 无标题  TABLE_ui_quicknavigation

		/// <summary>
		/// 无标题 
		/// </summary>
		public TABLE_ui_quicknavigation TABLE_ui_quicknavigation
		{
			get { return _TABLE_ui_quicknavigation; }
		}
		#endregion  end MelvoZa.Dto.UiQuickNavigation 无标题  TABLE_ui_quicknavigation

		#region MelvoZa.Dto.UiSubNavigation 无标题  TABLE_ui_subnavigation

		/// <summary>
		/// 无标题 
		/// </summary>
		public TABLE_ui_subnavigation TABLE_ui_subnavigation
		{
			get { return _TABLE_ui_subnavigation; }
		}
		#endregion  end MelvoZa.Dto.UiSubNavigation 无标题  TABLE_ui_subnavigation

		#region MelvoZa.Dto.DmsObjtags 无标题   dms_objtags

		/// <summary>
		/// Typed as the concrete MySqlDmsObjtagsDataProvider, so any caller that relies on this
		/// property is compiled against that class. Changing the property's type would touch every
		/// caller that uses members of that class.
		/// </summary>
		public MySqlDataProviders.MySqlDmsObjtagsDataProvider DmsObjtagsDataProvider
		{
			get { return _dmsObjtagsDataProvider; }
		}
		#endregion  end MelvoZa.Dto.DmsObjtags 无标题   dms_objtags

		#region MelvoZa.Dto.DmsTeam 无标题   dms_team
		/// <summary>
		/// Counterpart of the TABLE_dms_team table model above; this one returns the provider
		/// object, not the table model, so the two cannot stand in for each other.
		/// </summary>
		public MySqlDataProviders.MySqlDmsTeamDataProvider DmsTeamDataProvider
		{
			get { return _dmsTeamDataProvider; }
		}
		#endregion  end MelvoZa.Dto.DmsTeam 无标题   dms_team

		#region MelvoZa.Dto.DmsTeamlog 无标题   dms_teamlog
		/// <summary>
		/// Provider counterpart of TABLE_dms_teamlog; it returns its own field.
		/// </summary>
		public MySqlDataProviders.MySqlDmsTeamlogDataProvider DmsTeamlogDataProvider
		{
			get { return _dmsTeamlogDataProvider; }
		}
		#endregion  end MelvoZa.Dto.DmsTeamlog 无标题   dms_teamlog

		#region MelvoZa.Dto.DmsTeamUser 无标题   dms_teamUser
		/// <summary>
		/// Provider counterpart of TABLE_dms_teamUser; note the capital U, matching the table model
		/// property's spelling.
		/// </summary>
		public MySqlDataProviders.MySqlDmsTeamUserDataProvider DmsTeamUserDataProvider
		{
			get { return _dmsTeamUserDataProvider; }
		}
		#endregion  end MelvoZa.Dto.DmsTeamUser 无标题   dms_teamUser

		#region MelvoZa.Dto.DmsTeamNotice  无标题   dms_teamnotice
		/// <summary>
		/// Unlike most provider properties, this name has no "Data" before "Provider", so searching
		/// for DmsTeamNoticeDataProvider will not find it. Its table model counterpart is
		/// TABLE_dms_teamnotice.
		/// </summary>
		public MySqlDataProviders.MySqlDmsTeamNoticeDataProvider DmsTeamNoticeProvider
		{
			get { return _dmsTeamNoticeProvider; }
		}
		#endregion  end MelvoZa.Dto.DmsTeamNotice  无标题   dms_teamnotice

		#region MelvoZa.Dto.DmsRegionConvServer 无标题   dms_regionConvServer
		/// <summary>
		/// Has no table model counterpart among these properties; the provider is the only member
		/// for this table here.
		/// </summary>
		public MySqlDataProviders.MySqlDmsRegionConvServerDataProvider DmsRegionConvServerProvider
		{
			get { return _dmsRegionConvServerProvider; }
		}
		#endregion  end MelvoZa.Dto.DmsRegionConvServer 无标题   dms_regionConvServer

		#region MelvoZa.Dto.UiMainNavigate 无标题  TABLE_ui_mainNavigate

		/// <summary>
		/// 无标题 
		/// </summary>
		public TABLE_ui_mainNavigate TABLE_ui_mainNavigate
		{
			// Returns the field directly.
			get { return _TABLE_ui_mainNavigate; }
		}
		#endregion  end MelvoZa.Dto.UiMainNavigate 无标题  TABLE_ui_mainNavigate

		#region MelvoZa.Dto.UiInfoBar 无标题   TABLE_ui_InfoBar

		/// <summary>
		/// 无标题
		/// </summary>
		public TABLE_ui_InfoBar TABLE_ui_InfoBar
		{
			get { return _TABLE_ui_InfoBar; }
		}
		#endregion  end MelvoZa.Dto.UiInfoBar 无标题   TABLE_ui_InfoBar

		#region MelvoZa.Dto.WeChatAssociated 无标题  TABLE_weChatAssociated

		/// <summary>
		/// 无标题 
		/// </summary>
		public TABLE_weChatAssociated TABLE_weChatAssociated
		{
			get { return _TABLE_weChatAssociated; }
		}
		#endregion  end MelvoZa.Dto.WeChatAssociated 无标题  TABLE_weChatAssociated

		#region MelvoZa.Dto.DmsCloudfile 云端文档　

		/// <summary>
		/// 云端文档　
		/// </summary>
		public TABLE_dms_cloudfile TABLE_dms_cloudfile
		{
			// Returns the field directly.
			get { return _TABLE_dms_cloudfile; }
		}
		#endregion  end MelvoZa.Dto.DmsCloudfile 云端文档　

        #region MelvoZa.Dto.DmsRegionStorageRule 存储规则表 TABLE_dms_storageRule

        /// <summary>
        /// Provider for storage rules; its table model counterpart, TABLE_dms_storageRule, is
        /// declared further down next to DmsRegionStorageDataProvider.
        /// </summary>
        public MySqlDataProviders.MySqlDmsStorageRuleDataProvider DmsStorageRuleDataProvider
        {
            get { return _dmsStorageRuleDataProvider; }
        }
        #endregion  end MelvoZa.Dto.DmsRegionStorageRule 存储规则表 TABLE_dms_storageRule

        #region MelvoZa.Dto.DmsRegionRuleCatalog 规则类别表 TABLE_dms_ruleCatalog

        /// <summary>
        /// Typed as the concrete MySqlDmsRuleCatalogDataProvider, like most providers in this
        /// group.
        /// </summary>
        public MySqlDataProviders.MySqlDmsRuleCatalogDataProvider DmsRuleCatalogDataProvider
        {
            get { return _dmsRuleCatalogDataProvider; }
        }
        #endregion  end MelvoZa.Dto.DmsRegionRuleCatalog 规则类别表 TABLE_dms_ruleCatalog

        #region MelvoZa.Dto.DmsRegionRuleCondition 规则关系简表 TABLE_dms_ruleCondition

        /// <summary>
        /// Typed MySqlDmsRuleDataProvider, a different class from the
        /// MySqlDmsRuleConditionDataProvider returned by DmsRuleConditionDataProvider below, even
        /// though both regions carry the same heading. Choose by the provider type the caller
        /// needs.
        /// </summary>
        public MySqlDataProviders.MySqlDmsRuleDataProvider DmsRuleDataProvider
        {
            get { return _dmsRuleDataProvider; }
        }
        #endregion  end MelvoZa.Dto.DmsRegionRuleCondition 规则关系简表 TABLE_dms_ruleCondition

        #region MelvoZa.Dto.DmsFileStorageInfoDataProvider 规则关系简表 TABLE_dms_fileStorageInfoDataProvider

        /// <summary>
        /// Returns the file storage info provider from its own field, separate from the file entity
        /// info provider below.
        /// </summary>
        public MySqlDataProviders.MySqlDmsFileStorageInfoDataProvider DmsFileStorageInfoDataProvider
        {
            get { return _dmsFileStorageInfoDataProvider; }
        }
        #endregion  end MelvoZa.Dto.DmsFileStorageInfoDataProvider 规则关系简表 TABLE_dms_fileStorageInfoDataProvider

        #region MelvoZa.Dto.DmsRegionRuleCondition 规则关系简表 TABLE_dms_ruleCondition
        /// <summary>
        /// Rule condition provider; distinct from both DmsRuleDataProvider and the condition group
        /// provider that follows.
        /// </summary>
        public MySqlDataProviders.MySqlDmsRuleConditionDataProvider DmsRuleConditionDataProvider
        {
            get { return _dmsRuleConditionDataProvider; }
        }
        #endregion  end MelvoZa.Dto.DmsRegionRuleCondition 规则关系简表 TABLE_dms_ruleCondition

        #region MelvoZa.Dto.DmsRegionRuleConditionGroup 规则条件组简表 TABLE_dms_ruleConditionGroup

        /// <summary>
        /// Provider for rule condition groups; it has no table model property here.
        /// </summary>
        public MySqlDataProviders.MySqlDmsRuleConditionGroupDataProvider DmsRuleConditionGroupDataProvider
        {
            get { return _dmsRuleConditionGroupDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsFileEntityInfo 文件记录表 TABLE_dms_fileEntiInfo

        /// <summary>
        /// Provider counterpart of the TABLE_dms_fileEntityInfo table model declared after the
        /// region storage members.
        /// </summary>
        public MySqlDataProviders.MySqlDmsFileEntityInfoDataProvider DmsFileEntityInfoDataProvider
        {
            get { return _dmsFileEntityInfoDataProvider; }
        }
        #endregion  end MelvoZa.Dto.DmsFileEntityInfo 文件记录表 TABLE_dms_fileEntiInfo

        #region MelvoZa.Dto.DmsRegionIpSegment IP段映射表 TABLE_dms_ipSegment

        /// <summary>
        /// Returns the IP segment provider; no table model counterpart is exposed here.
        /// </summary>
        public MySqlDataProviders.MySqlDmsRegionIpSegmentDataProvider DmsRegionIpSegmentDataProvider
        {
            get { return _dmsRegionIpSegmentDataProvider; }
        }
        #endregion  end MelvoZa.Dto.DmsRegionIpSegment IP段映射表 TABLE_dms_ipSegment

        #region MelvoZa.Dto.DmsRegionRegionStorage IP段映射表 TABLE_dms_RegionStorage
        /// <summary>
        /// Region storage provider. The region it opens also holds the TABLE_dms_storageRule table
        /// model, but the two members are unrelated reads of separate fields.
        /// </summary>
        public MySqlDataProviders.MySqlDmsRegionStorageDataProvider DmsRegionStorageDataProvider
        {
            get { return _dmsRegionStorageDataProvider; }
        }

        /// <summary>
        /// 存储规则表
        /// </summary>
        public TABLE_dms_storageRule TABLE_dms_storageRule
        {
            // Table model counterpart of DmsStorageRuleDataProvider above.
            get { return _TABLE_dms_storageRule; }
        }
        #endregion  end MelvoZa.Dto.DmsRegionRegionStorage IP段映射表 TABLE_dms_fileEntityInfo

        /// <summary>
        /// Declared outside any region. It is the table model partner of
        /// DmsFileEntityInfoDataProvider and returns its own field like the rest.
        /// </summary>
        public TABLE_dms_fileEntityInfo TABLE_dms_fileEntityInfo
        {
            get { return _TABLE_dms_fileEntityInfo; }
        }

        #region MelvoZa.Dto.DmsRegionMQMessage 跨域传输MQ消息表 TABLE_dms_MQMessage

        /// <summary>
        /// Provider only; no MQ message table model property is exposed.
        /// </summary>
        public MySqlDataProviders.MySqlDmsMQMessageDataProvider DmsMQMessageDataProvider
        {
            get { return _dmsMQMessageDataProvider; }
        }
        #endregion  

        #region MelvoZa.Dto.ScanRules 扫描分类规则表 TABLE_scan_rules

        /// <summary>
        /// Provider half of the scan rules pair; TABLE_scan_rules below is the table model half.
        /// </summary>
        public MySqlDataProviders.MySqlScan_rulesDataProvider Scan_rulesDataProvider
        {
            get { return _scan_rulesDataProvider; }
        }

        /// <summary>
        /// 扫描分类规则表
        /// </summary>
        public TABLE_scan_rules TABLE_scan_rules
        {
            // Returns the field directly.
            get { return _TABLE_scan_rules; }
        }
        #endregion 

        #region MelvoZa.Dto.Scan_record 扫描记录表 TABLE_scan_record

        /// <summary>
        /// Provider half of the scan record pair.
        /// </summary>
        public MySqlDataProviders.MySqlScan_recordDataProvider Scan_recordDataProvider
        {
            get { return _scan_recordDataProvider; }
        }

        /// <summary>
        /// 扫描记录表
        /// </summary>
        public TABLE_scan_record TABLE_scan_record
        {
            // Table model half of the scan record pair.
            get { return _TABLE_scan_record; }
        }
        #endregion  end MelvoZa.Dto.Scan_record 扫描记录表 TABLE_scan_record

        #region MelvoZa.Dto.DmsSchedulerModel 云盘同步计划表 TABLE_dms_Scheduler

        /// <summary>
        /// Provider for the scheduler table; its table model is TABLE_dms_Scheduler, spelled with a
        /// capital S.
        /// </summary>
        public MySqlDataProviders.MySqlDmsSchedulerDataProvider DmsSchedulerDataProvider
        {
            get { return _dmsSchedulerDataProvider; }
        }

        /// <summary>
        /// 云盘同步计划
        /// </summary>
        public TABLE_dms_Scheduler TABLE_dms_Scheduler
        {
            // Returns the field directly.
            get { return _TABLE_dms_Scheduler; }
        }
        #endregion

        #region MelvoZa.Dto.DmsUnionPlan 同步计划表 TABLE_dms_UnionPlan

        /// <summary>
        /// The union plan, task and log pairs from here on each follow the same layout: provider
        /// first, then table model. Every member reads its own field.
        /// </summary>
        public MySqlDataProviders.MySqlDmsUnionPlanDataProvider DmsUnionPlanDataProvider
        {
            get { return _dmsUnionPlanDataProvider; }
        }

        /// <summary>
        /// 同步计划
        /// </summary>
        public TABLE_dms_UnionPlan TABLE_dms_UnionPlan
        {
            // Returns the field directly.
            get { return _TABLE_dms_UnionPlan; }
        }
        #endregion

        #region MelvoZa.Dto.DmsUnionTask 同步任务表 TABLE_dms_UnionTask

        /// <summary>
        /// Provider half of the union task pair.
        /// </summary>
        public MySqlDataProviders.MySqlDmsUnionTaskDataProvider DmsUnionTaskDataProvider
        {
            get { return _dmsUnionTaskDataProvider; }
        }

        /// <summary>
        /// 同步任务
        /// </summary>
        public TABLE_dms_UnionTask TABLE_dms_UnionTask
        {
            // Returns the field directly.
            get { return _TABLE_dms_UnionTask; }
        }
        #endregion

        #region MelvoZa.Dto.DmsUnionLog  同步日志表 TABLE_dms_UnionLog

        /// <summary>
        /// Provider half of the union log pair. It is a different member from
        /// TABLE_dms_UnionSyncLog earlier, which has a different type.
        /// </summary>
        public MySqlDataProviders.MySqlDmsUnionLogDataProvider DmsUnionLogDataProvider
        {
            get { return _dmsUnionLogDataProvider; }
        }

        /// <summary>
        /// 同步日志
        /// </summary>
        public TABLE_dms_UnionLog TABLE_dms_UnionLog
        {
            // Returns the field directly.
            get { return _TABLE_dms_UnionLog; }
        }
        #endregion

        #region MelvoZa.Dto.DmsUnionConfig 同步参数配置表

        /// <summary>
        /// Provider only; no union config table model property is exposed here.
        /// </summary>
        public MySqlDataProviders.MySqlDmsUnionConfigDataProvider DmsUnionConfigDataProvider
        {
            get { return _dmsUnionConfigDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsRegionPlan 同步计划表 TABLE_dms_RegionPlan

        /// <summary>
        /// The region plan, task and log pairs mirror the union pairs above but use separate
        /// provider and table model types, so one cannot be passed where the other is expected.
        /// </summary>
        public MySqlDataProviders.MySqlDmsRegionPlanDataProvider DmsRegionPlanDataProvider
        {
            get { return _dmsRegionPlanDataProvider; }
        }

        /// <summary>
        /// 同步计划
        /// </summary>
        public TABLE_dms_RegionPlan TABLE_dms_RegionPlan
        {
            // Returns the field directly.
            get { return _TABLE_dms_RegionPlan; }
        }
        #endregion

        #region MelvoZa.Dto.DmsRegionTask 同步任务表 TABLE_dms_RegionTask

        /// <summary>
        /// Provider half of the region task pair.
        /// </summary>
        public MySqlDataProviders.MySqlDmsRegionTaskDataProvider DmsRegionTaskDataProvider
        {
            get { return _dmsRegionTaskDataProvider; }
        }

        /// <summary>
        /// 同步任务
        /// </summary>
        public TABLE_dms_RegionTask TABLE_dms_RegionTask
        {
            // Returns the field directly.
            get { return _TABLE_dms_RegionTask; }
        }
        #endregion

        #region MelvoZa.Dto.DmsRegionLog  同步日志表 TABLE_dms_RegionLog

        /// <summary>
        /// Provider half of the region log pair.
        /// </summary>
        public MySqlDataProviders.MySqlDmsRegionLogDataProvider DmsRegionLogDataProvider
        {
            get { return _dmsRegionLogDataProvider; }
        }

        /// <summary>
        /// 同步日志
        /// </summary>
        public TABLE_dms_RegionLog TABLE_dms_RegionLog
        {
            // Returns the field directly.
            get { return _TABLE_dms_RegionLog; }
        }
        #endregion

        #region MelvoZa.Dto.DmsCronPlanLog  定时任务配置表 TABLE_dms_RegionLog

        /// <summary>
        /// Provider only; no cron plan table model property is exposed.
        /// </summary>
        public MySqlDataProviders.MySqlDmsCronPlanDataProvider DmsCronPlanDataProvider
        {
            get { return _dmsCronPlanDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsCronTask  定时任务数据表 TABLE_dms_CronTask

        /// <summary>
        /// Provider only, like the cron plan provider above.
        /// </summary>
        public MySqlDataProviders.MySqlDmsCronTaskDataProvider DmsCronTaskDataProvider
        {
            get { return _dmsCronTaskDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsSecurityDomain 全局设置-安全域 TABLE_dms_securityDomain

        /// <summary>
        /// Security domain provider; the domain strategy provider below is a separate type and
        /// field.
        /// </summary>
        public MySqlDataProviders.MySqlDmsSecurityDomainDataProvider DmsSecurityDomainDataProvider
        {
            get { return _dmsSecurityDomainDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsSecurityDomainStrategy 安全域策略设置表 TABLE_dms_securityDomainStrategy

        /// <summary>
        /// Provider only; no security domain strategy table model property is exposed.
        /// </summary>
        public MySqlDataProviders.MySqlDmsSecurityDomainStrategyDataProvider DmsSecurityDomainStrategyDataProvider
        {
            get { return _dmsSecurityDomainStrategyDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsConvertersconfig 在线预览转化器软件配置表 TABLE_dms_convertersconfig

        /// <summary>
        /// Provider half of the converters config pair; the table model half,
        /// TABLE_dms_convertersconfig, is declared in its own region further down.
        /// </summary>
        public MySqlDataProviders.MySqlDmsConvertersconfigDataProvider DmsConvertersconfigDataProvider
        {
            get { return _dmsConvertersconfigDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsRegionPreviewUrlDataProvider 在线预览URL表 TABLE_dms_dmsRegionPreviewUrl

        /// <summary>
        /// Preview URL provider; no table model property for it is exposed.
        /// </summary>
        public MySqlDataProviders.MySqlDmsRegionPreviewUrlDataProvider DmsRegionPreviewUrlDataProvider
        {
            get { return _dmsRegionPreviewUrlDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsConvertersstrategy 在线预览设置表 TABLE_dms_convertersstrategy

        /// <summary>
        /// Provider half of the converters strategy pair; the table model half is
        /// TABLE_dms_convertersstrategy below.
        /// </summary>
        public MySqlDataProviders.MySqlDmsConvertersstrategyDataProvider DmsConvertersstrategyDataProvider
        {
            get { return _dmsConvertersstrategyDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsPreviewsettingDataProvider 在线预览设置表 TABLE_dms_previewsetting

        /// <summary>
        /// Preview setting provider; no table model counterpart is exposed.
        /// </summary>
        public MySqlDataProviders.MySqlDmsPreviewsettingDataProvider DmsPreviewsettingDataProvider
        {
            get { return _dmsPreviewsettingDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsConvertersconfig 在线预览转化器软件配置表 TABLE_dms_convertersconfig
        /// <summary>
        /// Table model half of the converters config pair.
        /// </summary>
        public TABLE_dms_convertersconfig TABLE_dms_convertersconfig
        {
            get { return _TABLE_dms_convertersconfig; }
        }
        #endregion

        #region MelvoZa.Dto.DmsConvertersstrategy 在线预览设置表 TABLE_dms_convertersstrategy
        /// <summary>
        /// Table model half of the converters strategy pair.
        /// </summary>
        public TABLE_dms_convertersstrategy TABLE_dms_convertersstrategy
        {
            get { return _TABLE_dms_convertersstrategy; }
        }
        #endregion

        #region MelvoZa.Dto.DmsThumbnailtaskDataProvider 缩略图任务表 TABLE_dms_thumbnailtask

        /// <summary>
        /// Provider half of the thumbnail task pair; the table model half follows directly.
        /// </summary>
        public MySqlDataProviders.MySqlDmsThumbnailtaskDataProvider DmsThumbnailtaskDataProvider
        {
            get { return _dmsThumbnailtaskDataProvider; }
        }

        /// <summary>
        /// Returns the field directly.
        /// </summary>
        public TABLE_dms_thumbnailtask TABLE_dms_thumbnailtask
        {
            get { return _TABLE_dms_thumbnailtask; }
        }
        #endregion

        #region MelvoZa.Dto.DmsRegionPreviewUrlDataProvider 在线预览URL表 TABLE_dms_dmsEntityMetaMap

        /// <summary>
        /// The property name ends in "Provide" and the backing field does the same; callers must
        /// use this exact spelling. The matching table model is TABLE_dms_entityMetaMap below.
        /// </summary>
        public MySqlDataProviders.MySqlDmsEntityMetaMapDataProvider DmsEntityMetaMapDataProvide
        {
            get { return _dmsEntityMetaMapDataProvide; }
        }
        #endregion

        #region MelvoZa.Dto.DmsMobileterminalupgrade 手机版本发布信息表 TABLE_mobileterminalupgrade

        /// <summary>
        /// Table model only; no provider property for this table is exposed.
        /// </summary>
        public TABLE_mobileterminalupgrade TABLE_mobileterminalupgrade
        {
            get { return _TABLE_mobileterminalupgrade; }
        }
        #endregion

        #region MelvoZa.Dto.DmsCustPlan 接口抓取计划表 TABLE_dms_CustPlan

        /// <summary>
        /// Provider half of the cust plan pair.
        /// </summary>
        public MySqlDataProviders.MySqlDmsCustPlanDataProvider DmsCustPlanDataProvider
        {
            get { return _dmsCustPlanDataProvider; }
        }

        /// <summary>
        /// 抓取计划
        /// </summary>
        public TABLE_dms_CustPlan TABLE_dms_CustPlan
        {
            // Returns the field directly.
            get { return _TABLE_dms_CustPlan; }
        }
        #endregion

        #region MelvoZa.Dto.DmsCustTask 接口抓取任务表 TABLE_dms_CustTask
        /// <summary>
        /// Provider half of the cust task pair.
        /// </summary>
        public MySqlDataProviders.MySqlDmsCustTaskDataProvider DmsCustTaskDataProvider
        {
            get { return _dmsCustTaskDataProvider; }
        }

        /// <summary>
        /// 抓取任务
        /// </summary>
        public TABLE_dms_CustTask TABLE_dms_CustTask
        {
            // Returns the field directly.
            get { return _TABLE_dms_CustTask; }
        }
        #endregion

        #region MelvoZa.Dto.DmsEntityMetaMap 元数据参数映射表 TABLE_dms_entityMetaMap
        /// <summary>
        /// 元数据参数映射表
        /// </summary>
        public TABLE_dms_entityMetaMap TABLE_dms_entityMetaMap
        {
            // Table model partner of DmsEntityMetaMapDataProvide above.
            get { return _TABLE_dms_entityMetaMap; }
        }
        #endregion

        #region MelvoZa.Dto.DmsSharepermissionScope 分享权限记录表 TABLE_dms_sharepermissionScope
        /// <summary>
        /// In this region the table model comes before the provider; both read their own fields.
        /// </summary>
        public TABLE_dms_sharepermissionScope TABLE_dms_sharepermissionScope
        {
            get { return _TABLE_dms_sharepermissionScope; }
        }
        /// <summary>
        /// Provider half of the share permission scope pair.
        /// </summary>
        public MySqlDataProviders.MySqlDmsSharepermissionScopeDataProvider DmsSharepermissionScopeDataProvider
        {
            get { return _dmsSharepermissionScopeDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsImportSyncPlan 导入导出计划表 TABLE_dms_Importsyncplan

        /// <summary>
        /// Provider half of the import sync plan pair.
        /// </summary>
        public MySqlDataProviders.MySqlDmsImportSyncPlanDataProvider DmsImportSyncPlanDataProvider
        {
            get { return _dmsImportSyncPlanDataProvider; }
        }

        /// <summary>
        /// 导入导出计划
        /// </summary>
        public TABLE_dms_ImportSyncPlan TABLE_dms_Importsyncplan
        {
            // The property is spelled TABLE_dms_Importsyncplan in lower case after "Import", while
            // its type is TABLE_dms_ImportSyncPlan; callers must match the property spelling
            // exactly.
            get { return _TABLE_dms_Importsyncplan; }
        }
        #endregion

        #region MelvoZa.Dto.DmsImportSyncTask 导入导出任务表 TABLE_dms_Importsynctask

        /// <summary>
        /// Provider half of the import sync task pair.
        /// </summary>
        public MySqlDataProviders.MySqlDmsImportSyncTaskDataProvider DmsImportSyncTaskDataProvider
        {
            get { return _dmsImportSyncTaskDataProvider; }
        }

        /// <summary>
        /// 导入导出任务表
        /// </summary>
        public TABLE_dms_ImportSyncTask TABLE_dms_Importsynctask
        {
            // Property spelling (Importsynctask) differs in case from its type
            // TABLE_dms_ImportSyncTask; use the property name as declared.
            get { return _TABLE_dms_Importsynctask; }
        }
        #endregion

        #region MelvoZa.Dto.DmsImportSyncLog 导入导出任务表 TABLE_dms_Importsynclog

        /// <summary>
        /// Provider half of the import sync log pair.
        /// </summary>
        public MySqlDataProviders.MySqlDmsImportSyncLogDataProvider DmsImportSyncLogDataProvider
        {
            get { return _dmsImportSyncLogDataProvider; }
        }

        /// <summary>
        /// 导入任务导出日志表
        /// </summary>
        public TABLE_dms_ImportSyncLog TABLE_dms_Importsynclog
        {
            // As with the plan and task members, the property is spelled Importsynclog while the
            // type is TABLE_dms_ImportSyncLog.
            get { return _TABLE_dms_Importsynclog; }
        }
        #endregion

        #region MelvoZa.Dto.DmsFileAntivirusResults 文件病毒检测结果表 TABLE_dms_fileAntivirusResultsDataProvider

        /// <summary>
        /// Antivirus results provider; no table model counterpart is exposed here.
        /// </summary>
        public MySqlDataProviders.MySqlDmsFileAntivirusResultsDataProvider DmsFileAntivirusResultsDataProvider
        {
            get { return _dmsFileAntivirusResultsDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.MySqlDataProviders.DmsFileIsolated 文件隔离表 TABLE_dms_fileIsolatedDataProvider
        /// <summary>
        /// Isolated file provider; no table model counterpart is exposed here.
        /// </summary>
        public MySqlDataProviders.MySqlDmsFileIsolatedDataProvider DmsFileIsolatedDataProvider
        {
            get { return _dmsFileIsolatedDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsContentExtractDataProvider 在线预览设置表 TABLE_dms_contentextract
        /// <summary>
        /// The type is qualified with _jc.MySqlDataProviders instead of MySqlDataProviders; the
        /// compiler resolves that qualifier as written, so keep it unchanged when editing.
        /// </summary>
        public _jc.MySqlDataProviders.MySqlDmsContentExtractDataProvider DmsContentExtractDataProvider
        {
            get { return _mySqlDmsContentExtractDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.WfFiletransferlog工作流传送表 TABLE_wf_filetransferlog
        /// <summary>
        /// Provider only; it uses the plain MySqlDataProviders qualifier, unlike the _jc-qualified
        /// providers around it.
        /// </summary>
        public MySqlDataProviders.MySqlWfFiletransferlogDataProvider WfFiletransferlogDataProvider
        {
            get { return _wfFiletransferlogDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsEncryption加密文件信息表 TABLE_dms_encryption
        /// <summary>
        /// Provider only; no encryption table model property is exposed.
        /// </summary>
        public MySqlDataProviders.MySqlDmsEncryptionDataProvider DmsEncryptionDataProvider
        {
            get { return _dmsEncryptionDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsPersonalLibraryStrategy 个人库策略表 DmsPersonalLibraryStrategy
        /// <summary>
        /// The property type ends in DataEntity, not DataProvider, and the property name drops the
        /// Dms prefix; callers reach it as PersonalLibraryStrategy.
        /// </summary>
        public MySqlDataProviders.MySqlDmsPersonalLibraryStrategyDataEntity PersonalLibraryStrategy
        {
            get { return _dmsPersonalLibraryStrategy; }
        }
        #endregion

        #region MelvoZa.Dto.DmsNavIconType导航中文件夹类型表 DmsNavIconType
        /// <summary>
        /// Nav icon type provider; the region heading's type name has no table model property here.
        /// </summary>
        public MySqlDataProviders.MySqlDmsNavIconTypeDataProvider DmsNavIconTypeDataProvider
        {
            get { return _dmsNavIconTypeDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.MySqlOrgMulticonTrolDataProvider 企业组织架构管理员表org_multicontrol
        /// <summary>
        /// The property name repeats its type's simple name, which C# allows; callers read it as
        /// manager.MySqlOrgMulticontrolDataProvider.
        /// </summary>
        public MySqlDataProviders.MySqlOrgMulticontrolDataProvider MySqlOrgMulticontrolDataProvider
        {

            get { return _mySqlOrgMulticontrolDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.MySqlScanLocalControlDataProvider
        /// <summary>
        /// Provider half of the scan local control pair; its table model, TABLE_scan_localcontrol,
        /// follows directly.
        /// </summary>
        public MySqlDataProviders.MySqlScanLocalControlDataProvider ScanLocalControlDataProvider
        {
            get { return _scanLocalControlDataProvider; }
        }
        /// <summary>
        /// 用户扫描本地策略
        /// </summary>
        public TABLE_scan_localcontrol TABLE_scan_localcontrol
        {
            // Returns the field directly.
            get { return _TABLE_scan_localcontrol; }
        }
        #endregion

        #region MelvoZa.Dto.DmsContentExtractDataProvider 用户表
        /// <summary>
        /// User provider, under the _jc-qualified Organization namespace; keep that qualifier as
        /// written.
        /// </summary>
        public _jc.MySqlDataProviders.Organization.UserDataProvider UserDataProvider
        {
            get { return _userDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsContentExtractDataProvider 在线用户表
        /// <summary>
        /// Online user provider, separate from UserDataProvider, with its own type and field.
        /// </summary>
        public _jc.MySqlDataProviders.Organization.UserOnlineDataProvider UserOnlineDataProvider
        {
            get { return _userOnlineDataProvider; }
        }
        #endregion

        #region MelvoZa.Dto.DmsContentExtractDataProvider 用户部门
        /// <summary>
        /// Department provider from the same _jc-qualified Organization namespace as the two user
        /// providers above; each of the three returns only its own field.
        /// </summary>
        public _jc.MySqlDataProviders.Organization.DepartmentDataProvider DepartmentDataProvider
        {
            get { return _departmentDataProvider; }
        }
        #endregion
    }
    #endregion
}
