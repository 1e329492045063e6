/*
 * Builds the data-access objects this manager holds, once, when it is constructed. The constructor
 * reads the database settings from static PriroRo2Utility properties and passes them to a
 * DataProviderFactoryBuilder, together with a factory type name looked up from the database type,
 * and gets back a single IDataProviderFactory. It then makes one Create call on that factory per
 * assignment and stores each result in its own member. The results of the Create...DataTable
 * methods go into the _TABLE_ members, and the provider objects go into the rest. No assignment
 * reads a member set earlier, so the factory local and the static settings are the only shared
 * state, and an exception anywhere propagates out with no instance returned.
 */
using MelvoZa.Data.MySqlDataProviders;
using MelvoZa.Package.DataAccess;
using System.Data.SqlClient;

namespace MelvoZa.Data.DataProviders
{
    public partial class DataProviderManager
    {
        /// <summary>
        /// The constructor takes no arguments: the connection settings and the database type come
        /// from static PriroRo2Utility properties, read while it runs. The object initializer sets
        /// the builder's properties after its parameterless constructor, in the order written.
        /// FactoryProviderTypeName is looked up from the same DatabaseType setting that fills the
        /// DatabaseType property, so the factory type and the connection details stay tied to one
        /// setting. When DatabaseType is numeric, the cast to PriroRo2DbType does no range check,
        /// so GetFactoryNameByDatabaseType receives an undefined value unchanged.
        /// </summary>
        public DataProviderManager()
        {
            //获取所有数据库数据处理工厂
            var dataProviderFactoryBuilder = new DataProviderFactoryBuilder
            {
                DatabaseType = PriroRo2Utility.DatabaseType,
                DatabaseServerName = PriroRo2Utility.DatabaseServer,
                DatabaseName = PriroRo2Utility.DatabaseName,
                DatabaseUserName = PriroRo2Utility.DatabaseUser,
                DatabasePassword = PriroRo2Utility.DatabasePassword,
                FactoryProviderTypeName = DataProviderFactoryNameLookup.GetFactoryNameByDatabaseType((PriroRo2DbType)PriroRo2Utility.DatabaseType)
            };
            // The builder's result is cast explicitly to IDataProviderFactory. An object that does
            // not implement the interface makes this line throw InvalidCastException. A null
            // result passes the cast and only fails, with NullReferenceException, at the first
            // Create call below. In both cases the constructor stops before any member has been
            // assigned, and the caller gets the exception instead of a manager.
            IDataProviderFactory libDataProviderFactory = (IDataProviderFactory)dataProviderFactoryBuilder.GetDataProviderFactory();

            // Every assignment uses the same factory instance created just above. Which database
            // the returned objects talk to depends only on the concrete DataProviderFactory chosen
            // there, by the DatabaseType setting, not by the assignments below.
            _dms_fileConvertion_ReportTypeDataProvider = libDataProviderFactory.CreateDms_fileConvertion_ReportTypeDataProvider();

            // The factory reference lives only in this local and is dropped when the constructor
            // returns. A member that is meant to come from this factory instance therefore has to
            // be assigned somewhere in this constructor, because nothing else here keeps a way
            // back to the factory.
            _dms_fileConvertion_ReportDataProvider = libDataProviderFactory.CreateDms_fileConvertion_ReportDataProvider();

            // Each Create method called here must be declared on IDataProviderFactory for the line
            // to compile, and its return type must convert implicitly to the member's declared
            // type. Adding a member therefore means declaring a new Create method on the
            // interface. Every class implementing that interface must then supply it, unless the
            // interface gives it a default body.
            _dms_fileConvertionReportDetailDataProvider = libDataProviderFactory.CreateDms_fileConvertionReportDetailDataProvider();
            
            // Nothing in this constructor catches exceptions. If this or any later Create call
            // throws, the assignments after it never run and the new expression that invoked the
            // constructor throws as well, so the caller does not receive an instance with only
            // some members set.
            _commonDataProvider = libDataProviderFactory.CreateCommonDataProvider();

            _ui_infobarmoduleDataProvider = libDataProviderFactory.CreateUi_infobarmoduleDataProvider();

            _ui_inforbarentityDataProvider = libDataProviderFactory.CreateUi_inforbarentityDataProvider();

            // Table members are filled by the Create...DataTable methods of the same factory. The
            // two ui table members here are created next to their providers, whereas most other
            // table members are assigned in the long block that follows the provider block.
            _TABLE_ui_infobarmodule = libDataProviderFactory.CreateUi_infobarmoduleDataTable();

            _TABLE_ui_inforbarentity = libDataProviderFactory.CreateUi_inforbarentityDataTable();

            _aclFolderOfUserDataProvider = libDataProviderFactory.CreateAclFolderOfUserDataProvider();

            // No call in this run depends on a member set before it, so the order of these lines
            // carries no dependency. Order only decides which members are already set when a
            // throwing call aborts construction, and that partial state is never seen, because the
            // instance is not returned.
            _dmsAnnouncementDataProvider = libDataProviderFactory.CreateDmsAnnouncementDataProvider();

            // The matching table members, _TABLE_dms_Annotation and _TABLE_dms_AnnotationComment,
            // are created much further down, next to the product-config and upgrade tables, rather
            // than beside these providers.
            _dmsAnnotationDataProvider = libDataProviderFactory.CreateDmsAnnotationDataProvider();

            _dmsAnnotationCommentDataProvider = libDataProviderFactory.CreateDmsAnnotationCommentDataProvider();

            _dmsArchiveExecDataProvider = libDataProviderFactory.CreateDmsArchiveExecDataProvider();

            _dmsArchiveStrategyDataProvider = libDataProviderFactory.CreateDmsArchiveStrategyDataProvider();

            _dmsAssociationConditionDataProvider = libDataProviderFactory.CreateDmsAssociationConditionDataProvider();

            _dmsAssociationRuleDataProvider = libDataProviderFactory.CreateDmsAssociationRuleDataProvider();

            _dmsAttachPdfTaskDataProvider = libDataProviderFactory.CreateDmsAttachPdfTaskDataProvider();

            _dmsCanalyzerstateDataProvider = libDataProviderFactory.CreateDmsCanalyzerstateDataProvider();

            _dmsCodeGenRulesDataProvider = libDataProviderFactory.CreateDmsCodeGenRulesDataProvider();

            // The index-related members here, the dmsFileIndex and dmsFileContentIndex providers
            // further on and the dmsIndex group later each come from a distinct Create method, so
            // they are separate objects from separate calls even where the names are close.
            _dmsCurFileContentIndexDataProvider = libDataProviderFactory.CreateDmsCurFileContentIndexDataProvider();

            _dmsCurFileIndexDataProvider = libDataProviderFactory.CreateDmsCurFileIndexDataProvider();

            _dmsCustEventDataProvider = libDataProviderFactory.CreateDmsCustEventDataProvider();

            _dmsDftDocViewDataProvider = libDataProviderFactory.CreateDmsDftDocViewDataProvider();

            _dmsDocViewDataProvider = libDataProviderFactory.CreateDmsDocViewDataProvider();

            _dmsDocViewModeDataProvider = libDataProviderFactory.CreateDmsDocViewModeDataProvider();

            _dmsEmailSendListDataProvider = libDataProviderFactory.CreateDmsEmailSendListDataProvider();

            // The five encyclic members are filled from five separate factory methods, and none of
            // them has a table member in this constructor.
            _dmsEncyclicDataProvider = libDataProviderFactory.CreateDmsEncyclicDataProvider();

            _dmsEncyclicExecuteDataProvider = libDataProviderFactory.CreateDmsEncyclicExecuteDataProvider();

            _dmsEncyclicFileDataProvider = libDataProviderFactory.CreateDmsEncyclicFileDataProvider();

            _dmsEncyclicMemberDataProvider = libDataProviderFactory.CreateDmsEncyclicMemberDataProvider();

            _dmsEncyclicReplyDataProvider = libDataProviderFactory.CreateDmsEncyclicReplyDataProvider();

            // Of the dmsFile providers from here to the file-version ones, only file convert, file
            // type, file user permission, file version and file-version features get table members
            // in this constructor. Those table members are all created in the later table block.
            _dmsFileDataProvider = libDataProviderFactory.CreateDmsFileDataProvider();

            _dmsFileApproveUserDataProvider = libDataProviderFactory.CreateDmsFileApproveUserDataProvider();

            _dmsFileAssociationRuleDataProvider = libDataProviderFactory.CreateDmsFileAssociationRuleDataProvider();

            _dmsFileAttachDataProvider = libDataProviderFactory.CreateDmsFileAttachDataProvider();

            _dmsFileAttachTypeDataProvider = libDataProviderFactory.CreateDmsFileAttachTypeDataProvider();

            _dmsFileCommentDataProvider = libDataProviderFactory.CreateDmsFileCommentDataProvider();

            _dmsFileContentIndexDataProvider = libDataProviderFactory.CreateDmsFileContentIndexDataProvider();

            // The conversion, conversion-core and conversion-core-items providers are three
            // independent calls. The related _dmsFileConversionItemDataProvider is assigned much
            // later, next to _dmsFileVerGuidDataProvoder.
            _dmsFileConversionDataProvider = libDataProviderFactory.CreateDmsFileConversionDataProvider();

            _dmsFileConversionCoreDataProvider = libDataProviderFactory.CreateDmsFileConversionCoreDataProvider();

            _dmsFileConversionCoreItemsDataProvider = libDataProviderFactory.CreateDmsFileConversionCoreItemsDataProvider();

            // This provider comes from CreateDmsFileConvertDataProvider, while its table member,
            // _TABLE_dms_fileConvert, comes from CreateDms_fileConvertDataTable. The two method
            // names are formed differently, so when tracing one from the other, search by the
            // exact method name.
            _dmsFileConvertDataProvider = libDataProviderFactory.CreateDmsFileConvertDataProvider();

            _dmsFileDeletedDataProvider = libDataProviderFactory.CreateDmsFileDeletedDataProvider();

            _dmsFileEigenvalueDataProvider = libDataProviderFactory.CreateDmsFileEigenvalueDataProvider();

            _dmsFileGradeDataProvider = libDataProviderFactory.CreateDmsFileGradeDataProvider();

            _dmsFileGroupPermissionDataProvider = libDataProviderFactory.CreateDmsFileGroupPermissionDataProvider();

            _dmsFileIndexDataProvider = libDataProviderFactory.CreateDmsFileIndexDataProvider();

            _dmsFileMailDataProvider = libDataProviderFactory.CreateDmsFileMailDataProvider();

            _dmsFileMailAttachmentDataProvider = libDataProviderFactory.CreateDmsFileMailAttachmentDataProvider();

            _dmsFileNotifyDataProvider = libDataProviderFactory.CreateDmsFileNotifyDataProvider();

            _dmsFileNotifyMemberDataProvider = libDataProviderFactory.CreateDmsFileNotifyMemberDataProvider();

            _dmsFilePermTemplateDataProvider = libDataProviderFactory.CreateDmsFilePermTemplateDataProvider();

            _dmsFilePublishDataProvider = libDataProviderFactory.CreateDmsFilePublishDataProvider();

            _dmsFilePublishFileListDataProvider = libDataProviderFactory.CreateDmsFilePublishFileListDataProvider();

            _dmsFileRelationRuleDataProvider = libDataProviderFactory.CreateDmsFileRelationRuleDataProvider();

            _dmsFileSubscriptionDataProvider = libDataProviderFactory.CreateDmsFileSubscriptionDataProvider();

            _dmsFileSubscriptionMemberDataProvider = libDataProviderFactory.CreateDmsFileSubscriptionMemberDataProvider();

            _dmsFileTagDataProvider = libDataProviderFactory.CreateDmsFileTagDataProvider();

            _dmsFileTemplateDataProvider = libDataProviderFactory.CreateDmsFileTemplateDataProvider();

            _dmsFileThumbnailDataProvider = libDataProviderFactory.CreateDmsFileThumbnailDataProvider();

            _dmsFileTypeDataProvider = libDataProviderFactory.CreateDmsFileTypeDataProvider();

            _dmsFileUserPermissionDataProvider = libDataProviderFactory.CreateDmsFileUserPermissionDataProvider();

            _dmsFileVerDataProvider = libDataProviderFactory.CreateDmsFileVerDataProvider();

            _dmsFileVerFeaturesDataProvider = libDataProviderFactory.CreateDmsFileVerFeaturesDataProvider();

            // Each folder provider from here to the watermark one pairs with a table member of the
            // same stem in the table block, _TABLE_dms_folder through _TABLE_dms_folderWatermark.
            // That block also creates _TABLE_dms_folderVer, and no provider for it is created in
            // this constructor.
            _dmsFolderDataProvider = libDataProviderFactory.CreateDmsFolderDataProvider();

            _dmsFolderAnalyzerDataProvider = libDataProviderFactory.CreateDmsFolderAnalyzerDataProvider();

            _dmsFolderAssociationRuleDataProvider = libDataProviderFactory.CreateDmsFolderAssociationRuleDataProvider();

            _dmsFolderCfgDataProvider = libDataProviderFactory.CreateDmsFolderCfgDataProvider();

            _dmsFolderCommentDataProvider = libDataProviderFactory.CreateDmsFolderCommentDataProvider();

            _dmsFolderDeletedDataProvider = libDataProviderFactory.CreateDmsFolderDeletedDataProvider();

            _dmsFolderGradeDataProvider = libDataProviderFactory.CreateDmsFolderGradeDataProvider();

            _dmsFolderGroupPermissionDataProvider = libDataProviderFactory.CreateDmsFolderGroupPermissionDataProvider();

            _dmsFolderIndexDataProvider = libDataProviderFactory.CreateDmsFolderIndexDataProvider();

            _dmsFolderMailTemplateDataProvider = libDataProviderFactory.CreateDmsFolderMailTemplateDataProvider();

            _dmsFolderMiniPublishDataProvider = libDataProviderFactory.CreateDmsFolderMiniPublishDataProvider();

            _dmsFolderNotifyDataProvider = libDataProviderFactory.CreateDmsFolderNotifyDataProvider();

            _dmsFolderNotifyMemberDataProvider = libDataProviderFactory.CreateDmsFolderNotifyMemberDataProvider();

            _dmsFolderPermTemplateDataProvider = libDataProviderFactory.CreateDmsFolderPermTemplateDataProvider();

            _dmsFolderPublishDataProvider = libDataProviderFactory.CreateDmsFolderPublishDataProvider();

            _dmsFolderSubscriptionDataProvider = libDataProviderFactory.CreateDmsFolderSubscriptionDataProvider();

            _dmsFolderSubscriptionMemberDataProvider = libDataProviderFactory.CreateDmsFolderSubscriptionMemberDataProvider();

            _dmsFolderUserPermissionDataProvider = libDataProviderFactory.CreateDmsFolderUserPermissionDataProvider();

            _dmsFolderWatermarkDataProvider = libDataProviderFactory.CreateDmsFolderWatermarkDataProvider();

            // The form-record and form-record-version providers pair with _TABLE_dms_frmRecord and
            // _TABLE_dms_frmRecordVer.
            _dmsFrmRecordDataProvider = libDataProviderFactory.CreateDmsFrmRecordDataProvider();

            _dmsFrmRecordVerDataProvider = libDataProviderFactory.CreateDmsFrmRecordVerDataProvider();

            // The instance and language providers pair with _TABLE_dms_instance and
            // _TABLE_dms_language. The instance-configuration and instance-image providers have no
            // table member here.
            _dmsIconTypeDataProvider = libDataProviderFactory.CreateDmsIconTypeDataProvider();

            _dmsInstanceDataProvider = libDataProviderFactory.CreateDmsInstanceDataProvider();

            _dmsInstanceCfgDataProvider = libDataProviderFactory.CreateDmsInstanceCfgDataProvider();

            _dmsInstanceImageDataProvider = libDataProviderFactory.CreateDmsInstanceImageDataProvider();

            _dmsLanguageDataProvider = libDataProviderFactory.CreateDmsLanguageDataProvider();

            // The mail-archive rule and server providers pair with table members in the table
            // block, where _TABLE_dms_stick is assigned between the two.
            _dmsMailArchiveRuleDataProvider = libDataProviderFactory.CreateDmsMailArchiveRuleDataProvider();

            _dmsMailArchiveServerDataProvider = libDataProviderFactory.CreateDmsMailArchiveServerDataProvider();

            _dmsSensitiveWordDataProvider = libDataProviderFactory.CreateDmsSensitiveWordDataProvider();

            // Each of the map-node and message providers that follow pairs with a table member of
            // the same stem, and those table members are assigned in the same order in the table
            // block.
            _dmsMapNodeDataProvider = libDataProviderFactory.CreateDmsMapNodeDataProvider();

            _dmsMapNodeMemberDataProvider = libDataProviderFactory.CreateDmsMapNodeMemberDataProvider();

            _dmsMessageDataProvider = libDataProviderFactory.CreateDmsMessageDataProvider();

            _dmsMessageInceptAttachListDataProvider = libDataProviderFactory.CreateDmsMessageInceptAttachListDataProvider();

            _dmsMessageInceptListDataProvider = libDataProviderFactory.CreateDmsMessageInceptListDataProvider();

            _dmsMessageSendAttachListDataProvider = libDataProviderFactory.CreateDmsMessageSendAttachListDataProvider();

            _dmsMessageSendListDataProvider = libDataProviderFactory.CreateDmsMessageSendListDataProvider();

            // _metaMiddleDataProvider is placed among the dms providers rather than with the meta
            // providers further down. Its table member, _TABLE_meta_middle, is likewise placed
            // among the OCR tables.
            _metaMiddleDataProvider = libDataProviderFactory.CreateMetaMiddleDataProvider();

            // The OCR providers cover strategy, type and task. The table block creates table
            // members for those three, plus _TABLE_dms_ocrRegion and _TABLE_dms_ocrResult, which
            // get no provider in this constructor.
            _dmsOcrStrategyDataProvider = libDataProviderFactory.CreateDmsOcrStrategyDataProvider();

            _dmsOcrTypeDataProvider = libDataProviderFactory.CreateDmsOcrTypeDataProvider();

            _dmsOcrTaskDataProvider = libDataProviderFactory.CreateDmsOcrTaskDataProvider();

            // The three outDispense providers pair one to one with the three outDispense table
            // members.
            _dmsOutDispenseFileDataProvider = libDataProviderFactory.CreateDmsOutDispenseFileDataProvider();

            _dmsOutDispenseFileProcessDataProvider = libDataProviderFactory.CreateDmsOutDispenseFileProcessDataProvider();

            _dmsOutDispenseFileUserDataProvider = libDataProviderFactory.CreateDmsOutDispenseFileUserDataProvider();

            // Of the permission providers, apply, strategy, template and template-permission have
            // table members. The category and base permission providers have none in this
            // constructor.
            _dmsPermCateDataProvider = libDataProviderFactory.CreateDmsPermCateDataProvider();

            _dmsPermissionDataProvider = libDataProviderFactory.CreateDmsPermissionDataProvider();

            _dmsPermissionApplyDataProvider = libDataProviderFactory.CreateDmsPermissionApplyDataProvider();

            _dmsPermissionStrategyDataProvider = libDataProviderFactory.CreateDmsPermissionStrategyDataProvider();

            _dmsPermTemplateDataProvider = libDataProviderFactory.CreateDmsPermTemplateDataProvider();

            _dmsPermTemplatePermDataProvider = libDataProviderFactory.CreateDmsPermTemplatePermDataProvider();

            // The plan, print-task and region providers each pair with a table member, and so do
            // the two relationship providers that follow.
            _dmsPlanDataProvider = libDataProviderFactory.CreateDmsPlanDataProvider();

            _dmsPrintTaskDataProvider = libDataProviderFactory.CreateDmsPrintTaskDataProvider();

            _dmsRegionDataProvider = libDataProviderFactory.CreateDmsRegionDataProvider();

            _dmsRelationshipFileToFileDataProvider = libDataProviderFactory.CreateDmsRelationshipFileToFileDataProvider();

            _dmsRelationshipFileToFolderDataProvider = libDataProviderFactory.CreateDmsRelationshipFileToFolderDataProvider();

            // The four sec providers and the security-level provider each pair with a table member
            // of the same stem, created in the same order in the table block.
            _dmsSecCateDataProvider = libDataProviderFactory.CreateDmsSecCateDataProvider();

            _dmsSecEntryDataProvider = libDataProviderFactory.CreateDmsSecEntryDataProvider();

            _dmsSecMemDataProvider = libDataProviderFactory.CreateDmsSecMemDataProvider();

            _dmsSecPermDataProvider = libDataProviderFactory.CreateDmsSecPermDataProvider();

            _dmsSecurityLevelDataProvider = libDataProviderFactory.CreateDmsSecurityLevelDataProvider();

            // The share, share-document and share-member providers pair with table members.
            // _mdmOptDataProvider, assigned among them, gets its table member _TABLE_mdm_opt much
            // further down, next to the file-sync table.
            _dmsShareDataProvider = libDataProviderFactory.CreateDmsShareDataProvider();

            _dmsShareDocDataProvider = libDataProviderFactory.CreateDmsShareDocDataProvider();

            _mdmOptDataProvider = libDataProviderFactory.CreateMdmOptDataProvider();

            _dmsShareMemberDataProvider = libDataProviderFactory.CreateDmsShareMemberDataProvider();

            // _dmsShortcutDataProvider has a table member, but the storage area, directory and
            // server providers and the string-resource provider have none in this constructor.
            // Storage rules come later in the mixed block, where both _dmsStorageRuleDataProvider
            // and _TABLE_dms_storageRule are created.
            _dmsShortcutDataProvider = libDataProviderFactory.CreateDmsShortcutDataProvider();

            _dmsStorageAreaDataProvider = libDataProviderFactory.CreateDmsStorageAreaDataProvider();

            _dmsStorageDirectoryDataProvider = libDataProviderFactory.CreateDmsStorageDirectoryDataProvider();

            _dmsStorageServerDataProvider = libDataProviderFactory.CreateDmsStorageServerDataProvider();

            _dmsStringResourceDataProvider = libDataProviderFactory.CreateDmsStringResourceDataProvider();

            // These two come from CreateDmsSync... methods and are separate from the web-sync
            // providers near the end of the constructor, which come from CreateSync... methods
            // without the Dms prefix.
            _dmsSyncExecDataProvider = libDataProviderFactory.CreateDmsSyncExecDataProvider();

            _dmsSyncStrategyDataProvider = libDataProviderFactory.CreateDmsSyncStrategyDataProvider();

            _dmsTableIdentityDataProvider = libDataProviderFactory.CreateDmsTableIdentityDataProvider();

            // The tag, task, template and theme providers each pair with a table member. The
            // user-tag, file-tag and object-tag providers elsewhere each have their own Create
            // method.
            _dmsTagDataProvider = libDataProviderFactory.CreateDmsTagDataProvider();

            _dmsTaskDataProvider = libDataProviderFactory.CreateDmsTaskDataProvider();

            _dmsTemplateDataProvider = libDataProviderFactory.CreateDmsTemplateDataProvider();

            _dmsThemeDataProvider = libDataProviderFactory.CreateDmsThemeDataProvider();

            // The user-client, grade, public-top and user-tag providers pair with table members
            // created in the same order in the table block. The user-tag table comes from
            // CreateDmsUsertagsDataTable, whose casing differs from CreateDmsUserTagsDataProvider.
            // C# names are case-sensitive, so the exact casing is needed when calling or
            // searching.
            _dmsUserClientDataProvider = libDataProviderFactory.CreateDmsUserClientDataProvider();

            _dmsUserFileGradeDataProvider = libDataProviderFactory.CreateDmsUserFileGradeDataProvider();

            _dmsUserFolderGradeDataProvider = libDataProviderFactory.CreateDmsUserFolderGradeDataProvider();

            _dmsUserPublicTopFilesDataProvider = libDataProviderFactory.CreateDmsUserPublicTopFilesDataProvider();

            _dmsUserPublicTopFoldersDataProvider = libDataProviderFactory.CreateDmsUserPublicTopFoldersDataProvider();

            _dmsUserTagsDataProvider = libDataProviderFactory.CreateDmsUserTagsDataProvider();

            // The version-strategy and website providers pair with _TABLE_dms_versionStrategy and
            // _TABLE_dms_website.
            _dmsVersionStrategyDataProvider = libDataProviderFactory.CreateDmsVersionStrategyDataProvider();

            _dmsWebsiteDataProvider = libDataProviderFactory.CreateDmsWebsiteDataProvider();

            // The fileE, fileN and fileU providers pair with _TABLE_fileE_receiveMember,
            // _TABLE_fileN_requestInfo and _TABLE_fileU_requestInfo.
            _fileEReceiveMemberDataProvider = libDataProviderFactory.CreateFileEReceiveMemberDataProvider();

            _fileNRequestInfoDataProvider = libDataProviderFactory.CreateFileNRequestInfoDataProvider();

            _fileURequestInfoDataProvider = libDataProviderFactory.CreateFileURequestInfoDataProvider();

            // The document-operation and login log providers pair with table members. The
            // manager-operation log provider, assigned a few lines later, pairs with
            // _TABLE_log_managerOptDesc. The table block also creates _TABLE_log_operation, which
            // has no provider here.
            _logDocOptDescDataProvider = libDataProviderFactory.CreateLogDocOptDescDataProvider();

            _logLoginDataProvider = libDataProviderFactory.CreateLogLoginDataProvider();

            // The member name has no underscore after dms, while the factory method
            // CreateDms_SysThemeDataProvider does. Its table member is _TABLE_dms_SysTheme.
            _dmsSysThemeDataProvider = libDataProviderFactory.CreateDms_SysThemeDataProvider();

            // This provider pairs with _TABLE_dms_stick, which is created between the two
            // mail-archive tables.
            _dmsStickDataProvider = libDataProviderFactory.CreateDmsStickDataProvider();

            _logManagerOptDescDataProvider = libDataProviderFactory.CreateLogManagerOptDescDataProvider();

            // The six meta providers, from attribute through value, each pair with a table member
            // of the same stem, created in the same order.
            _metaAttrDataProvider = libDataProviderFactory.CreateMetaAttrDataProvider();

            _metaAttrConfigDataProvider = libDataProviderFactory.CreateMetaAttrConfigDataProvider();

            _metaAttrTypeDataProvider = libDataProviderFactory.CreateMetaAttrTypeDataProvider();

            _metaObjTypeDataProvider = libDataProviderFactory.CreateMetaObjTypeDataProvider();

            _metaTypeDataProvider = libDataProviderFactory.CreateMetaTypeDataProvider();

            _metaValueDataProvider = libDataProviderFactory.CreateMetaValueDataProvider();

            _mwDocIncRelationDataProvider = libDataProviderFactory.CreateMwDocIncRelationDataProvider();

            _mwProcessStrategyDataProvider = libDataProviderFactory.CreateMwProcessStrategyDataProvider();

            _oaNewsDataProvider = libDataProviderFactory.CreateOaNewsDataProvider();

            _oaNewsCategoryDataProvider = libDataProviderFactory.CreateOaNewsCategoryDataProvider();

            _permApplicationDataProvider = libDataProviderFactory.CreatePermApplicationDataProvider();

            // Of the six report providers, only rank-archive and recent-operation have table
            // members in this constructor. _permApplicationDataProvider, just before them, pairs
            // with _TABLE_perm_application.
            _rptFileOperationCountDataProvider = libDataProviderFactory.CreateRptFileOperationCountDataProvider();

            _rptFileOptDailyCountDataProvider = libDataProviderFactory.CreateRptFileOptDailyCountDataProvider();

            _rptFileOptRankDataProvider = libDataProviderFactory.CreateRptFileOptRankDataProvider();

            _rptFileOptRankArcDataProvider = libDataProviderFactory.CreateRptFileOptRankArcDataProvider();

            _rptFileRecentOptDataProvider = libDataProviderFactory.CreateRptFileRecentOptDataProvider();

            _rptUserOperationCountDataProvider = libDataProviderFactory.CreateRptUserOperationCountDataProvider();

            // The secFolderStrategy, secOfflineApply, secQyCondition and secQyfolderStrategy
            // providers, and the session provider after them, each pair with a table member in the
            // same order.
            _secFolderStrategyDataProvider = libDataProviderFactory.CreateSecFolderStrategyDataProvider();

            _secOfflineApplyDataProvider = libDataProviderFactory.CreateSecOfflineApplyDataProvider();

            _secQyConditionDataProvider = libDataProviderFactory.CreateSecQyConditionDataProvider();

            _secQyfolderStrategyDataProvider = libDataProviderFactory.CreateSecQyfolderStrategyDataProvider();

            _tblSessionsDataProvider = libDataProviderFactory.CreateTblSessionsDataProvider();

            // The recent-save-path, purge and backup-error providers pair with table members. The
            // two favour providers between them do not.
            _dms_recentSavePathDataProvider = libDataProviderFactory.CreateDms_recentSavePathDataProvider();

            _dmsFavorDataProvider = libDataProviderFactory.CreateDmsFavorDataProvider();

            _dmsFavorSortDataProvider = libDataProviderFactory.CreateDmsFavorSortDataProvider();

            _dmsFilePurgeDataProvider = libDataProviderFactory.CreateDmsFilePurgeDataProvider();

            _dmsFileBackupErrorDataProvider = libDataProviderFactory.CreateDmsFileBackupErrorDataProvider();
            
            // The six index providers, core through index server, pair with six table members
            // created in the same order. The file-sync provider and its table member follow them.
            _dmsIndexcoreDataProvider = libDataProviderFactory.CreateDmsIndexcoreDataProvider();

            _dmsIndexfileDataProvider = libDataProviderFactory.CreateDmsIndexfileDataProvider();

            _dmsIndexfilecontentDataProvider = libDataProviderFactory.CreateDmsIndexfilecontentDataProvider();

            _dmsIndexfolderDataProvider = libDataProviderFactory.CreateDmsIndexfolderDataProvider();

            _dmsIndexsiteDataProvider = libDataProviderFactory.CreateDmsIndexsiteDataProvider();

            _dmsIndexServerDataProvider = libDataProviderFactory.CreateDmsIndexServerDataProvider();

            _dmsFileSyncDataProvider = libDataProviderFactory.CreateDmsFileSyncDataProvider();

            // These two are independent calls, and neither has a table member in this constructor.
            _dmsFileConversionItemDataProvider = libDataProviderFactory.CreateDmsFileConversionItemDataProvider();
            _dmsFileVerGuidDataProvoder = libDataProviderFactory.CreateDmsFileVerGuidDataProvoder();

            // The folder-updater provider and the four union providers that follow pair with table
            // members created in the same order in the table block. The union plan, task and log
            // providers in the mixed block are separate and have their own tables there.
            _dmsFolderUpdaterDataProvider = libDataProviderFactory.CreateDmsFolderUpdaterDataProvider();

            _dmsUnionSyncDataProvider = libDataProviderFactory.CreateDmsUnionSyncDataProvider();

            _dmsFileUnionSyncDataProvider = libDataProviderFactory.CreateDmsFileUnionSyncDataProvider();

            _dmsUnionSyncLogDataProvider = libDataProviderFactory.CreateDmsUnionSyncLogDataProvider();

            _dmsUnionAreaDataProvider = libDataProviderFactory.CreateDmsUnionAreaDataProvider();

            // The four fto plan providers have no table members in this constructor.
            _ftoPlanDataProvider = libDataProviderFactory.CreateFtoPlanDataProvider();

            _ftoPlanStaticsDataProvider = libDataProviderFactory.CreateFtoPlanStaticsDataProvider();

            _ftoPlanRecordDataProvider = libDataProviderFactory.CreateFtoPlanRecordDataProvider();

            _ftoPlanRecordErrorDataProvider = libDataProviderFactory.CreateFtoPlanRecordErrorDataProvider();

            // The inWriter configuration, favourite, chapter, directory and extraction-record
            // providers are created here. The inWriter permission-setting provider is assigned
            // separately near the end of the constructor.
            _inWriterConfigDataProvider = libDataProviderFactory.CreateInWriterConfigDataProvider();

            // The factory method here is spelled CreateInWriterFavoriteDataprovider, with a
            // lower-case p. Because C# names are case-sensitive, IDataProviderFactory must declare
            // that exact form.
            _inWriterFavoriteDataProvider = libDataProviderFactory.CreateInWriterFavoriteDataprovider();

            _inWriterFavoriteChapterDataProvider = libDataProviderFactory.CreateInWriterFavoriteChapterDataProvider();

            _inWriterFavoriteDirectoryDataProvider = libDataProviderFactory.CreateInWriterFavoriteDirectoryDataProvider();

            _inWriterExtractionRecordDataProvider = libDataProviderFactory.CreateInWriterExtractionRecordDataProvider();

            // _dmsPluginInstallLogDataProvider pairs with _TABLE_dms_pluginInstallLog in the table
            // block. The union-config provider has no table member here.
            _dmsUnionConfigDataProvider = libDataProviderFactory.CreateDmsUnionConfigDataProvider();

            _dmsPluginInstallLogDataProvider = libDataProviderFactory.CreateDmsPluginInstallLogDataProvider();

            // The decrypt-files, share-to-me and main-navigation providers each have a table
            // member in the table block.
            _dmsDecryptFilesDataProvider = libDataProviderFactory.CreateDmsDecryptFilesDataProvider();

            _dms_shareToMeDataProvider = libDataProviderFactory.CreateDms_shareToMeDataProvider();

            _uiMainNavigateDataProvider = libDataProviderFactory.CreateUiMainNavigateDataProvider();

            _dms_shareToMeDataProvider = libDataProviderFactory.CreateDms_shareToMeDataProvider();

            // The team, team-log, team-user and team-notice providers pair with the four team
            // table members, created early in the table block after the upgrade tables. The notice
            // member is named _dmsTeamNoticeProvider, although its method is
            // CreateDmsTeamNoticeDataProvider.
            _dmsTeamDataProvider = libDataProviderFactory.CreateDmsTeamDataProvider();

            _dmsTeamlogDataProvider = libDataProviderFactory.CreateDmsTeamlogDataProvider();

            _dmsTeamUserDataProvider = libDataProviderFactory.CreateDmsTeamUserDataProvider();

            _dmsTeamNoticeProvider = libDataProviderFactory.CreateDmsTeamNoticeDataProvider();

            _dmsRegionConvServerProvider = libDataProviderFactory.CreateDmsRegionConvServerDataProvider();

            _dmsObjtagsDataProvider = libDataProviderFactory.CreateDmsObjtagsDataProvider();

            _dms_inviteRegisterMemberDataProvider = libDataProviderFactory.CreateDms_InviteRegisterMemberDataProvider();
            _dms_inviteRegisterDataProvider = libDataProviderFactory.CreateDms_InviteRegisterDataProvider();

            // The quick-navigation, sub-navigation and info-bar providers pair with the three ui
            // table members assigned together near the end of the table block.
            _uiQuickNavigationDataProvider = libDataProviderFactory.CreateUIQuickNavigationDataProvider();

            _uiSubnavigationDataProvider = libDataProviderFactory.CreateUiSubnavigationDataProvider();

            _ui_InfoBarDataProvider = libDataProviderFactory.CreateUi_InfoBarDataProvider();

            // Of the menu and search-label providers, only the module-menu provider has a table
            // member here.
            _dmsMenuConfigDataProvider = libDataProviderFactory.CreateDmsMenuConfigDataProvider();

            _dmsModuleMenuDataProvider = libDataProviderFactory.CreateDmsModuleMenuDataProvider();

            _dmsSearchLabelDataProvider = libDataProviderFactory.CreateDmsSearchLabelDataProvider();
			// These two members receive the results of separate calls to the same two methods used
			// for _dms_inviteRegisterDataProvider and _dms_inviteRegisterMemberDataProvider.
			// Whether each pair of members ends up referring to one object depends on what the
			// factory returns.
			_DmsInviteRegisterDataProvider = libDataProviderFactory.CreateDms_InviteRegisterDataProvider();
            _DmsInviteRegisterMemberDataProvider = libDataProviderFactory.CreateDms_InviteRegisterMemberDataProvider();

            _weChatAssociatedDataProvider = libDataProviderFactory.CreateWeChatAssociatedDataProvider();

            _dmsReportListDataProvider = libDataProviderFactory.CreateDmsReportListDataProvider();

            // The mobile-terminal upgrade provider and the updated-version, installation-log and
            // upgrading-strategy providers pair with table members created near the head of the
            // table block.
            _mobileTerminalUpgradeDataProvider = libDataProviderFactory.CreateMobileTerminalUpgradeDataProvider();

            _dms_updatedVersionDataProvider = libDataProviderFactory.CreateDms_updatedVersionDataProvider();

            _dms_installationLogDataProvider = libDataProviderFactory.CreateDms_installationLogDataProvider();

            _dms_upgradingStrategyDataProvider = libDataProviderFactory.CreateDms_upgradingStrategyDataProvider();
            
            // The product-config provider pairs with _TABLE_dms_ProductConfig, the first table
            // assigned below. The file-conflict provider has no table member here.
            _dmsProductConfigDataProvider = libDataProviderFactory.CreateDmsProductConfigDataProvider();

            _dmsFileConflictDataProvider = libDataProviderFactory.CreateDmsFileConflictDataProvider();

            // The table block starts here. From this point to the end of the table block, each
            // assignment stores the result of a Create...DataTable method in a _TABLE_ member, and
            // for most of them the matching provider was assigned above.
            _TABLE_dms_ProductConfig = libDataProviderFactory.CreateDmsProductConfigDataTable();

            _TABLE_mobileterminalupgrade = libDataProviderFactory.CreateMobileTerminalUpgradeDataTable();

            _TABLE_dms_Annotation = libDataProviderFactory.CreateDmsAnnotationDataTable();

            _TABLE_dms_AnnotationComment = libDataProviderFactory.CreateDmsAnnotationCommentDataTable();

            _TABLE_dms_updatedVersion = libDataProviderFactory.CreateDms_updatedVersionDataTable();

            _TABLE_dms_installationLog = libDataProviderFactory.CreateDms_installationLogDataTable();

            _TABLE_dms_upgradingStrategy = libDataProviderFactory.CreateDms_upgradingStrategyDataTable();

            _TABLE_dms_team = libDataProviderFactory.CreateDmsTeamDataTable();

            _TABLE_dms_teamlog = libDataProviderFactory.CreateDmsTeamlogDataTable();

            _TABLE_dms_teamUser = libDataProviderFactory.CreateDmsTeamUserDataTable();

            _TABLE_dms_teamnotice = libDataProviderFactory.CreateDmsTeamNoticeDataTable();

            _TABLE_dms_fileType = libDataProviderFactory.CreateDmsFileTypeDataTable();

            _TABLE_dms_fileUserPermission = libDataProviderFactory.CreateDmsFileUserPermissionDataTable();

            _TABLE_dms_fileVer = libDataProviderFactory.CreateDmsFileVerDataTable();

            _TABLE_dms_fileVerFeatures = libDataProviderFactory.CreateDmsFileVerFeaturesDataTable();

            _TABLE_dms_folder = libDataProviderFactory.CreateDmsFolderDataTable();

            _TABLE_dms_folderAnalyzer = libDataProviderFactory.CreateDmsFolderAnalyzerDataTable();

            _TABLE_dms_folderAssociationRule = libDataProviderFactory.CreateDmsFolderAssociationRuleDataTable();

            _TABLE_dms_folderCfg = libDataProviderFactory.CreateDmsFolderCfgDataTable();

            _TABLE_dms_folderComment = libDataProviderFactory.CreateDmsFolderCommentDataTable();

            _TABLE_dms_folderDeleted = libDataProviderFactory.CreateDmsFolderDeletedDataTable();

            _TABLE_dms_folderGrade = libDataProviderFactory.CreateDmsFolderGradeDataTable();

            _TABLE_dms_folderGroupPermission = libDataProviderFactory.CreateDmsFolderGroupPermissionDataTable();

            _TABLE_dms_folderIndex = libDataProviderFactory.CreateDmsFolderIndexDataTable();

            _TABLE_dms_folderMailTemplate = libDataProviderFactory.CreateDmsFolderMailTemplateDataTable();

            _TABLE_dms_folderMiniPublish = libDataProviderFactory.CreateDmsFolderMiniPublishDataTable();

            _TABLE_dms_folderNotify = libDataProviderFactory.CreateDmsFolderNotifyDataTable();

            _TABLE_dms_folderNotifyMember = libDataProviderFactory.CreateDmsFolderNotifyMemberDataTable();

            _TABLE_dms_folderPermTemplate = libDataProviderFactory.CreateDmsFolderPermTemplateDataTable();

            _TABLE_dms_folderPublish = libDataProviderFactory.CreateDmsFolderPublishDataTable();

            _TABLE_dms_folderSubscription = libDataProviderFactory.CreateDmsFolderSubscriptionDataTable();

            _TABLE_dms_folderSubscriptionMember = libDataProviderFactory.CreateDmsFolderSubscriptionMemberDataTable();

            _TABLE_dms_folderUserPermission = libDataProviderFactory.CreateDmsFolderUserPermissionDataTable();

            _TABLE_dms_folderVer = libDataProviderFactory.CreateDmsFolderVerDataTable();

            _TABLE_dms_folderWatermark = libDataProviderFactory.CreateDmsFolderWatermarkDataTable();

            _TABLE_dms_frmRecord = libDataProviderFactory.CreateDmsFrmRecordDataTable();

            _TABLE_dms_frmRecordVer = libDataProviderFactory.CreateDmsFrmRecordVerDataTable();

            _TABLE_dms_iconType = libDataProviderFactory.CreateDmsIconTypeDataTable();

            _TABLE_dms_instance = libDataProviderFactory.CreateDmsInstanceDataTable();

            _TABLE_dms_language = libDataProviderFactory.CreateDmsLanguageDataTable();

            _TABLE_dms_mailArchiveRule = libDataProviderFactory.CreateDmsMailArchiveRuleDataTable();

            _TABLE_dms_stick = libDataProviderFactory.CreateDmsStickDataTable();

            _TABLE_dms_mailArchiveServer = libDataProviderFactory.CreateDmsMailArchiveServerDataTable();

            _TABLE_dms_mapNode = libDataProviderFactory.CreateDmsMapNodeDataTable();

            _TABLE_dms_mapNodeMember = libDataProviderFactory.CreateDmsMapNodeMemberDataTable();

            _TABLE_dms_message = libDataProviderFactory.CreateDmsMessageDataTable();

            _TABLE_dms_messageInceptAttachList = libDataProviderFactory.CreateDmsMessageInceptAttachListDataTable();

            _TABLE_dms_messageInceptList = libDataProviderFactory.CreateDmsMessageInceptListDataTable();

            _TABLE_dms_messageSendAttachList = libDataProviderFactory.CreateDmsMessageSendAttachListDataTable();

            _TABLE_dms_messageSendList = libDataProviderFactory.CreateDmsMessageSendListDataTable();

            _TABLE_dms_ocrRegion = libDataProviderFactory.CreateDmsOcrRegionDataTable();

            _TABLE_meta_middle = libDataProviderFactory.CreateMetaMiddleDataTable();

            _TABLE_dms_ocrResult = libDataProviderFactory.CreateDmsOcrResultDataTable();

            _TABLE_dms_ocrStrategy = libDataProviderFactory.CreateDmsOcrStrategyDataTable();

            _TABLE_dms_ocrTask = libDataProviderFactory.CreateDmsOcrTaskDataTable();

            _TABLE_dms_ocrType = libDataProviderFactory.CreateDmsOcrTypeDataTable();

            _TABLE_dms_outDispenseFile = libDataProviderFactory.CreateDmsOutDispenseFileDataTable();

            _TABLE_dms_outDispenseFileProcess = libDataProviderFactory.CreateDmsOutDispenseFileProcessDataTable();

            _TABLE_dms_outDispenseFileUser = libDataProviderFactory.CreateDmsOutDispenseFileUserDataTable();

            _TABLE_dms_permissionApply = libDataProviderFactory.CreateDmsPermissionApplyDataTable();

            _TABLE_dms_permissionStrategy = libDataProviderFactory.CreateDmsPermissionStrategyDataTable();

            _TABLE_dms_permTemplate = libDataProviderFactory.CreateDmsPermTemplateDataTable();

            _TABLE_dms_permTemplatePerm = libDataProviderFactory.CreateDmsPermTemplatePermDataTable();

            _TABLE_dms_plan = libDataProviderFactory.CreateDmsPlanDataTable();

            _TABLE_dms_printTask = libDataProviderFactory.CreateDmsPrintTaskDataTable();

            _TABLE_dms_region = libDataProviderFactory.CreateDmsRegionDataTable();

            _TABLE_dms_relationshipFileToFile = libDataProviderFactory.CreateDmsRelationshipFileToFileDataTable();

            _TABLE_dms_relationshipFileToFolder = libDataProviderFactory.CreateDmsRelationshipFileToFolderDataTable();

            _TABLE_dms_secCate = libDataProviderFactory.CreateDmsSecCateDataTable();

            _TABLE_dms_secEntry = libDataProviderFactory.CreateDmsSecEntryDataTable();

            _TABLE_dms_secMem = libDataProviderFactory.CreateDmsSecMemDataTable();

            _TABLE_dms_secPerm = libDataProviderFactory.CreateDmsSecPermDataTable();

            _TABLE_dms_securityLevel = libDataProviderFactory.CreateDmsSecurityLevelDataTable();

            _TABLE_dms_share = libDataProviderFactory.CreateDmsShareDataTable();

            _TABLE_dms_shareDoc = libDataProviderFactory.CreateDmsShareDocDataTable();

            _TABLE_dms_shareMember = libDataProviderFactory.CreateDmsShareMemberDataTable();

            _TABLE_dms_shortcut = libDataProviderFactory.CreateDmsShortcutDataTable();

            _TABLE_dms_tag = libDataProviderFactory.CreateDmsTagDataTable();

            _TABLE_dms_task = libDataProviderFactory.CreateDmsTaskDataTable();

            _TABLE_dms_template = libDataProviderFactory.CreateDmsTemplateDataTable();

            _TABLE_dms_theme = libDataProviderFactory.CreateDmsThemeDataTable();

            _TABLE_dms_userClient = libDataProviderFactory.CreateDmsUserClientDataTable();

            _TABLE_dms_userFileGrade = libDataProviderFactory.CreateDmsUserFileGradeDataTable();

            _TABLE_dms_userFolderGrade = libDataProviderFactory.CreateDmsUserFolderGradeDataTable();

            _TABLE_dms_userPublicTopFiles = libDataProviderFactory.CreateDmsUserPublicTopFilesDataTable();

            _TABLE_dms_userPublicTopFolders = libDataProviderFactory.CreateDmsUserPublicTopFoldersDataTable();

            _TABLE_dms_usertags = libDataProviderFactory.CreateDmsUsertagsDataTable();

            _TABLE_dms_versionStrategy = libDataProviderFactory.CreateDmsVersionStrategyDataTable();

            _TABLE_dms_website = libDataProviderFactory.CreateDmsWebsiteDataTable();

            _TABLE_fileE_receiveMember = libDataProviderFactory.CreateFileEReceiveMemberDataTable();

            _TABLE_fileN_requestInfo = libDataProviderFactory.CreateFileNRequestInfoDataTable();

            _TABLE_fileU_requestInfo = libDataProviderFactory.CreateFileURequestInfoDataTable();

            _TABLE_log_managerOptDesc = libDataProviderFactory.CreateLogManagerOptDescDataTable();

            _TABLE_log_docOptDesc = libDataProviderFactory.CreateLogDocOptDescDataTable();

            _TABLE_log_login = libDataProviderFactory.CreateLogLoginDataTable();

            _TABLE_dms_SysTheme = libDataProviderFactory.CreateDms_SysThemeDataTable();

            _TABLE_log_operation = libDataProviderFactory.CreateLogOperationDataTable();

            _TABLE_meta_attr = libDataProviderFactory.CreateMetaAttrDataTable();

            _TABLE_meta_attrConfig = libDataProviderFactory.CreateMetaAttrConfigDataTable();

            _TABLE_meta_attrType = libDataProviderFactory.CreateMetaAttrTypeDataTable();

            _TABLE_meta_objType = libDataProviderFactory.CreateMetaObjTypeDataTable();

            _TABLE_meta_type = libDataProviderFactory.CreateMetaTypeDataTable();

            _TABLE_meta_value = libDataProviderFactory.CreateMetaValueDataTable();

            _TABLE_perm_application = libDataProviderFactory.CreatePermApplicationDataTable();

            _TABLE_rpt_fileOptRankArc = libDataProviderFactory.CreateRptFileOptRankArcDataTable();

            _TABLE_rpt_fileRecentOpt = libDataProviderFactory.CreateRptFileRecentOptDataTable();

            _TABLE_sec_folderStrategy = libDataProviderFactory.CreateSecFolderStrategyDataTable();

            _TABLE_sec_offlineApply = libDataProviderFactory.CreateSecOfflineApplyDataTable();

            _TABLE_sec_qyCondition = libDataProviderFactory.CreateSecQyConditionDataTable();

            _TABLE_sec_qyfolderStrategy = libDataProviderFactory.CreateSecQyfolderStrategyDataTable();

            _TABLE_tblSessions = libDataProviderFactory.CreateTblSessionsDataTable();

            _TABLE_dms_recentSavePath = libDataProviderFactory.CreateDms_recentSavePathDataTable();

            _TABLE_dms_filePurge = libDataProviderFactory.CreateDmsFilePurgeDataTable();

            _TABLE_dms_fileBackupError = libDataProviderFactory.CreateDmsFileBackupErrorDataTable();

            _TABLE_dms_indexcore = libDataProviderFactory.CreateDmsIndexcoreDataTable();

            _TABLE_dms_indexfile = libDataProviderFactory.CreateDmsIndexfileDataTable();

            _TABLE_dms_indexfilecontent = libDataProviderFactory.CreateDmsIndexfilecontentDataTable();

            _TABLE_dms_indexfolder = libDataProviderFactory.CreateDmsIndexfolderDataTable();

            _TABLE_dms_indexsite = libDataProviderFactory.CreateDmsIndexsiteDataTable();

            _TABLE_dms_indexServer = libDataProviderFactory.CreateDmsIndexServerDataTable();

            _TABLE_dms_fileSync = libDataProviderFactory.CreateDmsFileSyncDataTable();

            _TABLE_mdm_opt = libDataProviderFactory.CreateMdmOptDataTable();

            _TABLE_dms_fileConvertCfg = libDataProviderFactory.CreateDms_fileConvertCfgDataTable();

            _TABLE_dms_fileConvert = libDataProviderFactory.CreateDms_fileConvertDataTable();

            _TABLE_dms_folderUpdater = libDataProviderFactory.CreateDmsFolderUpdaterDataTable();

            _TABLE_dms_unionSync = libDataProviderFactory.CreateDmsUnionSyncDataTable();

            _TABLE_dms_fileUnionSync = libDataProviderFactory.CreateDmsFileUnionSyncDataTable();

            _TABLE_dms_UnionSyncLog = libDataProviderFactory.CreateDmsUnionSyncLogDataTable();

            _TABLE_dms_unionArea = libDataProviderFactory.CreateDmsUnionAreaDataTable();

            _TABLE_ui_mainNavigate = libDataProviderFactory.CreateUiMainNavigateDataTable();

            _TABLE_dms_pluginInstallLog = libDataProviderFactory.CreatedDmsPluginInstallLogDataTable();

            _TABLE_dms_decryptFiles = libDataProviderFactory.CreateDmsDecryptFilesDataTable();

            _TABLE_dms_shareToMe = libDataProviderFactory.CreateDms_ShareToMeDataTable();

            _TABLE_dms_inviteRegister = libDataProviderFactory.CreateDms_InviteRegisterDataTable();

			_TABLE_dms_inviteRegisterMember = libDataProviderFactory.CreateDms_InviteRegisterMemberDataTable();

            // The quick-navigation table comes from CreateUI_quicknavigationDataTable, while its
            // provider comes from CreateUIQuickNavigationDataProvider. The two method names differ
            // in underscore and casing, which matters when tracing one to the other.
            _TABLE_ui_quicknavigation = libDataProviderFactory.CreateUI_quicknavigationDataTable();

            _TABLE_ui_subnavigation = libDataProviderFactory.CreateUiSubnavigationDataTable();

            _TABLE_ui_InfoBar = libDataProviderFactory.CreateUi_InfoBarDataTable();

            _TABLE_dms_inviteRegisterMember = libDataProviderFactory.CreateDms_InviteRegisterMemberDataTable();

            _TABLE_dms_moduleMenu = libDataProviderFactory.CreateDmsModuleMenuDataTable();

            _TABLE_weChatAssociated = libDataProviderFactory.CreateWeChatAssociatedDataTable();

            // From here on, the provider and table members for each feature are created side by
            // side rather than in separate blocks, starting with the cloud-file pair.
            _dms_CloudfileDataProvider = libDataProviderFactory.CreateDms_CloudfileDataProvider();

            _TABLE_dms_cloudfile = libDataProviderFactory.CreateDms_CloudfileDataTable();

            // The storage-rule, rule, rule-catalog, storage-info, condition, condition-group,
            // entity-info, IP-segment, MQ-message and region-storage providers come first. Only
            // storage rule and file entity info get table members, assigned right after them.
            _dmsStorageRuleDataProvider = libDataProviderFactory.CreateDmsStorageRuleDataProvider();

            _dmsRuleDataProvider = libDataProviderFactory.CreateDmsRuleDataProvider();

            _dmsRuleCatalogDataProvider = libDataProviderFactory.CreateDmsRuleCatalogDataProvider();

            _dmsFileStorageInfoDataProvider = libDataProviderFactory.CreateDmsFileStorageInfoDataProvider();

            _dmsRuleConditionDataProvider = libDataProviderFactory.CreateDmsRuleConditionDataProvider();

            _dmsRuleConditionGroupDataProvider = libDataProviderFactory.CreateDmsRuleConditionGroupDataProvider();

            _dmsFileEntityInfoDataProvider = libDataProviderFactory.CreateDmsFileEntityInfoDataProvider();

            _dmsRegionIpSegmentDataProvider = libDataProviderFactory.CreateDmsRegionIpSegmentDataProvider();

            _dmsMQMessageDataProvider = libDataProviderFactory.CreateDmsMQMessageDataProvider();

            _dmsRegionStorageDataProvider = libDataProviderFactory.CreateDmsRegionStorageDataProvider();

            _TABLE_dms_storageRule = libDataProviderFactory.CreateDmsStorageRuleDataTable();

            _TABLE_dms_fileEntityInfo = libDataProviderFactory.CreateDmsFileEntityInfoDataTable();

            // Each of the three scan providers is followed by its table member. The local-control
            // pair uses CreateScanLocalControl... methods rather than the Scan_ prefix of the
            // first two.
            _scan_rulesDataProvider = libDataProviderFactory.CreateScan_rulesDataProvider();

            _TABLE_scan_rules = libDataProviderFactory.CreateScan_rulesDataTable();

            _scan_recordDataProvider = libDataProviderFactory.CreateScan_recordDataProvider();

            _TABLE_scan_record = libDataProviderFactory.CreateScan_recordDataTable();

            _scanLocalControlDataProvider = libDataProviderFactory.CreateScanLocalControlDataProvider();

            _TABLE_scan_localcontrol = libDataProviderFactory.CreateScanLocalControlDataTable();

            // The scheduler provider is followed directly by its table member.
            _dmsSchedulerDataProvider = libDataProviderFactory.CreateDmsSchedulerDataProvider();

            _TABLE_dms_Scheduler = libDataProviderFactory.CreateDmsSchedulerDataTable();

            // The union plan, task and log providers come first and their three tables right
            // after, in the same order. The region plan, task and log group below uses the same
            // layout.
            _dmsUnionPlanDataProvider = libDataProviderFactory.CreateDmsUnionPlanDataProvider();

            _dmsUnionTaskDataProvider = libDataProviderFactory.CreateDmsUnionTaskDataProvider();

            _dmsUnionLogDataProvider = libDataProviderFactory.CreateDmsUnionLogDataProvider();

            _TABLE_dms_UnionPlan = libDataProviderFactory.CreateDmsUnionPlanDataTable();

            _TABLE_dms_UnionTask = libDataProviderFactory.CreateDmsUnionTaskDataTable();

            _TABLE_dms_UnionLog = libDataProviderFactory.CreateDmsUnionLogDataTable();

            _dmsRegionPlanDataProvider = libDataProviderFactory.CreateDmsRegionPlanDataProvider();

            _dmsRegionTaskDataProvider = libDataProviderFactory.CreateDmsRegionTaskDataProvider();

            _dmsRegionLogDataProvider = libDataProviderFactory.CreateDmsRegionLogDataProvider();

            _TABLE_dms_RegionPlan = libDataProviderFactory.CreateDmsRegionPlanDataTable();

            _TABLE_dms_RegionTask = libDataProviderFactory.CreateDmsRegionTaskDataTable();

            _TABLE_dms_RegionLog = libDataProviderFactory.CreateDmsRegionLogDataTable();

            // The cron plan and task providers have no table members here, unlike the union,
            // region and cust groups around them.
            _dmsCronPlanDataProvider = libDataProviderFactory.CreateDmsCronPlanDataProvider();

            _dmsCronTaskDataProvider = libDataProviderFactory.CreateDmsCronTaskDataProvider();

            // The three security-domain and login-strategy providers have no table members in this
            // constructor.
            _dmsSecurityDomainDataProvider = libDataProviderFactory.CreateDmsSecurityDomainDataProvider();

            _dmsSecurityDomainStrategyDataProvider = libDataProviderFactory.CreateDmsSecurityDomainStrategyDataProvider();

            _dmsSecurityLoginStrategyDataProvider = libDataProviderFactory.CreateDmsSecurityLoginStrategyDataProvider();

            // The cust plan and task providers are followed by their two table members in the same
            // order.
            _dmsCustPlanDataProvider = libDataProviderFactory.CreateDmsCustPlanDataProvider();

            _dmsCustTaskDataProvider = libDataProviderFactory.CreateDmsCustTaskDataProvider();

            _TABLE_dms_CustPlan = libDataProviderFactory.CreateDmsCustPlanDataTable();

            _TABLE_dms_CustTask = libDataProviderFactory.CreateDmsCustTaskDataTable();

            // The converters-config and converters-strategy providers pair with the two table
            // members that come after the preview-setting provider. The region-preview-URL and
            // preview-setting providers have none.
            _dmsConvertersconfigDataProvider = libDataProviderFactory.CreateDmsConvertersconfigDataProvider();

            _dmsRegionPreviewUrlDataProvider = libDataProviderFactory.CreateDmsRegionPreviewUrlDataProvider();

            _dmsConvertersstrategyDataProvider = libDataProviderFactory.CreateDmsConvertersstrategyDataProvider();

            _dmsPreviewsettingDataProvider = libDataProviderFactory.CreateDmsPreviewsettingDataProvider();

            _TABLE_dms_convertersconfig = libDataProviderFactory.CreateDmsConvertersconfigDataTable();

            _TABLE_dms_convertersstrategy = libDataProviderFactory.CreateDmsConvertersstrategyDataTable();

            // The import-sync plan, task and log providers have no import-sync table members in
            // this constructor.
            _dmsImportSyncPlanDataProvider = libDataProviderFactory.CreateDmsImportSyncPlanDataProvider();

            _dmsImportSyncTaskDataProvider = libDataProviderFactory.CreateDmsImportSyncTaskDataProvider();

            _dmsImportSyncLogDataProvider = libDataProviderFactory.CreateDmsImportSyncLogDataProvider();

            _TABLE_dms_RegionPlan = libDataProviderFactory.CreateDmsRegionPlanDataTable();

            _TABLE_dms_RegionTask = libDataProviderFactory.CreateDmsRegionTaskDataTable();

            _TABLE_dms_RegionLog = libDataProviderFactory.CreateDmsRegionLogDataTable();

            // The thumbnail-task provider is followed directly by its table member.
            _dmsThumbnailtaskDataProvider = libDataProviderFactory.CreateDmsThumbnailtaskDataProvider();

            _TABLE_dms_thumbnailtask = libDataProviderFactory.CreateDmsThumbnailtaskDataTable();

            // The provider member _dmsEntityMetaMapDataProvide is filled from
            // CreateDmsEntityMetaMapDataProvider. Its table member comes from
            // CreateDms_EntityMetaMapDataTable, so the two method names differ in form.
            _dmsEntityMetaMapDataProvide = libDataProviderFactory.CreateDmsEntityMetaMapDataProvider();

            _TABLE_dms_entityMetaMap = libDataProviderFactory.CreateDms_EntityMetaMapDataTable();

            // The antivirus and isolated-file members come from CreateFileAntivirusDataProvider
            // and CreateFileIsolatedDataProvider, whose names lack the Dms prefix that the members
            // carry. Neither has a table member here.
            _dmsFileAntivirusResultsDataProvider = libDataProviderFactory.CreateFileAntivirusDataProvider();

            _dmsFileIsolatedDataProvider = libDataProviderFactory.CreateFileIsolatedDataProvider();

            // The share-permission-scope provider is followed directly by its table member.
            _dmsSharepermissionScopeDataProvider = libDataProviderFactory.CreateDmsSharepermissionScopeDataProvider();

            _TABLE_dms_sharepermissionScope = libDataProviderFactory.CreateDmsSharepermissionScopeDataTable();

            // The member name carries a prefix that the method name
            // CreateDmsContentExtractDataProvider lacks, but the object is still the one this
            // factory returns.
            _mySqlDmsContentExtractDataProvider = libDataProviderFactory.CreateDmsContentExtractDataProvider();

            /*
             * 第三方接口
             */
            _wfFiletransferlogDataProvider = libDataProviderFactory.CreateWfFiletransferlogDataProvider();

            #region 组织架构

            // The providers in this region, users and departments first and then authentication
            // through app integration, are plain assignments with no table members. Each uses its
            // own Create method, and none of those methods carries the Dms prefix.
            _userDataProvider = libDataProviderFactory.CreateUserDataProvider();
            _departmentDataProvider = libDataProviderFactory.CreateDepartmentDataProvider();

            _authenticationDataProvider = libDataProviderFactory.CreateAuthenticationDataProvider();
            _functionDataProvider = libDataProviderFactory.CreateFunctionDataProvider();
            _gridViewDataProvider = libDataProviderFactory.CreateGridViewDataProvider();
            _groupDataProvider = libDataProviderFactory.CreateGroupDataProvider();
            _groupMemberDataProvider = libDataProviderFactory.CreateGroupMemberDataProvider();
            _leaderPositionDataProvider = libDataProviderFactory.CreateLeaderPositionDataProvider();
            _loginstatisticsDataProvider = libDataProviderFactory.CreateloginstatisticsDataProvider();
            _metadataDataProvider = libDataProviderFactory.CreateMetadataDataProvider();
            _sampDataProvider = libDataProviderFactory.CreateSampDataProvider();
            _secretDataProvider = libDataProviderFactory.CreateSecretDataProvider();
            _signInLogDataProvider = libDataProviderFactory.CreateSignInLogDataProvider();
            _positionDataProvider = libDataProviderFactory.CreatePositionDataProvider();
            _userPositionDataProvider = libDataProviderFactory.CreateUserPositionDataProvider();
            _userOnlineDataProvider = libDataProviderFactory.CreateUserOnlineDataProvider();
            _appintegrationDataProvider = libDataProviderFactory.CreateAppintegrationDataProvider();
            #endregion 

            #region 数据防泄密
            // This is the only call inside this region, and it fills _dmsEncryptionDataProvider
            // from CreateEncryptionDataProvider.
            _dmsEncryptionDataProvider = libDataProviderFactory.CreateEncryptionDataProvider();
            #endregion

            // These members are named in several styles, but each still holds the object returned
            // by the Create method on its own line. _folderIPLimitDataEntity comes from
            // CreateForderIPLimitDataProvider, and _dmsRightSidePanelDataEntity comes from
            // CreateRightSidePanelDataProvider.
            _dmsPersonalLibraryStrategy = libDataProviderFactory.CreateDmsPersonalLibraryStrategy();
            _dmsNavIconTypeDataProvider = libDataProviderFactory.CreateDmsNavIconTypeDataProvider();
            _mySqlOrgMulticontrolDataProvider = libDataProviderFactory.CreateMySqlOrgMulticontrolDataProvider();

            _folderIPLimitDataEntity = libDataProviderFactory.CreateForderIPLimitDataProvider();
            _dmsDocPermissionDataProvider = libDataProviderFactory.CreateDmsDocPermissionDataProvider();
            _dmsRightSidePanelDataEntity = libDataProviderFactory.CreateRightSidePanelDataProvider();
            _logDumpDataProvider = libDataProviderFactory.CreateLogDumpDataProvider();


            //内部协同
            InBizDataPermissionDataProvider = libDataProviderFactory.CreateInBizDataPermissionDataProvider();
            //内部协同业务数据权限
            InBizDataPermissionMappingDataProvider = libDataProviderFactory.CreateInBizDataPermissionMappingDataProvider();

            //1：web同步
            // 同步机构
            _syncConfigDataProvider = libDataProviderFactory.CreateSyncConfigDataProvider();
            // The sync-configuration provider just above and the department, log,
            // organisation-record, position, record, user, user-position and user-group providers
            // here are all filled from CreateSync... methods. None of them has a table member, and
            // they are distinct from the dmsSync and dmsFileSync members earlier.
            _syncDepartmentDataProvider = libDataProviderFactory.CreateSyncDepartmentDataProvider();
            _syncLogDataProvider = libDataProviderFactory.CreateSyncLogDataProvider();
            _syncOrganizationRecordDataProvider = libDataProviderFactory.CreateSyncOrganizationRecordDataProvider();
            _syncPositionDataProvider = libDataProviderFactory.CreateSyncPositionDataProvider();
            _syncRecordDataProvider = libDataProviderFactory.CreateSyncRecordDataProvider();
            _syncUserDataProvider = libDataProviderFactory.CreateSyncUserDataProvider();
            _syncUserPositionDataProvider = libDataProviderFactory.CreateSyncUserPositionDataProvider();
            _syncUserGroupDataProvider = libDataProviderFactory.CreateSyncUserGroupDataProvider();

            // This member comes from a Dms-prefixed method of its own and is an independent call,
            // separate from the CreateSync... providers above.
            _dmsRegionSyncConfigDataProvider = libDataProviderFactory.CreateDmsRegionSyncConfigDataProvider();
            //内网协同
            _deviceStartegyDataProvider = libDataProviderFactory.CreateDeviceStartegyDataProvider();
            //写作平台
            _inWriterPermissionSettingDataProvider = libDataProviderFactory.CreateInWriterPermissionSettingDataProvider();

            // This is the last call: reaching the end means every Create call above returned
            // without throwing. The constructor does not inspect any of the returned values.
            _dmsArchiveRecordDataProvider = libDataProviderFactory.CreateDmsArchiveRecordDataProvider();
        }
    }
}
