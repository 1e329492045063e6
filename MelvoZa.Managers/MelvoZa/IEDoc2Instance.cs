/*
 * Declares IEDoc2Instance, through which callers reach one instance's identity, state, root
 * folder, group and storage area ids, server addresses, relational and MongoDB connection
 * settings, license, and a long list of management services, alongside IExternalMessage for
 * pushing messages out. The instance also hands out the IEDoc2Managers set and a
 * DataProviderManager, generates new folder and file ids, starts and stops itself, and converts
 * permission members between codes, ids and the PermissionMemberType enum. Apart from PermModule,
 * every property is get-only.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.Managers;
using MelvoZa.Message;
using MelvoZa.Region;
using MelvoZa.Services;
using MelvoZa.PermCtrl;
using MelvoZa.Dto.Org;

using MelvoZa.MetaData;

using MelvoZa.ClientSync;
using MelvoZa.Api.Services;
using MelvoZa.Api.Services.InBiz;
using MelvoZa.Managers.Storage;

namespace MelvoZa
{
    public interface IExternalMessage
    {
        /// <summary>
        /// Receives the instance along with each message, so an implementation can reach that
        /// instance's managers and settings.
        /// </summary>
        int PushMessage(IEDoc2Instance instance, PriroRo2MessageInfo message);
    }
    public interface IEDoc2Instance
    {
        string ProductVersion { get; }
        DataProviderManager DataProviderManager { get; }
        IEDoc2Managers PriroRo2Managers { get; }
        InstanceConfigInfo InstanceConfiguration { get; }
        int InstanceId { get; }
        string InstanceName { get; }
        int State { get; }

        /// <summary>
        /// Root ids for the public, personal, team and attachment folder trees; roots for archive,
        /// template and team space management appear further down.
        /// </summary>
        int TopPublicFolderId { get; }
        int TopPersonalFolderId { get; }
        int TopTeamFolderId { get; }
        int TopAttachFolderId { get; }

        /// <summary>
        /// Roots of the user group, department and position trees.
        /// </summary>
        int TopUserGroupId { get; }
        int TopDepartmentId { get; }
        int TopPositionId { get; }

        /// <summary>
        /// Ids of the everyone and creators user groups.
        /// </summary>
        int EveryoneUserGroupId { get; }
        int CreatorsUserGroupId { get; }

        /// <summary>
        /// Storage area ids for index, conversion and thumbnail data.
        /// </summary>
        int IndexAreaId { get; }
        int ConversionAreaId { get; }
        int ThumbnailAreaId { get; }

        string WebServerAddress { get; }
        string UploadServerAddress { get; }
        string DownloadServerAddress { get; }

        string CompanyName { get; }


        /// <summary>
        /// 新建文档的时候是否检查文档大小总和
        /// </summary>
        bool folderlimit { get; }

        /// <summary>
        /// 系统用户id
        /// </summary>
        int SystemUserId { get; }

        /// <summary>
        /// Same type as ReportManagement on IEDoc2Managers.
        /// </summary>
        IReportManagement ReportManagement { get; }

        IDocumentManagement DocumentManagement { get; }

        IPluginInstallLogManagement PluginInstallLogManagement { get;}
        
        IShareManagement ShareManagement { get; }

        IOrgnizationManagement OrgnizationManagement { get; }

        ILogManagement LogManagement { get;}

        ISystemManagement SystemManagement { get;}
        IMetaDataManagement MetaDataManagement { get;}

        IAccessControlModule AccessControlModule { get; }
        IStorageManagement StorageManagement { get; }

        ISearchManagement SearchManagement { get; }

        IMailManagement MailManagement { get;}

        ISecurityManagement SecurityManagement { get;}
        ISecurityDomainManagement SecurityDomainManagement { get;}
        IWorkFlowManagement WorkFlowManagement { get; }

        IConversionManagement ConversionManagement { get; }

        IOCRManagement OCRManagement { get;}

        IStatisticsManagement StatisticsManagement { get;}

        IMessageManagement MessageManagement { get; }

        ICustomEventManagement CustomEventManagement { get; }

        IRegionManagement RegionManagement { get; }

        IEDoc2Region CurrentRegion { get; }

        IContentAnalyzerManagement ContentAnalyzerManagement { get; }

        IMailArchiveManagement MailArchiveManagement { get; }

        IFavoritManagement FavoritManagement { get; }

        IPermissionManagement PermissionManagement { get; }

        IWatermarkManagement WatermarkManagement { get; }

        IAnnotationManagement AnnotationManagement { get; }

        IClientSyncManagement ClientSyncManagement { get; }

        IEDoc2MetaDataManagement PriroRo2MetaDataManagement { get; }



        /// <summary>
        /// ToBeEmit 支持Emit
        /// </summary>
        IEDoc2FolderManagement PriroRo2FolderManagement { get; }
        IEDoc2FileManagement PriroRo2FileManagement { get; }
        IEDoc2FileVerManagement PriroRo2FileVerManagement { get; }
        IEDoc2MetaTypeManagement PriroRo2MetaTypeManagement { get; }
        IEDoc2MetaAttrManagement PriroRo2MetaAttrManagement { get; }
        IEDoc2StorageAreaManagement PriroRo2StorageAreaManagement { get; }
        IEDoc2StorageDirectoryManagement PriroRo2StorageDirectoryManagement { get; }
        IEDoc2StorageServerManagement PriroRo2StorageServerManagement { get; }
        IMWProcessManagement MWProcessManagement { get; }

        ITeamManagement TeamManagement { get; }

        IThemeStymanagement ThemeStymanagement { get; }
        IFDFSManagement FDFSManagement { get; }

        IRuleManagement RuleManagement { get; }
        IRuleStorageManagement RuleStorageManagement { get; }
        IRegionStorageManagement RegionStorageManagement { get; }

        ISingleInstanceFileStatisticsManagement SingleInstanceFileStatisticsManagement { get; }
        IRegionIpSegmentManagement RegionIpSegmentManagement { get; }

        IMQMessageManagement MQMessageManagement { get; }

        ISafetyScanManagement SafetyScanManagement { get; }

        ISchedulerManagement SchedulerManagement { get; }

        /// <summary>
        /// Relational database settings; DatabaseType is an int, and ConnectionString sits
        /// alongside the separate server, name and credential values.
        /// </summary>
        int DatabaseType { get; }
        string DatabaseServerName { get; }
        string DatabaseName { get; }
        string DatabaseUserName { get; }
        string DatabasePassword { get; }
        string ConnectionString { get; }

        /// <summary>
        /// Connection settings for a MongoDB store, kept apart from the relational database above.
        /// </summary>
        string MongoDbServer { get; }
        string MongoDbName { get; }
        string MongoDbUser { get; }
        string MongoDbPassword { get; }

        /// <summary>
        /// New folder and file ids come from the instance as ints, so callers obtain ids here
        /// rather than choosing them.
        /// </summary>
        int GenerateFolderId();
        int GenerateFileId();

        /// <summary>
        /// Starting and stopping each return an int result.
        /// </summary>
        int StartInstance();
        int StopInstance();

        LicenseInfo License { get; }
        /// <summary>
        /// Returns nothing, so callers read License afterwards to see the reloaded data.
        /// </summary>
        void ReloadLicense();

        /// <summary>
        /// The only settable member, so the permission module can be assigned after the instance
        /// exists.
        /// </summary>
        IPermModule PermModule { get; set; }

        /// <summary>
        /// GetMemberId and GetMemberCode translate in opposite directions between a member's code
        /// and its id within one member type.
        /// </summary>
        int GetMemberId(int memberType, string memberCode);
        string GetMemberCode(int memberType, int memberId);
        /// <summary>
        /// Two overloads: one maps an int member type and member id to the PermissionMemberType
        /// enum, the other maps an enum value back to an int.
        /// </summary>
        PermissionMemberType GetPermissionMemberType(int memberType, int memberId);
        int GetPermissionMemberType(PermissionMemberType memberType);
        IIsoManagement IsoManagement { get; }

        /// <summary>
        /// 获得档案管理的根文件夹标识
        /// </summary>
        int IsoRootFolderId { get; }
        /// <summary>
        /// 获得模板管理的根文件夹标识
        /// </summary>
        int TemplateRootFolderId { get; }
        /// <summary>
        /// 获得团队空间的根文件夹标识
        /// </summary>
        int TeamRootFolderId { get; }

        IUnionSyncManagement UnionSyncManagement { get; }

        /// <summary>
        /// Named FileTransferManagement though its type is IStorageTransferManagement.
        /// </summary>
        IStorageTransferManagement FileTransferManagement { get; }
        IRegionSyncManagement RegionSyncManagement { get; }

        ICronTaskManagement CronTaskManagement { get; }

        ICustPlanTaskManagement CustPlanTaskManagement { get; }

        IImportSyncManagement ImportSyncManagement { get; }

        IEDoc2FileIsolatedManagement FileIsolatedManagement { get; }

        IEncryptionManagement EncryptionManagement { get; }

        //2022+敏感字过滤
        ISensitiveWordFilterManagement SensitiveWordFilterManagement { get; }
        ISharedStorageProvider SharedStorageProvider { get; }
        /// <summary>
        /// 与业务系统就行对接的业务数据权限服务
        /// </summary>
        IInBizDataPermissionManagement InBizDataPermissionManager { get; }
        IRegionSyncConfigManagement RegionSyncConfigManagement { get; }

        IEDoc2FileConflictManagement PriroRo2FileConflictManagement { get; }

        IArchiveRecordManagement ArchiveRecordManagement { get; }

        
    }
}
