/*
 * Defines IEDoc2Managers, a get-only set of manager properties grouped in regions for files,
 * folders, storage, permissions, logs, subscriptions, conversion, OCR, mail archive, teams, rules,
 * regions, union sync and scheduled tasks, plus IEDoc2Manager, which carries a settable data
 * provider and manager set. The set also exposes an IEDoc2Instance and a DataProviderManager,
 * while IEDoc2Instance exposes an IEDoc2Managers through PriroRo2Managers, so code can move from
 * either object to the other. Every property on IEDoc2Managers is read-only, so consumers reach
 * managers through it but cannot replace them; which object each getter returns is up to the
 * implementation.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.Managers.Document;
using MelvoZa.Managers.Log;
using MelvoZa.Managers.Mail;
using MelvoZa.Managers.Metadata;
using MelvoZa.Managers.Organization;
using MelvoZa.Managers.Permission;
using MelvoZa.Managers.Report;
using MelvoZa.Managers.Security;
using MelvoZa.Managers.Storage;
using MelvoZa.Managers.Systems;
using MelvoZa.Services;
using MelvoZa.Managers.FDFS;
using MelvoZa.Managers.LogArchive;
using MelvoZa.Managers.WorkFlow;
using MelvoZa.ICore.Managers.Report;
using MelvoZa.Managers.Share;
using MelvoZa.Managers.Publish;
using MelvoZa.Managers.Favor;
using MelvoZa.Managers.CronTask;
using MelvoZa.Managers.OCR;
using MelvoZa.Managers.Region;
using MelvoZa.Managers.ContentAnalyzer;
using MelvoZa.Managers.MailArchive;
using MelvoZa.Managers.KnowledgeMap;
using MelvoZa.Managers.Search;
using MelvoZa.Managers.TaskPlan;
using MelvoZa.Managers.CustEvent;
using MelvoZa.Managers.UnionSync;
using MelvoZa.Managers.FileTransfer;
using MelvoZa.Managers.SafetyScan;
using MelvoZa.Managers.Scheduler;

namespace MelvoZa.Managers
{
    /// <summary>
    /// Both members are settable, unlike those on IEDoc2Managers, so an implementing object has its
    /// data provider and manager set assigned from outside.
    /// </summary>
    public interface IEDoc2Manager
    {
        DataProviderManager DataProviderManager { get; set; }
        /// <summary>
        /// Named PriroRo2Managers though its type is IEDoc2Managers; IEDoc2Instance uses the same
        /// pairing.
        /// </summary>
        IEDoc2Managers PriroRo2Managers { get; set; }
    }

    public interface IEDoc2Managers
    {
        MelvoZa.Managers.Document.IEDoc2StickManager PriroRo2StickManager { get; }

        #region 文档标签,用户看图

        MelvoZa.Managers.Document.IEDoc2ObjTagsManager PriroRo2ObjTagsManager { get; }
        #endregion

        #region 菜单配置
        MelvoZa.Managers.Systems.IEDoc2MenuconfigManager PriroRo2MenuconfigManager { get; }
        #endregion

        #region PriroRo2FolderCommentManager

        MelvoZa.Managers.Document.IEDoc2FolderCommentManager PriroRo2FolderCommentManager { get; }
        #endregion


        MelvoZa.Managers.Report.IEDoc2TeamFolderManager PriroRo2TeamFolderManager { get; }

        /// <summary>
        /// Reference to an IEDoc2Instance, which itself exposes an IEDoc2Managers, letting code
        /// step between the instance and this manager set.
        /// </summary>
        IEDoc2Instance PriroRo2Instance { get;}

        /// <summary>
        /// Same type as the DataProviderManager on IEDoc2Manager and IEDoc2Instance, so holders of
        /// this set reach the data layer without going through the instance.
        /// </summary>
        DataProviderManager DataProviderManager { get; }

        /// <summary>
        /// Qualified as Managers.Systems, which from inside MelvoZa.Managers resolves to
        /// MelvoZa.Managers.Systems; the configuration manager below is written the same way.
        /// </summary>
        Managers.Systems.IEDoc2InstanceManager PriroRo2InstanceManager { get; }

        Managers.Systems.IEDoc2InstanceConfigurationManager PriroRo2InstanceConfigurationManager { get; }

        /// <summary>
        /// Declared in MelvoZa.Managers beside SignedInUserInfo; it handles session tokens and
        /// permission checks for signed-in users.
        /// </summary>
        ISignedInUserManager SignedInUserManager { get; }

        #region 文件
        IEDoc2FileManager PriroRo2FileManager { get; }
        #endregion

        #region 文件夹

        IEDoc2FolderManager PriroRo2FolderManager { get; }
        #endregion

        #region 文件删除
        /// <summary>
        /// Deleted files and deleted folders each have a manager of their own, apart from the file
        /// and folder managers above.
        /// </summary>
        IEDoc2FileDeletedManager PriroRo2FileDeletedManager { get; }
        #endregion

        #region 文件夹删除
        IEDoc2FolderDeletedManager PriroRo2FolderDeletedManager { get; }
        #endregion

        #region 用户组
        IEDoc2UserGroupManager PriroRo2UserGroupManager { get; }
        #endregion

        #region 操作日志
        IEDoc2OperationLogManager PriroRo2OperationLogManager { get; }
        #endregion

        #region 登录日志
        IEDoc2LoginLogManager PriroRo2LoginLogManager { get; }
        #endregion


        #region 文件操作统计

        /// <summary>
        /// File operation counts; PriroRo2FileOptStatisticsManager further down keeps statistics of
        /// its own.
        /// </summary>
        IEDoc2FileOperationCountManager PriroRo2FileOperationCountManager { get; }
        #endregion

        #region 用户操作统计
        /// <summary>
        /// Counts per user, next to the per-file operation counts above.
        /// </summary>
        IEDoc2UserOperationCountManager PriroRo2UserOperationCountManager { get; }
        #endregion

        #region 存储区域
        IEDoc2StorageAreaManager PriroRo2StorageAreaManager { get; }
        #endregion

        #region 文件夹
        IEDoc2StorageDirectoryManager PriroRo2StorageDirectoryManager { get; }
        #endregion

        #region 存储库服务器
        IEDoc2StorageServerManager PriroRo2StorageServerManager { get; }
        #endregion       

        #region 文件之间的关系
        /// <summary>
        /// The name starts with a lowercase p, and C# is case-sensitive, so callers must spell it
        /// exactly this way.
        /// </summary>
        IEDoc2RelationshipFileToFileManager priroRo2RelationshipFileToFileManager { get; }
        #endregion

        #region 关联

        IEDoc2AssociationManager PriroRo2AssociationManager { get;}
        #endregion

        #region 元数据类型
        IEDoc2MetaTypeManager PriroRo2MetaTypeManager { get; }
        #endregion

        #region 数据属性
        
        IEDoc2MetaAttrManager PriroRo2MetaAttrManager { get; }
        #endregion

        #region 文件标签
        
        IEDoc2FileTagManager PriroRo2FileTagManager { get; }
        #endregion

        #region 文件评论
        
        IEDoc2FileCommentManager PriroRo2FileCommentManager { get; }
        #endregion

        #region 文件评分
        
        IEDoc2FileGradeManager PriroRo2FileGradeManager { get;}
        #endregion

        #region 文件分类定义

        /// <summary>
        /// The member name starts with "Melvoza" while the type starts with "IEDoc2".
        /// </summary>
        IEDoc2EncyclicManager Priroro2EncyclicManager { get; }
        #endregion

        #region 文档权限

        IEDoc2PermissionManager PriroRo2PermissionManager { get; }
        #endregion
        
        #region 权限分类

        /// <summary>
        /// Permission categories have their own manager, apart from the document permission manager
        /// above.
        /// </summary>
        IPermCategoryManager PermCategoryManager { get; }
        #endregion

        #region 文件夹订阅
        
        /// <summary>
        /// Subscriptions are split into a folder-level manager here and a file-level one below.
        /// </summary>
        IEDoc2FolderSubscriptionManager PriroRo2FolderSubscriptionManager { get; }
        #endregion


        #region 文件订阅
        IEDoc2FileSubscriptionManager PriroRo2FileSubscriptionManager { get; }
        #endregion
        

        #region 文件发布
        
        /// <summary>
        /// Publishing is likewise split into file and folder managers.
        /// </summary>
        IEDoc2FilePublishManager PriroRo2FilePublishManager { get; }
        #endregion

        #region 文件夹发布

        IEDoc2FolderPublishManager PriroRo2FolderPublishManager { get; }
        #endregion
        #region 文件类型
        
        IEDoc2FileTypeManager PriroRo2FileTypeManager { get; }
        #endregion
        #region 图标类型

        IEDoc2IconTypeManager PriroRo2IconTypeManager { get; }
        #endregion

        #region 模板管理
        
        IEDoc2FileTemplateManager PriroRo2FileTemplateManager { get; }
        #endregion
        

        #region 权限部门
      
        /// <summary>
        /// The department, position and user group permission managers share the
        /// IEDoc2OrgPermManager type and differ only by property, so callers choose the
        /// organization kind by the property they read.
        /// </summary>
        IEDoc2OrgPermManager PriroRo2DepartmentPermManager { get; }
        #endregion
     
        #region 权限职务
        
        IEDoc2OrgPermManager PriroRo2PositionPermManager { get; }
        #endregion

        #region 权限用户组

        IEDoc2OrgPermManager PriroRo2UserGroupPermManager { get; }
        #endregion
        #region Priroro2的语言

        IEDoc2LanguageManager PriroRo2LanguageManager { get; }
        #endregion

        #region 主题管理
        
        IEDoc2ThemeManager PriroRo2ThemeManager { get; }
        #endregion     


        #region 国际化字符串
        
        MelvoZa.Managers.Systems.IEDoc2StringResourceManager PriroRo2StringResourceManager { get; }       
        #endregion

        #region 后台模板ss

        IEDoc2TemplateManager PriroRo2TemplateManager { get; }

        #endregion

        #region 文件的视图配置
        
        IEDoc2DocViewManager PriroRo2DocViewManager { get; }
        #endregion

        #region 功能权限

        IEDoc2FuncPermManager PriroRo2FuncPermManager { get; }
        #endregion

        #region SendFileMail

        ISendFileMailManager SendFileMailManager { get; }
        #endregion

        #region FileVer

        IEDoc2FileVerManager PriroRo2FileVerManager { get; }
        #endregion


        #region 模版权限

        /// <summary>
        /// Template permissions and the permissions on those permissions are kept in two separate
        /// managers.
        /// </summary>
        IEDoc2TemplatePermissionManager PriroRo2TemplatePermissionManager { get; }
        #endregion

        #region 模版权限权限

        IEDoc2TemplatePermissionPermManager PriroRo2TemplatePermissionPermManager { get; }
        #endregion

        #region 文件夹通知


        IEDoc2FolderNotifyManager PriroRo2FolderNotifyManager { get; }
        #endregion


        #region 通知消息

        IEDoc2NotifyMessageManager PriroRo2NotifyMessageManager { get; }
        #endregion

        #region 转换

        /// <summary>
        /// 文件转换表
        /// </summary>
        IEDoc2FileConversionManager PriroRo2FileConversionManager { get;}

        /// <summary>
        /// 文件转换项表 
        /// </summary>
        IEDoc2FileConversionItemManager PriroRo2FileConversionItemManager { get; }

        /// <summary>
        /// 转换错误日志表
        /// </summary>
        IEDoc2FileConvErrorManager PriroRo2FileConvErrorManager { get; }
        #endregion

        #region 收藏
       
        IEDoc2FavoriteManager PriroRo2FavoriteManager { get; }
        #endregion

        #region 收藏类型
        
        IEDoc2FavoriteClassifyManager PriroRo2FavoriteClassifyManager { get; }
        #endregion

        #region 分类封存
        
        IEDoc2KnowledgeMapManager PriroRo2KnowledgeMapManager { get; }
        #endregion          

        #region 附件

        /// <summary>
        /// Another name starting with a lowercase p, like the file relationship manager; it must be
        /// written with that exact casing.
        /// </summary>
        IEDoc2FileAttachManager priroRo2FileAttachManager { get; }
        #endregion

        #region 逻辑封存日志

        /// <summary>
        /// Spelled Priroro2 with a lowercase second r, as are the plan, task and search label
        /// properties; references must match that casing.
        /// </summary>
        IEDoc2ArchiveExecManager Priroro2ArchiveExecManager { get; }
        #endregion

        #region 计划任务
        /// <summary>
        /// These plan and task managers are separate from the scheduler, cron and cust managers
        /// further down.
        /// </summary>
        IEDoc2PlanManager Priroro2PlanManager { get; }
        IEDoc2TaskManager Priroro2TaskManager { get; }
        #endregion

        #region 工作流

        IMWProcessStrategyManager MwProcessStrategyManager { get; }
        #endregion

        #region 公告栏
        IEDoc2AnnouncementManager PriroRo2AnnouncementManager { get; }
        #endregion

        #region 联系人
        IEDoc2ContacterManager PriroRo2ContacterManager { get; }
        #endregion

        #region 附件pdf表

        /// <summary>
        /// Its interface reads and deletes tasks by file id rather than by a task id.
        /// </summary>
        IEDoc2AttachPdfTaskManager PriroRo2AttachPdfTaskManager { get; }
        #endregion

        #region 共享&分享

        IEDoc2ShareManager PriroRo2ShareManager { get; }
        #endregion

        #region 邮件发送列表
        IEmailSendListManager EmailSendListManager { get; }

        #endregion

        #region OCR策略
        IEDoc2OcrStrategyManager PriroRo2OcrStrategyManager { get; }
        #endregion

        #region OCR文件类型
        IEDoc2OcrTypeManager PriroRo2OcrTypeManager { get; }
        #endregion

        #region OCR任务
        IEDoc2OcrTaskManager PriroRo2OcrTaskManager { get; }
        #endregion

        #region 文件操作统计

        IEDoc2FileOptStatisticsManager PriroRo2FileOptStatisticsManager { get; }
        #endregion

        #region 区域
        IEDoc2RegionManager PriroRo2RegionManager { get; }
        #endregion

        #region 网站

        IEDoc2WebsiteManager PriroRo2WebsiteManager { get;}
        #endregion

        #region 文档文件属性追溯
        IEDoc2FolderAnalyzerManager PriroRo2FolderAnalyzerManager { get; }
        #endregion

        #region 服务器管理
        IMailArchiveServerManager MailArchiveServerManager { get; }
        #endregion


        #region 策略管理
        IMailArchiveRuleManager MailArchiveRuleManager { get; }
        #endregion

        #region 分析监听线程
        /// <summary>
        /// Its interface reads analysis state per file id, lists records by state with or without a
        /// count, and has a call documented as moving all records back to pending analysis.
        /// </summary>
        ICanalyzerstateManager CanalyzerstateManager { get; }
        #endregion

        #region 传真源

        IEDoc2FaxCustomerManager PriroRo2FaxCustomerManager { get; }

        #endregion

        #region 邮件模板
        IEDoc2FolderMailTemplateManager PriroRo2FolderMailTemplateManager { get; }
        #endregion

        #region 团队

        IEDoc2TeamManager PriroRo2TeamManager { get; }
        #endregion

        #region 团队用户
        IEDoc2TeamUserManager PriroRo2TeamUserManager { get; }
        #endregion

        #region 团队日志

        IEDoc2TeamLogManager PriroRo2TeamLogManager { get; }
        #endregion

        #region 管理操作日志
       
        IEDoc2ManagerOptLogManager PriroRo2ManagerOptLogManager { get; }
        #endregion

        #region 文件搜索

        /// <summary>
        /// Unlike its neighbours, the type name has no Manager suffix, and the member uses the
        /// Priroro2 casing.
        /// </summary>
        IEDoc2SearchLabel Priroro2SearchLabel { get; }
        #endregion


        #region 文档统计表

        /// <summary>
        /// Comes from MelvoZa.ICore.Managers.Report rather than MelvoZa.Managers.Report; its
        /// methods walk folder children by depth and page permission entries.
        /// </summary>
        IEDoc2FolderOperationManager PriroRo2FolderOperationManager { get; }
        #endregion

        #region

        /// <summary>
        /// This untitled region groups rules, rule catalogs, conditions and condition groups, file
        /// storage and entity history, region IP segments and storage, MQ messages and report
        /// management.
        /// </summary>
        IEDoc2RuleManager PriroRo2RuleManager { get; }

        IEDoc2RuleCatalogManager PriroRo2RuleCatalogManager { get; }

        /// <summary>
        /// 当前文件存储信息
        /// </summary>
        IEDoc2FileStorageInfoManager PriroRo2FileStorageInfoManager { get; }
        
        /// <summary>
        /// 生命周期历史表
        /// </summary>
        IEDoc2StorageRuleManager PriroRo2StorageRuleManager { get; }

        /// <summary>
        /// 条件组管理
        /// </summary>
        IEDoc2RuleConditionGroupManager PriroRo2RuleConditionGroupManager { get; }

        /// <summary>
        /// 条件管理
        /// </summary>
        IEDoc2RuleConditionManager PriroRo2RuleConditionManager { get; }

        /// <summary>
        /// 文件实体历史表
        /// </summary>
        IEDoc2FileEntityInfoManager PriroRo2FileEntityInfoManager { get; }

        /// <summary>
        /// IP段管理
        /// </summary>
        IEDoc2RegionIpSegmentManager PriroRo2RegionIpSegmentManager { get; }

        /// <summary>
        /// 区域-存储管理
        /// </summary>
        IEDoc2RegionStorageManager PriroRo2RegionStorageManager { get; }

        /// <summary>
        /// FDFS 自定义MQ 消息管理
        /// </summary>
        IEDoc2MQMessageManager PriroRo2MQMessageManager { get; }

        /// <summary>
        /// A Management type rather than a manager; IEDoc2Instance exposes a property of the same
        /// type and name.
        /// </summary>
        IReportManagement ReportManagement { get; }

        #endregion

        #region 安全扫描
        
        IEDoc2SafetyScanManager PriroRo2SafetyScanManager { get; }
        #endregion

        #region 计划任务
        
        /// <summary>
        /// Scheduler manager, kept apart from the Priroro2 plan and task managers and the cron
        /// managers.
        /// </summary>
        IEDoc2SchedulerManager PriroRo2SchedulerManager { get; }
        #endregion

        #region 联合同步 

        /// <summary>
        /// Log, task and plan managers for union sync; configuration for a plan is read through
        /// IEDoc2UnionConfigManager, keyed by plan id.
        /// </summary>
        IEDoc2UnionLogManager PriroRo2UnionLogManager { get; }
        IEDoc2UnionTaskManager PriroRo2UnionTaskManager { get; }
        IEDoc2UnionPlanManager PriroRo2UnionPlanManager { get; }
        #endregion

        #region
        IEDoc2FtoPlanManager PriroRo2FtoPlanManager { get; }
        #endregion

        #region PriroRo2FileIsolatedManager
        
        IEDoc2FileIsolatedManager PriroRo2FileIsolatedManager { get; }
        #endregion

        #region PriroRo2CustEvent

        /// <summary>
        /// The task manager removes only in bulk by plan id, so a plan's tasks are deleted here
        /// with the plan's id, while the plan itself goes through the plan manager below.
        /// </summary>
        IEDoc2CustTaskManager PriroRo2CustTaskManager { get; }
        IEDoc2CustPlanManager PriroRo2CustPlanManager { get; }
        #endregion

        #region PriroRo2CronTask
        
        /// <summary>
        /// Cron tasks are removed and listed by plan id through the task manager, and the plan
        /// manager pages plans with a separate total count.
        /// </summary>
        IEDoc2CronPlanManager PriroRo2CronPlanManager { get; }
        IEDoc2CronTaskManager PriroRo2CronTaskManager { get; }
        #endregion
    }
}
