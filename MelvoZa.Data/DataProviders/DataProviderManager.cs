/*
 * Declares the state of DataProviderManager and nothing else. There is one private static slot
 * typed as the class itself, followed by a long run of protected instance fields. Those fields are
 * typed as MySql...DataProvider classes, TABLE_ types, Sync...Data types and a few interfaces. No
 * field has an initializer and nothing in this file reads or writes them, so each starts at its
 * type's default value and holds something only once code in this class, or in a class derived
 * from it, assigns it. The using directives decide which namespace each short type name binds to,
 * and several fields spell out full namespaces to fix that binding.
 */
using MelvoZa.Data.MySqlDataProviders;
using MelvoZa.Data._jc.MySqlDataProviders;
using MelvoZa.Data._jc.MySqlDataProviders.Organization;
using MelvoZa.Data._jc.DataProviders;
using MelvoZa.SyncData.Manage;

namespace MelvoZa.Data.DataProviders
{
    using MelvoZa.Data.DataTables;

    public partial class DataProviderManager
    {
        /// <summary>
        /// Because it is static, there is one value shared by every DataProviderManager object, and
        /// it can be reached before any object exists. Because it is private, only code inside this
        /// class can read or set it. Its type is a class and it has no initializer, so it holds
        /// null until something assigns it. Any read of it must allow for that null. Unlike every
        /// field below, it is not repeated per object.
        /// </summary>
        private static DataProviderManager _instance;
        /// <summary>
        /// Every field from here on is a protected instance field. Each DataProviderManager object
        /// carries its own copy, and code in this class or any derived class can read or replace
        /// it, while outside code cannot reach it directly. None has an initializer, so each starts
        /// at its type's default, which is null for class and interface types. A caller must know
        /// the field was assigned first or check for null; a missed assignment shows up as a
        /// NullReferenceException at the first member access.
        /// </summary>
        protected MySqlDms_updatedVersionDataProvider _dms_updatedVersionDataProvider;
        protected MySqlDms_installationLogDataProvider _dms_installationLogDataProvider;
        protected MySqlDms_upgradingStrategyDataProvider _dms_upgradingStrategyDataProvider;
        /// <summary>
        /// Short type names such as TABLE_dms_updatedVersion bind in a fixed order. First come the
        /// types of MelvoZa.Data.DataProviders itself, then those imported by the using directive
        /// inside the namespace block (MelvoZa.Data.DataTables), then the types of MelvoZa.Data and
        /// MelvoZa. The namespaces imported at the top of the file come last. A same-named type in
        /// MelvoZa.Data.DataTables therefore wins over one in a file-level import, with no
        /// ambiguity error to signal the choice.
        /// </summary>
        protected TABLE_dms_updatedVersion _TABLE_dms_updatedVersion;
        protected TABLE_dms_installationLog _TABLE_dms_installationLog;
        protected TABLE_dms_upgradingStrategy _TABLE_dms_upgradingStrategy;
        /// <summary>
        /// This table field and _deviceStartegyDataProvider on the next line are independent slots
        /// with unrelated declared types. Assigning one never fills the other, so code that needs
        /// both must assign both. The same holds for every provider field and the TABLE_ field
        /// whose name resembles it.
        /// </summary>
        protected TABLE_org_devicestrategy _TABLE_org_devicestrategy;
        /// <summary>
        /// The Organization namespace is imported at the top of the file, but the type is still
        /// written with its full name. A full name binds to exactly that type. A short name would
        /// go through the lookup order, and could be captured by a same-named type in
        /// MelvoZa.Data.DataTables, or become an ambiguity error if another file-level import
        /// declared DeviceStartegyDataProvider too.
        /// </summary>
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.DeviceStartegyDataProvider _deviceStartegyDataProvider;
        protected TABLE_org_inWriterPermissionSetting _TABLE_org_inWriterPermissionSetting;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.InWriterPermissionSettingDataProvider _inWriterPermissionSettingDataProvider;
        protected MySqlDmsRegionSyncConfigDataProvider _dmsRegionSyncConfigDataProvider;
        /// <summary>
        /// The infobarmodule and inforbarentity provider fields and their two TABLE_ fields below
        /// are four separate members. The spelling inforbar is part of both the type name and the
        /// field name of the second pair, so references must match it letter for letter or they
        /// will not compile.
        /// </summary>
        protected MySqlUi_infobarmoduleDataProvider _ui_infobarmoduleDataProvider;
        protected MySqlUi_inforbarentityDataProvider _ui_inforbarentityDataProvider;
        protected TABLE_ui_infobarmodule _TABLE_ui_infobarmodule;
        protected TABLE_ui_inforbarentity _TABLE_ui_inforbarentity;
        /// <summary>
        /// This type, MySqlDmsInviteRegisterMemberDataProvider, is also the type of
        /// _dms_inviteRegisterMemberDataProvider further down. They are two distinct slots:
        /// assigning an object to one leaves the other at null, and the two may even hold different
        /// objects. Code has to read from the field it wrote to, or both fields must be assigned.
        /// </summary>
        protected MySqlDmsInviteRegisterMemberDataProvider _DmsInviteRegisterMemberDataProvider;
        /// <summary>
        /// This field and _dms_inviteRegisterDataProvider further down share the type
        /// MySqlDmsInviteRegisterDataProvider and have no link to each other. The compiler accepts
        /// either one wherever the type is expected, so it will not flag a read from one after a
        /// write to the other. When renaming or removing either, trace every use of that exact
        /// field name.
        /// </summary>
        protected MySqlDmsInviteRegisterDataProvider _DmsInviteRegisterDataProvider;
        protected MySqlCommonDataProvider _commonDataProvider;
        protected MySqlAclFolderOfUserDataProvider _aclFolderOfUserDataProvider;
        protected MySqlDmsUsertagsDataProvider _dmsUserTagsDataProvider;
        protected MySqlDmsAnnouncementDataProvider _dmsAnnouncementDataProvider;
        protected MySqlDmsAnnotationDataProvider _dmsAnnotationDataProvider;
        protected MySqlDmsAnnotationCommentDataProvider _dmsAnnotationCommentDataProvider;
        protected MySqlDmsArchiveExecDataProvider _dmsArchiveExecDataProvider;
        protected MySqlDmsArchiveStrategyDataProvider _dmsArchiveStrategyDataProvider;
        protected MySqlDmsAssociationConditionDataProvider _dmsAssociationConditionDataProvider;
        protected MySqlDmsAssociationRuleDataProvider _dmsAssociationRuleDataProvider;
        protected MySqlDmsAttachPdfTaskDataProvider _dmsAttachPdfTaskDataProvider;
        protected MySqlLogManagerOptDescDataProvider _logManagerOptDescDataProvider;
        protected MySqlDmsCanalyzerstateDataProvider _dmsCanalyzerstateDataProvider;
        protected MySqlDmsCodeGenRulesDataProvider _dmsCodeGenRulesDataProvider;
        protected MySqlDmsCurFileContentIndexDataProvider _dmsCurFileContentIndexDataProvider;
        protected MySqlDmsCurFileIndexDataProvider _dmsCurFileIndexDataProvider;
        protected MySqlDmsCustEventDataProvider _dmsCustEventDataProvider;
        protected MySqlDmsDftDocViewDataProvider _dmsDftDocViewDataProvider;
        protected MySqlDmsDocViewDataProvider _dmsDocViewDataProvider;
        protected MySqlDmsDocViewModeDataProvider _dmsDocViewModeDataProvider;
        protected MySqlDmsEmailSendListDataProvider _dmsEmailSendListDataProvider;
        protected MySqlDmsEncyclicDataProvider _dmsEncyclicDataProvider;
        protected MySqlDmsEncyclicExecuteDataProvider _dmsEncyclicExecuteDataProvider;
        protected MySqlDmsEncyclicFileDataProvider _dmsEncyclicFileDataProvider;
        protected MySqlDmsEncyclicMemberDataProvider _dmsEncyclicMemberDataProvider;
        protected MySqlDmsEncyclicReplyDataProvider _dmsEncyclicReplyDataProvider;
        protected MySqlDmsFileDataProvider _dmsFileDataProvider;
        protected MySqlDmsFileApproveUserDataProvider _dmsFileApproveUserDataProvider;
        protected MySqlDmsFileAssociationRuleDataProvider _dmsFileAssociationRuleDataProvider;
        protected MySqlDmsFileAttachDataProvider _dmsFileAttachDataProvider;
        protected MySqlDmsFileAttachTypeDataProvider _dmsFileAttachTypeDataProvider;
        protected MySqlDmsFileCommentDataProvider _dmsFileCommentDataProvider;
        protected MySqlDmsFileContentIndexDataProvider _dmsFileContentIndexDataProvider;
        protected MySqlDmsFileConversionDataProvider _dmsFileConversionDataProvider;
        protected MySqlDmsFileConversionCoreDataProvider _dmsFileConversionCoreDataProvider;
        protected MySqlDmsFileConversionCoreItemsDataProvider _dmsFileConversionCoreItemsDataProvider;
        /// <summary>
        /// The field is typed by an interface rather than a concrete MySql...DataProvider class.
        /// Any class implementing IDmsFileConvertDataProvider can be stored here, and code using
        /// the field can call only the interface's members. Casting it to one particular
        /// implementing class throws InvalidCastException at run time if a different implementation
        /// was assigned.
        /// </summary>
        protected IDmsFileConvertDataProvider _dmsFileConvertDataProvider;
        protected MySqlDmsFileDeletedDataProvider _dmsFileDeletedDataProvider;
        protected MySqlDmsFileEigenvalueDataProvider _dmsFileEigenvalueDataProvider;
        protected MySqlDmsFileGradeDataProvider _dmsFileGradeDataProvider;
        protected MySqlDmsFileGroupPermissionDataProvider _dmsFileGroupPermissionDataProvider;
        protected MySqlDmsFileIndexDataProvider _dmsFileIndexDataProvider;
        protected MySqlDmsFileMailDataProvider _dmsFileMailDataProvider;
        protected MySqlDmsFileMailAttachmentDataProvider _dmsFileMailAttachmentDataProvider;
        protected MySqlDmsFileNotifyDataProvider _dmsFileNotifyDataProvider;
        protected MySqlDmsFileNotifyMemberDataProvider _dmsFileNotifyMemberDataProvider;
        protected MySqlDmsFilePermTemplateDataProvider _dmsFilePermTemplateDataProvider;
        protected MySqlDmsFilePublishDataProvider _dmsFilePublishDataProvider;
        protected MySqlDmsFilePublishFileListDataProvider _dmsFilePublishFileListDataProvider;
        protected MySqlDmsFileRelationRuleDataProvider _dmsFileRelationRuleDataProvider;
        protected MySqlDmsFileSubscriptionDataProvider _dmsFileSubscriptionDataProvider;
        protected MySqlDmsFileSubscriptionMemberDataProvider _dmsFileSubscriptionMemberDataProvider;
        protected MySqlDmsFileTagDataProvider _dmsFileTagDataProvider;
        protected MySqlDmsFileTemplateDataProvider _dmsFileTemplateDataProvider;
        protected MySqlDmsFileThumbnailDataProvider _dmsFileThumbnailDataProvider;
        protected MySqlDmsFileTypeDataProvider _dmsFileTypeDataProvider;
        protected MySqlDmsFileUserPermissionDataProvider _dmsFileUserPermissionDataProvider;
        protected MySqlDmsFileVerDataProvider _dmsFileVerDataProvider;
        protected MySqlDmsFileVerFeaturesDataProvider _dmsFileVerFeaturesDataProvider;
        protected MySqlDmsFolderDataProvider _dmsFolderDataProvider;
        protected MySqlDmsFolderAnalyzerDataProvider _dmsFolderAnalyzerDataProvider;
        protected MySqlDmsFolderAssociationRuleDataProvider _dmsFolderAssociationRuleDataProvider;
        protected MySqlDmsFolderCfgDataProvider _dmsFolderCfgDataProvider;
        protected MySqlDmsFolderCommentDataProvider _dmsFolderCommentDataProvider;
        protected MySqlDmsFolderDeletedDataProvider _dmsFolderDeletedDataProvider;
        protected MySqlDmsFolderGradeDataProvider _dmsFolderGradeDataProvider;
        protected MySqlDmsFolderGroupPermissionDataProvider _dmsFolderGroupPermissionDataProvider;
        protected MySqlDmsFolderIndexDataProvider _dmsFolderIndexDataProvider;
        protected MySqlDmsFolderMailTemplateDataProvider _dmsFolderMailTemplateDataProvider;
        protected MySqlDmsFolderMiniPublishDataProvider _dmsFolderMiniPublishDataProvider;
        protected MySqlDmsFolderNotifyDataProvider _dmsFolderNotifyDataProvider;
        protected MySqlDmsFolderNotifyMemberDataProvider _dmsFolderNotifyMemberDataProvider;
        protected MySqlDmsFolderPermTemplateDataProvider _dmsFolderPermTemplateDataProvider;
        protected MySqlDmsFolderPublishDataProvider _dmsFolderPublishDataProvider;
        protected MySqlDmsFolderSubscriptionDataProvider _dmsFolderSubscriptionDataProvider;
        protected MySqlDmsFolderSubscriptionMemberDataProvider _dmsFolderSubscriptionMemberDataProvider;
        protected MySqlDmsFolderUserPermissionDataProvider _dmsFolderUserPermissionDataProvider;
        protected MySqlDmsFolderWatermarkDataProvider _dmsFolderWatermarkDataProvider;
        protected MySqlDmsFrmRecordDataProvider _dmsFrmRecordDataProvider;
        protected MySqlDmsFrmRecordVerDataProvider _dmsFrmRecordVerDataProvider;
        protected MySqlDmsIconTypeDataProvider _dmsIconTypeDataProvider;
        protected MySqlDmsInstanceDataProvider _dmsInstanceDataProvider;
        protected MySqlDmsInstanceCfgDataProvider _dmsInstanceCfgDataProvider;
        protected MySqlDmsInstanceImageDataProvider _dmsInstanceImageDataProvider;
        protected MySqlDmsLanguageDataProvider _dmsLanguageDataProvider;
        protected MySqlDmsMailArchiveRuleDataProvider _dmsMailArchiveRuleDataProvider;
        protected MySqlDmsMailArchiveServerDataProvider _dmsMailArchiveServerDataProvider;
        protected MySqlDmsSensitiveWordDataProvider _dmsSensitiveWordDataProvider;
        protected MySqlDmsMapNodeDataProvider _dmsMapNodeDataProvider;
        protected MySqlDmsMapNodeMemberDataProvider _dmsMapNodeMemberDataProvider;
        protected MySqlDmsSearchLabelDataProvider _dmsSearchLabelDataProvider;
        protected MySqlDmsMessageDataProvider _dmsMessageDataProvider;
        protected MySqlDmsMessageInceptAttachListDataProvider _dmsMessageInceptAttachListDataProvider;
        protected MySqlDmsMessageInceptListDataProvider _dmsMessageInceptListDataProvider;
        protected MySqlDmsMessageSendAttachListDataProvider _dmsMessageSendAttachListDataProvider;
        protected MySqlDmsMessageSendListDataProvider _dmsMessageSendListDataProvider;
        protected MySqlMetaMiddleDataProvider _metaMiddleDataProvider;
        protected MySqlDmsOcrStrategyDataProvider _dmsOcrStrategyDataProvider;
        protected MySqlDmsOcrTypeDataProvider _dmsOcrTypeDataProvider;
        protected MySqlDmsOcrTaskDataProvider _dmsOcrTaskDataProvider;
        protected MySqlDmsOutDispenseFileDataProvider _dmsOutDispenseFileDataProvider;
        protected MySqlDmsOutDispenseFileProcessDataProvider _dmsOutDispenseFileProcessDataProvider;
        protected MySqlDmsOutDispenseFileUserDataProvider _dmsOutDispenseFileUserDataProvider;
        protected MySqlDmsPermCateDataProvider _dmsPermCateDataProvider;
        protected MySqlDmsPermissionDataProvider _dmsPermissionDataProvider;
        protected MySqlDmsPermissionApplyDataProvider _dmsPermissionApplyDataProvider;
        protected MySqlDmsPermissionStrategyDataProvider _dmsPermissionStrategyDataProvider;
        protected MySqlDmsPermTemplateDataProvider _dmsPermTemplateDataProvider;
        protected MySqlDmsPermTemplatePermDataProvider _dmsPermTemplatePermDataProvider;
        protected MySqlDmsPlanDataProvider _dmsPlanDataProvider;
        protected MySqlDmsPrintTaskDataProvider _dmsPrintTaskDataProvider;
        protected MySqlDmsRegionDataProvider _dmsRegionDataProvider;
        protected MySqlDmsRelationshipFileToFileDataProvider _dmsRelationshipFileToFileDataProvider;
        protected MySqlDmsRelationshipFileToFolderDataProvider _dmsRelationshipFileToFolderDataProvider;
        protected MySqlDmsSecCateDataProvider _dmsSecCateDataProvider;
        protected MySqlDmsSecEntryDataProvider _dmsSecEntryDataProvider;
        protected MySqlDmsSecMemDataProvider _dmsSecMemDataProvider;
        protected MySqlDmsSecPermDataProvider _dmsSecPermDataProvider;
        protected MySqlDmsSecurityLevelDataProvider _dmsSecurityLevelDataProvider;
        protected MySqlDmsShareDataProvider _dmsShareDataProvider;
        protected MySqlDmsShareDocDataProvider _dmsShareDocDataProvider;
        protected MySqlDmsShareMemberDataProvider _dmsShareMemberDataProvider;
        protected MySqlDmsShortcutDataProvider _dmsShortcutDataProvider;
        protected MySqlDmsStorageAreaDataProvider _dmsStorageAreaDataProvider;
        protected MySqlDmsStorageDirectoryDataProvider _dmsStorageDirectoryDataProvider;
        protected MySqlDmsStorageServerDataProvider _dmsStorageServerDataProvider;
        protected MySqlDmsStringResourceDataProvider _dmsStringResourceDataProvider;
        protected MySqlDmsSyncExecDataProvider _dmsSyncExecDataProvider;
        protected MySqlDmsSyncStrategyDataProvider _dmsSyncStrategyDataProvider;
        protected MySqlDmsTableIdentityDataProvider _dmsTableIdentityDataProvider;
        protected MySqlDmsTagDataProvider _dmsTagDataProvider;
        protected MySqlDmsTaskDataProvider _dmsTaskDataProvider;
        protected MySqlDmsTemplateDataProvider _dmsTemplateDataProvider;
        protected MySqlDmsThemeDataProvider _dmsThemeDataProvider;
        protected MySqlUiQuicknavigationDataProvider _uiQuickNavigationDataProvider;
        protected MySqlUiSubnavigationDataProvider _uiSubnavigationDataProvider;
        protected MySqlUi_InfoBarDataProvider _ui_InfoBarDataProvider;
        protected MySqlDmsUserClientDataProvider _dmsUserClientDataProvider;
        protected MySqlDmsUserFileGradeDataProvider _dmsUserFileGradeDataProvider;
        protected MySqlDmsUserFolderGradeDataProvider _dmsUserFolderGradeDataProvider;
        protected MySqlDmsUserPublicTopFilesDataProvider _dmsUserPublicTopFilesDataProvider;
        protected MySqlDmsUserPublicTopFoldersDataProvider _dmsUserPublicTopFoldersDataProvider;
        protected MySqlDmsVersionStrategyDataProvider _dmsVersionStrategyDataProvider;
        protected MySqlDmsWebsiteDataProvider _dmsWebsiteDataProvider;
        protected MySqlFileEReceiveMemberDataProvider _fileEReceiveMemberDataProvider;
        protected MySqlDmsStickDataProvider _dmsStickDataProvider;
        protected MySqlFileNRequestInfoDataProvider _fileNRequestInfoDataProvider;
        protected MySqlFileURequestInfoDataProvider _fileURequestInfoDataProvider;
        protected MySqlLogDocOptDescDataProvider _logDocOptDescDataProvider;
        protected MySqlLogLoginDataProvider _logLoginDataProvider;
        protected MySqlMetaAttrDataProvider _metaAttrDataProvider;
        protected MySqlMetaAttrConfigDataProvider _metaAttrConfigDataProvider;
        protected MySqlMetaAttrTypeDataProvider _metaAttrTypeDataProvider;
        protected MySqlMetaObjTypeDataProvider _metaObjTypeDataProvider;
        protected MySqlMetaTypeDataProvider _metaTypeDataProvider;
        protected MySqlMetaValueDataProvider _metaValueDataProvider;
        protected MySqlDmsSysThemeDataProvider _dmsSysThemeDataProvider;
        protected MySqlMwDocIncRelationDataProvider _mwDocIncRelationDataProvider;
        protected MySqlMwProcessStrategyDataProvider _mwProcessStrategyDataProvider;
        protected MySqlOaNewsDataProvider _oaNewsDataProvider;
        protected MySqlOaNewsCategoryDataProvider _oaNewsCategoryDataProvider;
        protected MySqlMdmOptDataProvider _mdmOptDataProvider;
        protected MySqlPermApplicationDataProvider _permApplicationDataProvider;
        protected MySqlRptFileOperationCountDataProvider _rptFileOperationCountDataProvider;
        protected MySqlRptFileOptDailyCountDataProvider _rptFileOptDailyCountDataProvider;
        protected MySqlRptFileOptRankDataProvider _rptFileOptRankDataProvider;
        protected MySqlRptFileOptRankArcDataProvider _rptFileOptRankArcDataProvider;
        protected MySqlRptFileRecentOptDataProvider _rptFileRecentOptDataProvider;
        protected MySqlRptUserOperationCountDataProvider _rptUserOperationCountDataProvider;
        protected MySqlSecFolderStrategyDataProvider _secFolderStrategyDataProvider;
        protected MySqlSecOfflineApplyDataProvider _secOfflineApplyDataProvider;
        protected MySqlSecQyConditionDataProvider _secQyConditionDataProvider;
        protected MySqlSecQyfolderStrategyDataProvider _secQyfolderStrategyDataProvider;
        protected MySqlTblSessionsDataProvider _tblSessionsDataProvider;
        protected MySqlDms_recentSavePathDataProvider _dms_recentSavePathDataProvider;
        protected MySqlDmsFilePurgeDataProvider _dmsFilePurgeDataProvider;
        protected MySqlDmsFileBackupErrorDataProvider _dmsFileBackupErrorDataProvider;
        protected MySqlDmsIndexcoreDataProvider _dmsIndexcoreDataProvider;
        protected MySqlDmsFavorDataProvider _dmsFavorDataProvider;
        protected MySqlDmsFavorSortDataProvider _dmsFavorSortDataProvider;
        protected MySqlDmsIndexfileDataProvider _dmsIndexfileDataProvider;
        protected MySqlDmsIndexfilecontentDataProvider _dmsIndexfilecontentDataProvider;
        protected MySqlDmsIndexfolderDataProvider _dmsIndexfolderDataProvider;
        protected MySqlDmsIndexsiteDataProvider _dmsIndexsiteDataProvider;
        protected MySqlDmsFileSyncDataProvider _dmsFileSyncDataProvider;
        protected MySqlDmsFileConversionItemDataProvider _dmsFileConversionItemDataProvider;
        /// <summary>
        /// The field name ends in Provoder, and every reference must use that exact spelling. A
        /// text search for DataProvider finds this line through its type but not the uses of the
        /// field elsewhere.
        /// </summary>
        protected MySqlDmsFileVerGuidDataProvider _dmsFileVerGuidDataProvoder;
        protected MySqlDmsUnionSyncDataProvider _dmsUnionSyncDataProvider;
        protected MySqlFtoPlanDataProvider _ftoPlanDataProvider;
        protected MySqlInWriterConfigDataProvider _inWriterConfigDataProvider;
        protected MySqlInWriterExtractionRecordDataProvider _inWriterExtractionRecordDataProvider;
        protected MySqlInWriterFavoriteDataProvider _inWriterFavoriteDataProvider;
        protected MySqlInWriterFavoriteDirectoryDataProvider _inWriterFavoriteDirectoryDataProvider;
        protected MySqlInWriterFavoriteChapterDataProvider _inWriterFavoriteChapterDataProvider;
        protected MySqlFtoPlanStaticsDataProvider _ftoPlanStaticsDataProvider;
        protected MySqlFtoPlanRecordDataProvider _ftoPlanRecordDataProvider;
        protected MySqlFtoPlanRecordErrorDataProvider _ftoPlanRecordErrorDataProvider;
        protected MySqlDmsFileUnionSyncDataProvider _dmsFileUnionSyncDataProvider;
        protected MySqlDmsUnionSyncLogDataProvider _dmsUnionSyncLogDataProvider;
        protected MySqlDmsUnionAreaDataProvider _dmsUnionAreaDataProvider;
        protected MySqlDmsFolderUpdaterDataProvider _dmsFolderUpdaterDataProvider;
        protected MySqlDmsPluginInstallLogDataProvider _dmsPluginInstallLogDataProvider;
        protected MySqlDmsDecryptFilesDataProvider _dmsDecryptFilesDataProvider;
        protected MySqlDms_fileConvertion_ReportTypeDataProvider _dms_fileConvertion_ReportTypeDataProvider;
        protected MySqlDms_fileConvertion_ReportDataProvider _dms_fileConvertion_ReportDataProvider;
        protected MySqlDms_fileConvertionReportDetailDataProvider _dms_fileConvertionReportDetailDataProvider;
        protected MySqlDmsShareToMeDataProvider _dms_shareToMeDataProvider;
        /// <summary>
        /// Same type as _DmsInviteRegisterDataProvider near the top, but a differently spelled and
        /// therefore separate member. It starts at null on its own, and an object stored in either
        /// field is not visible through the other.
        /// </summary>
        protected MySqlDmsInviteRegisterDataProvider _dms_inviteRegisterDataProvider;
        /// <summary>
        /// Pairs by type with _DmsInviteRegisterMemberDataProvider near the top under the same
        /// rule: two members, one type, no shared value. Code that writes to one and reads from the
        /// other gets null unless both were set.
        /// </summary>
        protected MySqlDmsInviteRegisterMemberDataProvider _dms_inviteRegisterMemberDataProvider;
        protected MySqlDmsMenuConfigDataProvider _dmsMenuConfigDataProvider;
        protected MySqlDmsModuleMenuDataProvider _dmsModuleMenuDataProvider;
        protected MySqlWeChatAssociatedDataProvider _weChatAssociatedDataProvider;
        protected MySqlDmsReportListDataProvider _dmsReportListDataProvider;
        protected MySqlDms_CloudfileDataProvider _dms_CloudfileDataProvider;
        protected MySqlMobileTerminalUpgradeDataProvider _mobileTerminalUpgradeDataProvider;
        /// <summary>
        /// Declaration order in this list has no run-time effect. No field has an initializer, so
        /// no field's starting value depends on another being set first, and providers and TABLE_
        /// fields can be regrouped freely. Order would start to matter only if initializers were
        /// added, because instance field initializers run in textual order before the constructor
        /// body.
        /// </summary>
        protected TABLE_dms_moduleMenu _TABLE_dms_moduleMenu;
        protected TABLE_acl_folderOfUser _TABLE_acl_folderOfUser;
        protected MySqlUiMainNavigateDataProvider _uiMainNavigateDataProvider;
        protected TABLE_dms_announcement _TABLE_dms_announcement;
        protected TABLE_dms_Annotation _TABLE_dms_Annotation;
        protected TABLE_dms_AnnotationComment _TABLE_dms_AnnotationComment;
        protected TABLE_dms_archiveExec _TABLE_dms_archiveExec;
        protected TABLE_dms_archiveStrategy _TABLE_dms_archiveStrategy;
        protected TABLE_dms_associationCondition _TABLE_dms_associationCondition;
        protected TABLE_dms_associationRule _TABLE_dms_associationRule;
        protected TABLE_dms_attachPdfTask _TABLE_dms_attachPdfTask;
        protected TABLE_dms_canalyzerstate _TABLE_dms_canalyzerstate;
        protected TABLE_dms_codeGenRules _TABLE_dms_codeGenRules;
        protected TABLE_dms_curFileContentIndex _TABLE_dms_curFileContentIndex;
        protected TABLE_dms_curFileIndex _TABLE_dms_curFileIndex;
        protected TABLE_dms_custEvent _TABLE_dms_custEvent;
        protected TABLE_dms_encyclic _TABLE_dms_encyclic;
        protected TABLE_dms_encyclicExecute _TABLE_dms_encyclicExecute;
        protected TABLE_dms_encyclicFile _TABLE_dms_encyclicFile;
        protected TABLE_dms_encyclicMember _TABLE_dms_encyclicMember;
        protected TABLE_dms_encyclicReply _TABLE_dms_encyclicReply;
        protected TABLE_dms_fileConvert _TABLE_dms_fileConvert;
        protected TABLE_dms_file _TABLE_dms_file;
        protected TABLE_dms_fileApproveUser _TABLE_dms_fileApproveUser;
        protected TABLE_dms_fileAssociationRule _TABLE_dms_fileAssociationRule;
        protected TABLE_dms_fileComment _TABLE_dms_fileComment;
        protected TABLE_dms_fileContentIndex _TABLE_dms_fileContentIndex;
        protected TABLE_dms_fileConvError _TABLE_dms_fileConvError;
        protected TABLE_dms_fileDeleted _TABLE_dms_fileDeleted;
        protected TABLE_dms_fileEigenvalue _TABLE_dms_fileEigenvalue;
        protected TABLE_dms_fileGrade _TABLE_dms_fileGrade;
        protected TABLE_dms_fileGroupPermission _TABLE_dms_fileGroupPermission;
        protected TABLE_dms_fileIndex _TABLE_dms_fileIndex;
        protected TABLE_dms_fileMail _TABLE_dms_fileMail;
        protected TABLE_dms_fileMailAttachment _TABLE_dms_fileMailAttachment;
        protected TABLE_dms_fileNotify _TABLE_dms_fileNotify;
        protected TABLE_dms_fileNotifyMember _TABLE_dms_fileNotifyMember;
        protected TABLE_dms_searchLabel _TABLE_dms_searchLabel;
        protected TABLE_dms_filePermTemplate _TABLE_dms_filePermTemplate;
        protected TABLE_dms_filePublish _TABLE_dms_filePublish;
        protected TABLE_dms_filePublishFileList _TABLE_dms_filePublishFileList;
        protected TABLE_dms_fileRelationRule _TABLE_dms_fileRelationRule;
        protected TABLE_dms_fileSubscription _TABLE_dms_fileSubscription;
        protected TABLE_dms_usertags _TABLE_dms_usertags;
        protected TABLE_dms_fileSubscriptionMember _TABLE_dms_fileSubscriptionMember;
        protected TABLE_dms_fileTag _TABLE_dms_fileTag;
        protected TABLE_dms_fileTemplate _TABLE_dms_fileTemplate;
        protected TABLE_dms_fileType _TABLE_dms_fileType;
        protected TABLE_dms_fileUserPermission _TABLE_dms_fileUserPermission;
        protected TABLE_dms_fileVer _TABLE_dms_fileVer;
        protected TABLE_dms_fileVerFeatures _TABLE_dms_fileVerFeatures;
        protected TABLE_dms_folder _TABLE_dms_folder;
        protected TABLE_dms_folderAnalyzer _TABLE_dms_folderAnalyzer;
        protected TABLE_dms_folderAssociationRule _TABLE_dms_folderAssociationRule;
        protected TABLE_dms_folderCfg _TABLE_dms_folderCfg;
        protected TABLE_dms_folderComment _TABLE_dms_folderComment;
        protected TABLE_dms_folderDeleted _TABLE_dms_folderDeleted;
        protected TABLE_dms_folderGrade _TABLE_dms_folderGrade;
        protected TABLE_dms_folderGroupPermission _TABLE_dms_folderGroupPermission;
        protected TABLE_dms_folderIndex _TABLE_dms_folderIndex;
        protected TABLE_dms_folderMailTemplate _TABLE_dms_folderMailTemplate;
        protected TABLE_dms_folderMiniPublish _TABLE_dms_folderMiniPublish;
        protected TABLE_dms_folderNotify _TABLE_dms_folderNotify;
        protected TABLE_dms_folderNotifyMember _TABLE_dms_folderNotifyMember;
        protected TABLE_dms_folderPermTemplate _TABLE_dms_folderPermTemplate;
        protected TABLE_dms_folderPublish _TABLE_dms_folderPublish;
        protected TABLE_dms_folderSubscription _TABLE_dms_folderSubscription;
        protected TABLE_dms_folderSubscriptionMember _TABLE_dms_folderSubscriptionMember;
        protected TABLE_dms_folderUserPermission _TABLE_dms_folderUserPermission;
        protected TABLE_dms_folderVer _TABLE_dms_folderVer;
        protected TABLE_dms_folderWatermark _TABLE_dms_folderWatermark;
        protected TABLE_dms_frmRecord _TABLE_dms_frmRecord;
        protected TABLE_dms_frmRecordVer _TABLE_dms_frmRecordVer;
        protected TABLE_dms_iconType _TABLE_dms_iconType;
        protected TABLE_dms_instance _TABLE_dms_instance;
        protected TABLE_dms_language _TABLE_dms_language;
        protected TABLE_dms_mailArchiveRule _TABLE_dms_mailArchiveRule;
        protected TABLE_dms_mailArchiveServer _TABLE_dms_mailArchiveServer;
        protected TABLE_dms_mapNode _TABLE_dms_mapNode;
        protected TABLE_dms_mapNodeMember _TABLE_dms_mapNodeMember;
        protected TABLE_dms_message _TABLE_dms_message;
        protected TABLE_dms_messageInceptAttachList _TABLE_dms_messageInceptAttachList;
        protected TABLE_dms_messageInceptList _TABLE_dms_messageInceptList;
        protected TABLE_dms_messageSendAttachList _TABLE_dms_messageSendAttachList;
        protected TABLE_dms_messageSendList _TABLE_dms_messageSendList;
        protected TABLE_dms_ocrRegion _TABLE_dms_ocrRegion;
        protected TABLE_meta_middle _TABLE_meta_middle;
        protected TABLE_dms_ocrResult _TABLE_dms_ocrResult;
        protected TABLE_dms_ocrStrategy _TABLE_dms_ocrStrategy;
        protected TABLE_dms_ocrTask _TABLE_dms_ocrTask;
        protected TABLE_dms_stick _TABLE_dms_stick;
        protected TABLE_dms_ocrType _TABLE_dms_ocrType;
        protected TABLE_dms_outDispenseFile _TABLE_dms_outDispenseFile;
        protected TABLE_dms_outDispenseFileProcess _TABLE_dms_outDispenseFileProcess;
        protected TABLE_dms_outDispenseFileUser _TABLE_dms_outDispenseFileUser;
        protected TABLE_dms_permissionApply _TABLE_dms_permissionApply;
        protected TABLE_dms_permissionStrategy _TABLE_dms_permissionStrategy;
        protected TABLE_dms_permTemplate _TABLE_dms_permTemplate;
        protected TABLE_dms_permTemplatePerm _TABLE_dms_permTemplatePerm;
        protected TABLE_dms_plan _TABLE_dms_plan;
        protected TABLE_dms_printTask _TABLE_dms_printTask;
        protected TABLE_dms_region _TABLE_dms_region;
        protected TABLE_dms_relationshipFileToFile _TABLE_dms_relationshipFileToFile;
        protected TABLE_dms_relationshipFileToFolder _TABLE_dms_relationshipFileToFolder;
        protected TABLE_dms_secCate _TABLE_dms_secCate;
        protected TABLE_dms_secEntry _TABLE_dms_secEntry;
        protected TABLE_dms_secMem _TABLE_dms_secMem;
        protected TABLE_dms_secPerm _TABLE_dms_secPerm;
        protected TABLE_dms_securityLevel _TABLE_dms_securityLevel;
        protected TABLE_dms_share _TABLE_dms_share;
        protected TABLE_dms_shareDoc _TABLE_dms_shareDoc;
        protected TABLE_dms_shareMember _TABLE_dms_shareMember;
        protected TABLE_dms_shortcut _TABLE_dms_shortcut;
        protected TABLE_dms_storageDirectory _TABLE_dms_storageDirectory;
        protected TABLE_dms_storageServer _TABLE_dms_storageServer;
        protected TABLE_dms_syncExec _TABLE_dms_syncExec;
        protected TABLE_dms_syncStrategy _TABLE_dms_syncStrategy;
        protected TABLE_dms_tag _TABLE_dms_tag;
        protected TABLE_dms_task _TABLE_dms_task;
        protected TABLE_dms_template _TABLE_dms_template;
        protected TABLE_dms_theme _TABLE_dms_theme;
        protected TABLE_dms_userClient _TABLE_dms_userClient;
        protected TABLE_dms_userFileGrade _TABLE_dms_userFileGrade;
        protected TABLE_dms_userFolderGrade _TABLE_dms_userFolderGrade;
        protected TABLE_dms_userPublicTopFiles _TABLE_dms_userPublicTopFiles;
        protected TABLE_dms_userPublicTopFolders _TABLE_dms_userPublicTopFolders;
        protected TABLE_dms_versionStrategy _TABLE_dms_versionStrategy;
        protected TABLE_dms_website _TABLE_dms_website;
        protected TABLE_fileE_receiveMember _TABLE_fileE_receiveMember;
        protected TABLE_fileN_requestInfo _TABLE_fileN_requestInfo;
        protected TABLE_fileU_requestInfo _TABLE_fileU_requestInfo;
        protected TABLE_log_managerOptDesc _TABLE_log_managerOptDesc;
        protected TABLE_log_docOptDesc _TABLE_log_docOptDesc;
        protected TABLE_log_login _TABLE_log_login;
        protected TABLE_log_operation _TABLE_log_operation;
        protected TABLE_meta_attr _TABLE_meta_attr;
        protected TABLE_meta_attrConfig _TABLE_meta_attrConfig;
        protected TABLE_meta_attrType _TABLE_meta_attrType;
        protected TABLE_meta_objType _TABLE_meta_objType;
        protected TABLE_meta_type _TABLE_meta_type;
        protected TABLE_meta_value _TABLE_meta_value;
        protected TABLE_mw_docIncRelation _TABLE_mw_docIncRelation;
        protected TABLE_mw_processStrategy _TABLE_mw_processStrategy;
        protected TABLE_oa_news _TABLE_oa_news;
        protected TABLE_oa_newsCategory _TABLE_oa_newsCategory;
        protected TABLE_dms_SysTheme _TABLE_dms_SysTheme;
        protected TABLE_perm_application _TABLE_perm_application;
        protected TABLE_rpt_fileOperationCount _TABLE_rpt_fileOperationCount;
        protected TABLE_rpt_fileOptRankArc _TABLE_rpt_fileOptRankArc;
        protected TABLE_rpt_fileRecentOpt _TABLE_rpt_fileRecentOpt;
        protected TABLE_sec_folderStrategy _TABLE_sec_folderStrategy;
        protected TABLE_sec_offlineApply _TABLE_sec_offlineApply;
        protected TABLE_sec_qyCondition _TABLE_sec_qyCondition;
        protected TABLE_sec_qyfolderStrategy _TABLE_sec_qyfolderStrategy;
        protected TABLE_tblSessions _TABLE_tblSessions;
        protected TABLE_dms_recentSavePath _TABLE_dms_recentSavePath;
        protected TABLE_dms_filePurge _TABLE_dms_filePurge;
        protected TABLE_dms_fileBackupError _TABLE_dms_fileBackupError;
        protected TABLE_dms_indexcore _TABLE_dms_indexcore;
        protected TABLE_dms_indexfile _TABLE_dms_indexfile;
        protected TABLE_dms_indexfilecontent _TABLE_dms_indexfilecontent;
        protected TABLE_dms_indexfolder _TABLE_dms_indexfolder;
        protected TABLE_dms_indexsite _TABLE_dms_indexsite;
        protected TABLE_dms_fileSync _TABLE_dms_fileSync;
        protected TABLE_mdm_opt _TABLE_mdm_opt;
        protected TABLE_dms_fileConvertCfg _TABLE_dms_fileConvertCfg;
        protected TABLE_dms_folderUpdater _TABLE_dms_folderUpdater;
        protected TABLE_dms_unionSync _TABLE_dms_unionSync;
        protected TABLE_dms_fileUnionSync _TABLE_dms_fileUnionSync;
        /// <summary>
        /// The field name capitalises UnionSyncLog while its type is TABLE_dms_unionSyncLog.
        /// Identifiers are case-sensitive, so a search for the type name's spelling will not find
        /// uses of this field. A member spelled _TABLE_dms_unionSyncLog would be a different field
        /// entirely.
        /// </summary>
        protected TABLE_dms_unionSyncLog _TABLE_dms_UnionSyncLog;
        protected TABLE_dms_unionArea _TABLE_dms_unionArea;
        protected TABLE_dms_pluginInstallLog _TABLE_dms_pluginInstallLog;
        protected TABLE_dms_decryptFiles _TABLE_dms_decryptFiles;
        protected TABLE_dms_shareToMe _TABLE_dms_shareToMe;
        /// <summary>
        /// Like _dmsFileConvertDataProvider, this field is typed by an interface, so any
        /// implementation of IDmsIndexServerDataProvider may be stored here and is reached only
        /// through the interface's members. The _TABLE_dms_indexServer field on the next line is
        /// typed independently and is not set by assigning this one.
        /// </summary>
        protected IDmsIndexServerDataProvider _dmsIndexServerDataProvider;
        protected TABLE_dms_indexServer _TABLE_dms_indexServer;
        protected TABLE_dms_inviteRegisterMember _TABLE_dms_inviteRegisterMember;
        protected TABLE_dms_inviteRegister _TABLE_dms_inviteRegister;
        protected TABLE_dms_team _TABLE_dms_team;
        protected TABLE_dms_teamlog _TABLE_dms_teamlog;
        protected TABLE_dms_teamUser _TABLE_dms_teamUser;
        protected TABLE_dms_teamnotice _TABLE_dms_teamnotice;
        protected TABLE_ui_quicknavigation _TABLE_ui_quicknavigation;
        protected TABLE_ui_subnavigation _TABLE_ui_subnavigation;
        protected MySqlDmsObjtagsDataProvider _dmsObjtagsDataProvider;
        protected MySqlDmsTeamDataProvider _dmsTeamDataProvider;
        protected MySqlDmsTeamlogDataProvider _dmsTeamlogDataProvider;
        protected MySqlDmsTeamUserDataProvider _dmsTeamUserDataProvider;
        /// <summary>
        /// This field name and the one on the next line end in Provider without Data, while their
        /// types end in DataProvider. Searches that assume the field name mirrors the type name
        /// will miss them.
        /// </summary>
        protected MySqlDmsTeamNoticeDataProvider _dmsTeamNoticeProvider;
        protected MySqlDmsRegionConvServerDataProvider _dmsRegionConvServerProvider;
        protected TABLE_ui_mainNavigate _TABLE_ui_mainNavigate;
        protected TABLE_ui_InfoBar _TABLE_ui_InfoBar;
        protected TABLE_weChatAssociated _TABLE_weChatAssociated;
        protected TABLE_dms_cloudfile _TABLE_dms_cloudfile;
        protected MySqlDmsStorageRuleDataProvider _dmsStorageRuleDataProvider;
        protected MySqlDmsRuleCatalogDataProvider _dmsRuleCatalogDataProvider;
        protected MySqlDmsRuleDataProvider _dmsRuleDataProvider;
        protected MySqlDmsFileStorageInfoDataProvider _dmsFileStorageInfoDataProvider;
        protected MySqlDmsRuleConditionDataProvider _dmsRuleConditionDataProvider;
        protected MySqlDmsRuleConditionGroupDataProvider _dmsRuleConditionGroupDataProvider;
        protected MySqlDmsFileEntityInfoDataProvider _dmsFileEntityInfoDataProvider;
        protected MySqlDmsRegionIpSegmentDataProvider _dmsRegionIpSegmentDataProvider;
        protected MySqlDmsRegionStorageDataProvider _dmsRegionStorageDataProvider;
        protected TABLE_dms_storageRule _TABLE_dms_storageRule;
        protected TABLE_dms_fileEntityInfo _TABLE_dms_fileEntityInfo;
        protected MySqlDmsMQMessageDataProvider _dmsMQMessageDataProvider;
        protected MySqlScan_rulesDataProvider _scan_rulesDataProvider;
        protected TABLE_scan_rules _TABLE_scan_rules;
        protected MySqlScan_recordDataProvider _scan_recordDataProvider;
        protected TABLE_scan_record _TABLE_scan_record;
        protected MySqlDmsSchedulerDataProvider _dmsSchedulerDataProvider;
        protected TABLE_dms_Scheduler _TABLE_dms_Scheduler;
        protected MySqlDmsUnionPlanDataProvider _dmsUnionPlanDataProvider;
        protected TABLE_dms_UnionPlan _TABLE_dms_UnionPlan;
        protected MySqlDmsUnionTaskDataProvider _dmsUnionTaskDataProvider;
        protected TABLE_dms_UnionTask _TABLE_dms_UnionTask;
        protected MySqlDmsUnionLogDataProvider _dmsUnionLogDataProvider;
        protected TABLE_dms_UnionLog _TABLE_dms_UnionLog;
        protected MySqlDmsUnionConfigDataProvider _dmsUnionConfigDataProvider;
        protected MySqlDmsRegionPlanDataProvider _dmsRegionPlanDataProvider;
        protected TABLE_dms_RegionPlan _TABLE_dms_RegionPlan;
        protected MySqlDmsRegionTaskDataProvider _dmsRegionTaskDataProvider;
        protected TABLE_dms_RegionTask _TABLE_dms_RegionTask;
        protected MySqlDmsRegionLogDataProvider _dmsRegionLogDataProvider;
        protected TABLE_dms_RegionLog _TABLE_dms_RegionLog;
        protected MySqlDmsCronPlanDataProvider _dmsCronPlanDataProvider;
        protected MySqlDmsCronTaskDataProvider _dmsCronTaskDataProvider;
        protected MySqlDmsSecurityDomainDataProvider _dmsSecurityDomainDataProvider;
        protected MySqlDmsSecurityDomainStrategyDataProvider _dmsSecurityDomainStrategyDataProvider;
        protected MySqlDmsConvertersconfigDataProvider _dmsConvertersconfigDataProvider;
        protected MySqlDmsRegionPreviewUrlDataProvider _dmsRegionPreviewUrlDataProvider;
        protected MySqlDmsConvertersstrategyDataProvider _dmsConvertersstrategyDataProvider;
        protected MySqlDmsPreviewsettingDataProvider _dmsPreviewsettingDataProvider;
        protected TABLE_dms_convertersconfig _TABLE_dms_convertersconfig;
        protected TABLE_dms_convertersstrategy _TABLE_dms_convertersstrategy;
        protected MySqlDmsThumbnailtaskDataProvider _dmsThumbnailtaskDataProvider;
        protected TABLE_dms_thumbnailtask _TABLE_dms_thumbnailtask;
        /// <summary>
        /// The field name ends in Provide, not Provider. References must use this spelling exactly,
        /// and a search for the type name will find this declaration but none of the field's uses.
        /// </summary>
        protected MySqlDmsEntityMetaMapDataProvider _dmsEntityMetaMapDataProvide;
        protected TABLE_dms_entityMetaMap _TABLE_dms_entityMetaMap;
        protected TABLE_mobileterminalupgrade _TABLE_mobileterminalupgrade;
        protected MySqlDmsCustPlanDataProvider _dmsCustPlanDataProvider;
        protected TABLE_dms_CustPlan _TABLE_dms_CustPlan;
        protected MySqlDmsCustTaskDataProvider _dmsCustTaskDataProvider;
        protected TABLE_dms_CustTask _TABLE_dms_CustTask;
        protected TABLE_dms_sharepermissionScope _TABLE_dms_sharepermissionScope;
        protected MySqlDmsSharepermissionScopeDataProvider _dmsSharepermissionScopeDataProvider;
        protected MySqlDmsImportSyncPlanDataProvider _dmsImportSyncPlanDataProvider;
        /// <summary>
        /// The field's casing (Importsyncplan) differs from its type's (ImportSyncPlan). The same
        /// holds for _TABLE_dms_Importsynctask and _TABLE_dms_Importsynclog below, so search for
        /// each field by its own spelling.
        /// </summary>
        protected TABLE_dms_ImportSyncPlan _TABLE_dms_Importsyncplan;
        protected MySqlDmsImportSyncTaskDataProvider _dmsImportSyncTaskDataProvider;
        protected TABLE_dms_ImportSyncTask _TABLE_dms_Importsynctask;
        protected MySqlDmsImportSyncLogDataProvider _dmsImportSyncLogDataProvider;
        protected TABLE_dms_ImportSyncLog _TABLE_dms_Importsynclog;
        protected MySqlDmsFileAntivirusResultsDataProvider _dmsFileAntivirusResultsDataProvider;
        protected MySqlDmsFileIsolatedDataProvider _dmsFileIsolatedDataProvider;
        /// <summary>
        /// Written with its full namespace, so the type resolves to the one in
        /// MelvoZa.Data._jc.MySqlDataProviders whatever other namespaces are imported above.
        /// </summary>
        protected MelvoZa.Data._jc.MySqlDataProviders.MySqlDmsContentExtractDataProvider _mySqlDmsContentExtractDataProvider;
        protected MySqlWfFiletransferlogDataProvider _wfFiletransferlogDataProvider;
        protected MySqlDmsEncryptionDataProvider _dmsEncryptionDataProvider;
        /// <summary>
        /// The type name ends in DataEntity rather than DataProvider, and the field name carries
        /// neither suffix. _folderIPLimitDataEntity and _dmsRightSidePanelDataEntity further down
        /// are also typed with DataEntity names, so a search for DataProvider alone misses all
        /// three.
        /// </summary>
        protected MySqlDmsPersonalLibraryStrategyDataEntity _dmsPersonalLibraryStrategy;
        protected MySqlDmsNavIconTypeDataProvider _dmsNavIconTypeDataProvider;
        protected MySqlOrgMulticontrolDataProvider _mySqlOrgMulticontrolDataProvider;
        protected MySqlScanLocalControlDataProvider _scanLocalControlDataProvider;
        protected TABLE_scan_localcontrol _TABLE_scan_localcontrol;
        /// <summary>
        /// This block of Organization types is fully qualified like _deviceStartegyDataProvider
        /// near the top, so each keeps binding to MelvoZa.Data._jc.MySqlDataProviders.Organization.
        /// With short names, a type of the same name added to MelvoZa.Data.DataTables would quietly
        /// take precedence, because that namespace's import is consulted before the file-level
        /// ones.
        /// </summary>
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.UserDataProvider _userDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.UserOnlineDataProvider _userOnlineDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.DepartmentDataProvider _departmentDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.PositionDataProvider _positionDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.AppintegrationDataProvider _appintegrationDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.GroupDataProvider _groupDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.FunctionDataProvider _functionDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.GridViewDataProvider _gridViewDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.GroupMemberDataProvider _groupMemberDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.LeaderPositionDataProvider _leaderPositionDataProvider;
        /// <summary>
        /// Unlike its neighbours, this type is an interface in
        /// MelvoZa.Data._jc.DataProviders.Organization. The file imports
        /// MelvoZa.Data._jc.DataProviders, but a using directive brings in only types declared
        /// directly in that namespace, not those of nested namespaces. So that import alone would
        /// not make IloginstatisticsDataProvider visible by its short name. Any implementation of
        /// the interface can be stored here.
        /// </summary>
        protected MelvoZa.Data._jc.DataProviders.Organization.IloginstatisticsDataProvider _loginstatisticsDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.MetadataDataProvider _metadataDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.SampDataProvider _sampDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.SecretDataProvider _secretDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.UserPositionDataProvider _userPositionDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.AuthenticationDataProvider _authenticationDataProvider;
        protected MelvoZa.Data._jc.MySqlDataProviders.Organization.SignInLogDataProvider _signInLogDataProvider;
        protected MySqlDmsFolderIPLimitDataEntity _folderIPLimitDataEntity;
        protected MySqlDmsDocPermissionDataProvider _dmsDocPermissionDataProvider;
        protected MySqlDmsRightSidePanelDataEntity _dmsRightSidePanelDataEntity;
        /// <summary>
        /// LogDumpDataProvider has no MySql prefix and is written by its short name, so it binds
        /// through the lookup order. Namespace members and MelvoZa.Data.DataTables come first, then
        /// all file-level imports together as one level. If two of those file-level namespaces both
        /// declared LogDumpDataProvider, this line would stop compiling with an ambiguous-reference
        /// error, which a full name would avoid.
        /// </summary>
        protected LogDumpDataProvider _logDumpDataProvider;
        /// <summary>
        /// These Sync types come in through the MelvoZa.SyncData.Manage using directive. Their
        /// field names end in DataProvider, but the type names end in Data.
        /// </summary>
        protected SyncConfigData _syncConfigDataProvider;
        protected SyncDepartmentData _syncDepartmentDataProvider;
        protected SyncLogData _syncLogDataProvider;
        protected SyncOrganizationRecordData _syncOrganizationRecordDataProvider;
        protected SyncPositionData _syncPositionDataProvider;
        protected SyncRecordData _syncRecordDataProvider;
        protected SyncUserData _syncUserDataProvider;
        protected SyncUserPositionData _syncUserPositionDataProvider;
        protected SyncUserGroupData _syncUserGroupDataProvider;
        /// <summary>
        /// Typed by an interface, like _dmsFileConvertDataProvider and _dmsIndexServerDataProvider.
        /// Whatever implementation is assigned is visible here only through
        /// IDmsProductConfigDataProvider's members. _TABLE_dms_ProductConfig two lines below is a
        /// separate slot with its own type.
        /// </summary>
        protected IDmsProductConfigDataProvider _dmsProductConfigDataProvider;
        protected MySqlDmsFileConflictDataProvider _dmsFileConflictDataProvider;
        protected TABLE_dms_ProductConfig _TABLE_dms_ProductConfig;
        protected MySqlDmsSecurityLoginStrategyDataProvider _dmsSecurityLoginStrategyDataProvider;
        /// <summary>
        /// Any field added after this one follows the same rules as the rest. It reads as its
        /// type's default until assigned, and a short type name binds through the same lookup
        /// order. Use a full name if the short name may exist in more than one imported namespace.
        /// </summary>
        protected MySqlDmsArchiveRecordDataProvider _dmsArchiveRecordDataProvider;
    }
}
