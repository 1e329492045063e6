/*
 * Declares the factory contract that hands out one data-access object per database entity, each
 * through a parameterless Create member, plus TABLE_ objects for many of those entities. It
 * extends the package-level IDataProviderFactory, so an implementing class has to supply these
 * members and the base ones. Most members return concrete MySql provider classes from
 * MelvoZa.Data.MySqlDataProviders, and many return TABLE_ classes from MelvoZa.Data.DataTables.
 * Others return classes from the _jc namespaces, a few return interfaces, and the sync members
 * return MelvoZa.SyncData.Manage classes. The interface declares no shared state and no order in
 * which its members must be called.
 */
using MelvoZa.Data.DataTables;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// The base interface must be fully qualified. Inside this namespace the bare name
    /// IDataProviderFactory would mean this interface itself, and an interface cannot list itself
    /// as a base. Implementers also inherit the duty to implement every member of
    /// MelvoZa.Package.DataAccess.IDataProviderFactory.
    /// </summary>
    public interface IDataProviderFactory : MelvoZa.Package.DataAccess.IDataProviderFactory
    {
        /// <summary>
        /// This returns a concrete class from MelvoZa.Data._jc.MySqlDataProviders.Organization. A
        /// concrete return type means every implementer must hand back that class or one derived
        /// from it, so a factory built for another backend would still have to produce this type.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.Organization.InWriterPermissionSettingDataProvider CreateInWriterPermissionSettingDataProvider();
        /// <summary>
        /// The member and its return type both spell Startegy. C# matches names exactly, so callers
        /// and implementers must use that spelling.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.Organization.DeviceStartegyDataProvider CreateDeviceStartegyDataProvider();
        /// <summary>
        /// The member name leaves out the MySql prefix that its return type
        /// MySqlDmsRegionSyncConfigDataProvider carries. A creator's name is not always its return
        /// type minus MySql, so check the declared type before relying on it.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionSyncConfigDataProvider CreateDmsRegionSyncConfigDataProvider();
        /// <summary>
        /// Because the return type is a concrete class, callers can reach any public member of
        /// MySqlCommonDataProvider, not only a contract. Renaming or removing such a member
        /// therefore affects every caller that obtained it from here.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlCommonDataProvider CreateCommonDataProvider();
        /// <summary>
        /// Inside MelvoZa.Data.DataProviders, the prefix Data resolves to MelvoZa.Data. This is
        /// the same type path as the fully qualified members and not a separate namespace.
        /// </summary>
        Data.MySqlDataProviders.MySqlScan_rulesDataProvider CreateScan_rulesDataProvider();
        /// <summary>
        /// Table creators like this one are separate members from the provider creators beside
        /// them. The interface does not link a provider to its table, so an implementation may
        /// build each one on its own.
        /// </summary>
        Data.DataTables.TABLE_scan_rules CreateScan_rulesDataTable();
        Data.MySqlDataProviders.MySqlScan_recordDataProvider CreateScan_recordDataProvider();
        Data.DataTables.TABLE_scan_record CreateScan_recordDataTable();
        /// <summary>
        /// The module creator writes infobarmodule and the entity creator on the next line writes
        /// inforbarentity, with an extra r. Both spellings carry through to their return types and
        /// table creators and must be typed exactly.
        /// </summary>
        Data.MySqlDataProviders.MySqlUi_infobarmoduleDataProvider CreateUi_infobarmoduleDataProvider();
        Data.MySqlDataProviders.MySqlUi_inforbarentityDataProvider CreateUi_inforbarentityDataProvider();
        Data.DataTables.TABLE_ui_infobarmodule CreateUi_infobarmoduleDataTable();
        Data.DataTables.TABLE_ui_inforbarentity CreateUi_inforbarentityDataTable();
        /// <summary>
        /// Provider creators and table creators are mostly grouped in separate runs, so the table
        /// creator for this entity, CreateAclFolderOfUserDataTable, sits far below. When changing
        /// an entity, look it up in both runs.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlAclFolderOfUserDataProvider CreateAclFolderOfUserDataProvider();
        /// <summary>
        /// Every creator here takes no parameters. Any connection, configuration or context the
        /// returned provider needs has to come from the implementing factory, because the caller
        /// cannot pass any at this level.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsAnnouncementDataProvider CreateDmsAnnouncementDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsAnnotationDataProvider CreateDmsAnnotationDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsAnnotationCommentDataProvider CreateDmsAnnotationCommentDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsArchiveExecDataProvider CreateDmsArchiveExecDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsArchiveStrategyDataProvider CreateDmsArchiveStrategyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsAssociationConditionDataProvider CreateDmsAssociationConditionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsAssociationRuleDataProvider CreateDmsAssociationRuleDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsAttachPdfTaskDataProvider CreateDmsAttachPdfTaskDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsCanalyzerstateDataProvider CreateDmsCanalyzerstateDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsCodeGenRulesDataProvider CreateDmsCodeGenRulesDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsCurFileContentIndexDataProvider CreateDmsCurFileContentIndexDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsCurFileIndexDataProvider CreateDmsCurFileIndexDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsCustEventDataProvider CreateDmsCustEventDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPluginInstallLogDataProvider CreateDmsPluginInstallLogDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsDftDocViewDataProvider CreateDmsDftDocViewDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsDocViewDataProvider CreateDmsDocViewDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsDocViewModeDataProvider CreateDmsDocViewModeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsEmailSendListDataProvider CreateDmsEmailSendListDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsEncyclicDataProvider CreateDmsEncyclicDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsEncyclicExecuteDataProvider CreateDmsEncyclicExecuteDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsEncyclicFileDataProvider CreateDmsEncyclicFileDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsEncyclicMemberDataProvider CreateDmsEncyclicMemberDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsEncyclicReplyDataProvider CreateDmsEncyclicReplyDataProvider();
        /// <summary>
        /// Many following members share the CreateDmsFile prefix and differ only by a suffix, for
        /// example CreateDmsFileVerDataProvider and CreateDmsFileVerFeaturesDataProvider. Check the
        /// full member name before editing or calling one.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileDataProvider CreateDmsFileDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileApproveUserDataProvider CreateDmsFileApproveUserDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileAssociationRuleDataProvider CreateDmsFileAssociationRuleDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileAttachDataProvider CreateDmsFileAttachDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileAttachTypeDataProvider CreateDmsFileAttachTypeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileCommentDataProvider CreateDmsFileCommentDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileContentIndexDataProvider CreateDmsFileContentIndexDataProvider();
        /// <summary>
        /// Conversion, ConversionCore and ConversionCoreItems each have their own provider class.
        /// CreateDmsFileConversionItemDataProvider, declared much later, is a further separate
        /// member whose name has no Core.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileConversionDataProvider CreateDmsFileConversionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileConversionCoreDataProvider CreateDmsFileConversionCoreDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileConversionCoreItemsDataProvider CreateDmsFileConversionCoreItemsDataProvider();
        /// <summary>
        /// This returns the interface IDmsFileConvertDataProvider rather than a MySql class, so an
        /// implementer may return any class that implements it, and callers see only the
        /// interface's members. The unqualified name is searched first in
        /// MelvoZa.Data.DataProviders, then in its enclosing namespaces, and only then through the
        /// imported MelvoZa.Data.DataTables. A same-named type added to a closer namespace would
        /// therefore take over without warning.
        /// </summary>
        IDmsFileConvertDataProvider CreateDmsFileConvertDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileDeletedDataProvider CreateDmsFileDeletedDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileEigenvalueDataProvider CreateDmsFileEigenvalueDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileGradeDataProvider CreateDmsFileGradeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileGroupPermissionDataProvider CreateDmsFileGroupPermissionDataProvider();
        /// <summary>
        /// Several index providers have close names: DmsFileIndex here, DmsCurFileIndex and
        /// DmsCurFileContentIndex above, and the Dmsindex family below. Each is a distinct member
        /// with a distinct return type.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileIndexDataProvider CreateDmsFileIndexDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileMailDataProvider CreateDmsFileMailDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileMailAttachmentDataProvider CreateDmsFileMailAttachmentDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileNotifyDataProvider CreateDmsFileNotifyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileNotifyMemberDataProvider CreateDmsFileNotifyMemberDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFilePermTemplateDataProvider CreateDmsFilePermTemplateDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFilePublishDataProvider CreateDmsFilePublishDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFilePublishFileListDataProvider CreateDmsFilePublishFileListDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileRelationRuleDataProvider CreateDmsFileRelationRuleDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileSubscriptionDataProvider CreateDmsFileSubscriptionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileSubscriptionMemberDataProvider CreateDmsFileSubscriptionMemberDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileTagDataProvider CreateDmsFileTagDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileTemplateDataProvider CreateDmsFileTemplateDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileThumbnailDataProvider CreateDmsFileThumbnailDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileTypeDataProvider CreateDmsFileTypeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileUserPermissionDataProvider CreateDmsFileUserPermissionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileVerDataProvider CreateDmsFileVerDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileVerFeaturesDataProvider CreateDmsFileVerFeaturesDataProvider();
        /// <summary>
        /// The DmsFolder run mirrors much of the DmsFile run, with Comment, Deleted, Grade,
        /// GroupPermission, Index, Notify and so on. Each folder member returns its own folder
        /// class, so a change to a file member does not carry over to its folder twin.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderDataProvider CreateDmsFolderDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderAnalyzerDataProvider CreateDmsFolderAnalyzerDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderAssociationRuleDataProvider CreateDmsFolderAssociationRuleDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderCfgDataProvider CreateDmsFolderCfgDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderCommentDataProvider CreateDmsFolderCommentDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderDeletedDataProvider CreateDmsFolderDeletedDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderGradeDataProvider CreateDmsFolderGradeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderGroupPermissionDataProvider CreateDmsFolderGroupPermissionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderIndexDataProvider CreateDmsFolderIndexDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderMailTemplateDataProvider CreateDmsFolderMailTemplateDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderMiniPublishDataProvider CreateDmsFolderMiniPublishDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderNotifyDataProvider CreateDmsFolderNotifyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderNotifyMemberDataProvider CreateDmsFolderNotifyMemberDataProvider();
        /// <summary>
        /// Indexcore, Indexfile, Indexfilecontent, Indexfolder and Indexsite are lowercase after
        /// Index. Member names are case-sensitive, so a call to CreateDmsIndexFileDataProvider
        /// would not compile against this interface.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsIndexcoreDataProvider CreateDmsIndexcoreDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsIndexfileDataProvider CreateDmsIndexfileDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsIndexfilecontentDataProvider CreateDmsIndexfilecontentDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsIndexfolderDataProvider CreateDmsIndexfolderDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsIndexsiteDataProvider CreateDmsIndexsiteDataProvider();
        /// <summary>
        /// Like the file-convert creator, this returns an interface, IDmsIndexServerDataProvider,
        /// found by the same unqualified lookup. Its table creator, CreateDmsIndexServerDataTable,
        /// returns the concrete TABLE_dms_indexServer.
        /// </summary>
        IDmsIndexServerDataProvider CreateDmsIndexServerDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderPermTemplateDataProvider CreateDmsFolderPermTemplateDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderPublishDataProvider CreateDmsFolderPublishDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderSubscriptionDataProvider CreateDmsFolderSubscriptionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderSubscriptionMemberDataProvider CreateDmsFolderSubscriptionMemberDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderUserPermissionDataProvider CreateDmsFolderUserPermissionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderWatermarkDataProvider CreateDmsFolderWatermarkDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFrmRecordDataProvider CreateDmsFrmRecordDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFrmRecordVerDataProvider CreateDmsFrmRecordVerDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsIconTypeDataProvider CreateDmsIconTypeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsInstanceDataProvider CreateDmsInstanceDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsInstanceCfgDataProvider CreateDmsInstanceCfgDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsInstanceImageDataProvider CreateDmsInstanceImageDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsLanguageDataProvider CreateDmsLanguageDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMailArchiveRuleDataProvider CreateDmsMailArchiveRuleDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMailArchiveServerDataProvider CreateDmsMailArchiveServerDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSensitiveWordDataProvider CreateDmsSensitiveWordDataProvider();
        /// <summary>
        /// CreateMetaMiddleDataProvider sits among the Dms creators although its name has no Dms
        /// prefix. Member order in an interface has no effect on behaviour, so the groups can be
        /// rearranged without breaking implementers or callers.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlMetaMiddleDataProvider CreateMetaMiddleDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMapNodeDataProvider CreateDmsMapNodeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMapNodeMemberDataProvider CreateDmsMapNodeMemberDataProvider();
        /// <summary>
        /// Messages come in send and incept sides, each with a list creator and an attachment-list
        /// creator. The four are independent members, so handling a list and its attachments on one
        /// side takes two separate calls here.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMessageDataProvider CreateDmsMessageDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMessageInceptAttachListDataProvider CreateDmsMessageInceptAttachListDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMessageInceptListDataProvider CreateDmsMessageInceptListDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMessageSendAttachListDataProvider CreateDmsMessageSendAttachListDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMessageSendListDataProvider CreateDmsMessageSendListDataProvider();
        /// <summary>
        /// The OCR strategy, type and task each have a provider here. The table creators further
        /// down also include CreateDmsOcrRegionDataTable and CreateDmsOcrResultDataTable.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsOcrStrategyDataProvider CreateDmsOcrStrategyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsOcrTypeDataProvider CreateDmsOcrTypeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsOcrTaskDataProvider CreateDmsOcrTaskDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsOutDispenseFileDataProvider CreateDmsOutDispenseFileDataProvider();
        /// <summary>
        /// CreateDmsSearchLabelDataProvider sits between OutDispenseFile and
        /// OutDispenseFileProcess. The three OutDispenseFile creators are still separate members,
        /// so search them by prefix rather than expecting them to be adjacent.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSearchLabelDataProvider CreateDmsSearchLabelDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsOutDispenseFileProcessDataProvider CreateDmsOutDispenseFileProcessDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsOutDispenseFileUserDataProvider CreateDmsOutDispenseFileUserDataProvider();
        /// <summary>
        /// The permission-related creators, PermCate, Permission, PermissionApply,
        /// PermissionStrategy, PermTemplate and PermTemplatePerm, each return a different class.
        /// PermTemplate and PermTemplatePerm differ only by the trailing Perm.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPermCateDataProvider CreateDmsPermCateDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPermissionDataProvider CreateDmsPermissionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPermissionApplyDataProvider CreateDmsPermissionApplyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPermissionStrategyDataProvider CreateDmsPermissionStrategyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPermTemplateDataProvider CreateDmsPermTemplateDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPermTemplatePermDataProvider CreateDmsPermTemplatePermDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPlanDataProvider CreateDmsPlanDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPrintTaskDataProvider CreateDmsPrintTaskDataProvider();
        /// <summary>
        /// Region creators are spread through the interface: this one, the region sync config at
        /// the top, RegionConvServer, RegionStorage, RegionIpSegment, RegionPreviewUrl, and the
        /// RegionPlan, RegionTask and RegionLog trio further down.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionDataProvider CreateDmsRegionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRelationshipFileToFileDataProvider CreateDmsRelationshipFileToFileDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRelationshipFileToFolderDataProvider CreateDmsRelationshipFileToFolderDataProvider();
        /// <summary>
        /// SecCate, SecEntry, SecMem and SecPerm are kept as written. They share the Sec prefix
        /// with SecurityLevel here, the SecurityDomain members later and the sec_ creators, but
        /// each returns its own class.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSecCateDataProvider CreateDmsSecCateDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSecEntryDataProvider CreateDmsSecEntryDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSecMemDataProvider CreateDmsSecMemDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSecPermDataProvider CreateDmsSecPermDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSecurityLevelDataProvider CreateDmsSecurityLevelDataProvider();
        /// <summary>
        /// Share, ShareDoc and ShareMember are three separate providers.
        /// CreateDms_shareToMeDataProvider and CreateDmsSharepermissionScopeDataProvider, further
        /// down, are more share-named members with different naming styles.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsShareDataProvider CreateDmsShareDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsShareDocDataProvider CreateDmsShareDocDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsShareMemberDataProvider CreateDmsShareMemberDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsShortcutDataProvider CreateDmsShortcutDataProvider();
        /// <summary>
        /// StorageArea, StorageDirectory and StorageServer each have a provider. The later
        /// StorageRule provider and table creator extend the same prefix.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsStorageAreaDataProvider CreateDmsStorageAreaDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsStorageDirectoryDataProvider CreateDmsStorageDirectoryDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsStorageServerDataProvider CreateDmsStorageServerDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsStringResourceDataProvider CreateDmsStringResourceDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSyncExecDataProvider CreateDmsSyncExecDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSyncStrategyDataProvider CreateDmsSyncStrategyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsTableIdentityDataProvider CreateDmsTableIdentityDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsTagDataProvider CreateDmsTagDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlLogManagerOptDescDataProvider CreateLogManagerOptDescDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsTaskDataProvider CreateDmsTaskDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlMdmOptDataProvider CreateMdmOptDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsTemplateDataProvider CreateDmsTemplateDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsThemeDataProvider CreateDmsThemeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUserClientDataProvider CreateDmsUserClientDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUserFileGradeDataProvider CreateDmsUserFileGradeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUserFolderGradeDataProvider CreateDmsUserFolderGradeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUserPublicTopFilesDataProvider CreateDmsUserPublicTopFilesDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUserPublicTopFoldersDataProvider CreateDmsUserPublicTopFoldersDataProvider();
        /// <summary>
        /// The member writes UserTags with a capital T, while its return type
        /// MySqlDmsUsertagsDataProvider and the table creator CreateDmsUsertagsDataTable write
        /// Usertags. Because C# is case-sensitive, each must be called exactly as declared.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUsertagsDataProvider CreateDmsUserTagsDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsVersionStrategyDataProvider CreateDmsVersionStrategyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsWebsiteDataProvider CreateDmsWebsiteDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlFileEReceiveMemberDataProvider CreateFileEReceiveMemberDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlFileNRequestInfoDataProvider CreateFileNRequestInfoDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlFileURequestInfoDataProvider CreateFileURequestInfoDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlLogDocOptDescDataProvider CreateLogDocOptDescDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlLogLoginDataProvider CreateLogLoginDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlMetaAttrDataProvider CreateMetaAttrDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlMetaAttrConfigDataProvider CreateMetaAttrConfigDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlMetaAttrTypeDataProvider CreateMetaAttrTypeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlMetaObjTypeDataProvider CreateMetaObjTypeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlMetaTypeDataProvider CreateMetaTypeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlMetaValueDataProvider CreateMetaValueDataProvider();
        /// <summary>
        /// The member name has an underscore, CreateDms_SysThemeDataProvider, but its return type
        /// MySqlDmsSysThemeDataProvider does not. The table creator CreateDms_SysThemeDataTable
        /// keeps the underscore.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSysThemeDataProvider CreateDms_SysThemeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsStickDataProvider CreateDmsStickDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlMwDocIncRelationDataProvider CreateMwDocIncRelationDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlMwProcessStrategyDataProvider CreateMwProcessStrategyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlOaNewsDataProvider CreateOaNewsDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlOaNewsCategoryDataProvider CreateOaNewsCategoryDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlPermApplicationDataProvider CreatePermApplicationDataProvider();
        /// <summary>
        /// The report creators OperationCount, OptDailyCount, OptRank, OptRankArc, RecentOpt and
        /// UserOperationCount each return a separate class. OptRank and OptRankArc differ only by
        /// the Arc suffix.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlRptFileOperationCountDataProvider CreateRptFileOperationCountDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlRptFileOptDailyCountDataProvider CreateRptFileOptDailyCountDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlRptFileOptRankDataProvider CreateRptFileOptRankDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlRptFileOptRankArcDataProvider CreateRptFileOptRankArcDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlRptFileRecentOptDataProvider CreateRptFileRecentOptDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlRptUserOperationCountDataProvider CreateRptUserOperationCountDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlSecFolderStrategyDataProvider CreateSecFolderStrategyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlSecOfflineApplyDataProvider CreateSecOfflineApplyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlSecQyConditionDataProvider CreateSecQyConditionDataProvider();
        /// <summary>
        /// SecQyfolderStrategy keeps a lowercase f, while SecFolderStrategy above capitalizes
        /// Folder. The two are distinct members with distinct return types.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlSecQyfolderStrategyDataProvider CreateSecQyfolderStrategyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlTblSessionsDataProvider CreateTblSessionsDataProvider();
        /// <summary>
        /// Dms_recentSavePath keeps an underscore and a lowercase r in both the member name and the
        /// return type, unlike the Dms-prefixed creators around it.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDms_recentSavePathDataProvider CreateDms_recentSavePathDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFavorDataProvider CreateDmsFavorDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFavorSortDataProvider CreateDmsFavorSortDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFilePurgeDataProvider CreateDmsFilePurgeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileBackupErrorDataProvider CreateDmsFileBackupErrorDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileConversionItemDataProvider CreateDmsFileConversionItemDataProvider();
        /// <summary>
        /// The member name ends in Provoder, not Provider. Implementers must declare it with that
        /// exact spelling, or the class will not satisfy this interface.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileVerGuidDataProvider CreateDmsFileVerGuidDataProvoder();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUnionSyncDataProvider CreateDmsUnionSyncDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlUiMainNavigateDataProvider CreateUiMainNavigateDataProvider();
        /// <summary>
        /// UiMainNavigate and Ui_InfoBar use different separators in their member names. This info
        /// bar creator is a separate member from the Ui_infobarmodule and Ui_inforbarentity
        /// creators near the top.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlUi_InfoBarDataProvider CreateUi_InfoBarDataProvider();
        /// <summary>
        /// The four Fto creators share a prefix. Like every member here they take no parameters, so
        /// no particular plan or record can be chosen at the factory level.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlFtoPlanDataProvider CreateFtoPlanDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlFtoPlanStaticsDataProvider CreateFtoPlanStaticsDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlFtoPlanRecordDataProvider CreateFtoPlanRecordDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlFtoPlanRecordErrorDataProvider CreateFtoPlanRecordErrorDataProvider();
        /// <summary>
        /// These InWriter creators return MelvoZa.Data.MySqlDataProviders classes. The
        /// InWriterPermissionSetting creator at the top of the interface instead returns a class
        /// from the _jc Organization namespace.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlInWriterConfigDataProvider CreateInWriterConfigDataProvider();
        /// <summary>
        /// The member ends in Dataprovider with a lowercase p, unlike its return type
        /// MySqlInWriterFavoriteDataProvider. Calls must use the member's own casing.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlInWriterFavoriteDataProvider CreateInWriterFavoriteDataprovider();
        MelvoZa.Data.MySqlDataProviders.MySqlInWriterFavoriteChapterDataProvider CreateInWriterFavoriteChapterDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlInWriterFavoriteDirectoryDataProvider CreateInWriterFavoriteDirectoryDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlInWriterExtractionRecordDataProvider CreateInWriterExtractionRecordDataProvider();
        /// <summary>
        /// DmsUnionSync, DmsFileUnionSync, DmsUnionSyncLog, DmsUnionArea and DmsUnionConfig form
        /// one name family. The later DmsUnionPlan, DmsUnionTask and DmsUnionLog members are a
        /// further separate set whose table types capitalize Union.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileUnionSyncDataProvider CreateDmsFileUnionSyncDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUnionSyncLogDataProvider CreateDmsUnionSyncLogDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUnionAreaDataProvider CreateDmsUnionAreaDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUnionConfigDataProvider CreateDmsUnionConfigDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderUpdaterDataProvider CreateDmsFolderUpdaterDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsDecryptFilesDataProvider CreateDmsDecryptFilesDataProvider();
        /// <summary>
        /// The report type and report creators put underscores around Convertion. The detail
        /// creator two members down writes Dms_fileConvertionReportDetail, with no underscore
        /// between Convertion and Report, and each name must be used as declared.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDms_fileConvertion_ReportTypeDataProvider CreateDms_fileConvertion_ReportTypeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDms_fileConvertion_ReportDataProvider CreateDms_fileConvertion_ReportDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDms_fileConvertionReportDetailDataProvider CreateDms_fileConvertionReportDetailDataProvider();
        /// <summary>
        /// The member is CreateDms_shareToMeDataProvider with a lowercase s, while the table
        /// creator is CreateDms_ShareToMeDataTable with a capital S. Each has to be called with its
        /// own casing.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsShareToMeDataProvider CreateDms_shareToMeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsInviteRegisterDataProvider CreateDms_InviteRegisterDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsInviteRegisterMemberDataProvider CreateDms_InviteRegisterMemberDataProvider();
        /// <summary>
        /// The Team, Teamlog, TeamUser and TeamNotice providers have table types whose casing
        /// varies in the same way: TABLE_dms_teamlog, TABLE_dms_teamUser and TABLE_dms_teamnotice.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsTeamDataProvider CreateDmsTeamDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsTeamlogDataProvider CreateDmsTeamlogDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsTeamUserDataProvider CreateDmsTeamUserDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsTeamNoticeDataProvider CreateDmsTeamNoticeDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionConvServerDataProvider CreateDmsRegionConvServerDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsObjtagsDataProvider CreateDmsObjtagsDataProvider();
        /// <summary>
        /// The member is CreateUIQuickNavigationDataProvider, the table creator is
        /// CreateUI_quicknavigationDataTable and the return type is
        /// MySqlUiQuicknavigationDataProvider. The three spellings differ, and each is fixed by its
        /// declaration.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlUiQuicknavigationDataProvider CreateUIQuickNavigationDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlUiSubnavigationDataProvider CreateUiSubnavigationDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMenuConfigDataProvider CreateDmsMenuConfigDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsModuleMenuDataProvider CreateDmsModuleMenuDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlWeChatAssociatedDataProvider CreateWeChatAssociatedDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsReportListDataProvider CreateDmsReportListDataProvider();
        /// <summary>
        /// The provider and table creators for Dms_Cloudfile both keep the underscore after Dms.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDms_CloudfileDataProvider CreateDms_CloudfileDataProvider();
        /// <summary>
        /// The provider member is CreateDmsEntityMetaMapDataProvider, but its table member is
        /// CreateDms_EntityMetaMapDataTable, with an underscore.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsEntityMetaMapDataProvider CreateDmsEntityMetaMapDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionStorageDataProvider CreateDmsRegionStorageDataProvider();
        /// <summary>
        /// From here the interface mostly declares table creators, each returning a TABLE_ class
        /// from MelvoZa.Data.DataTables. Those are concrete types, so implementers must return
        /// exactly that class or a subclass.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_acl_folderOfUser CreateAclFolderOfUserDataTable();
        /// <summary>
        /// This provider member sits inside the table run. Its position has no effect, and its
        /// table creator, CreateDmsFileSyncDataTable, comes later.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileSyncDataProvider CreateDmsFileSyncDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_team CreateDmsTeamDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_teamlog CreateDmsTeamlogDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_teamUser CreateDmsTeamUserDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_teamnotice CreateDmsTeamNoticeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_usertags CreateDmsUsertagsDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_announcement CreateDmsAnnouncementDataTable();
        /// <summary>
        /// TABLE_dms_Annotation and TABLE_dms_AnnotationComment capitalize Annotation, while most
        /// table types start the entity part in lowercase. Type names must be written as declared.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_dms_Annotation CreateDmsAnnotationDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_AnnotationComment CreateDmsAnnotationCommentDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_archiveExec CreateDmsArchiveExecDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_archiveStrategy CreateDmsArchiveStrategyDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_associationCondition CreateDmsAssociationConditionDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_associationRule CreateDmsAssociationRuleDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_attachPdfTask CreateDmsAttachPdfTaskDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_canalyzerstate CreateDmsCanalyzerstateDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_codeGenRules CreateDmsCodeGenRulesDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_curFileContentIndex CreateDmsCurFileContentIndexDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_curFileIndex CreateDmsCurFileIndexDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_custEvent CreateDmsCustEventDataTable();
        /// <summary>
        /// The index table types follow the lowercase pattern of their providers, for example
        /// TABLE_dms_indexfilecontent.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_dms_indexcore CreateDmsIndexcoreDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_indexfile CreateDmsIndexfileDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_indexfilecontent CreateDmsIndexfilecontentDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_indexfolder CreateDmsIndexfolderDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_indexsite CreateDmsIndexsiteDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_encyclic CreateDmsEncyclicDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_encyclicExecute CreateDmsEncyclicExecuteDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_encyclicFile CreateDmsEncyclicFileDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_encyclicMember CreateDmsEncyclicMemberDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_encyclicReply CreateDmsEncyclicReplyDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_file CreateDmsFileDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileApproveUser CreateDmsFileApproveUserDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileAssociationRule CreateDmsFileAssociationRuleDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileComment CreateDmsFileCommentDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileContentIndex CreateDmsFileContentIndexDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileConvError CreateDmsFileConvErrorDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileDeleted CreateDmsFileDeletedDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileEigenvalue CreateDmsFileEigenvalueDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileGrade CreateDmsFileGradeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileGroupPermission CreateDmsFileGroupPermissionDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileIndex CreateDmsFileIndexDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileMail CreateDmsFileMailDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileMailAttachment CreateDmsFileMailAttachmentDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileNotify CreateDmsFileNotifyDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileNotifyMember CreateDmsFileNotifyMemberDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_filePermTemplate CreateDmsFilePermTemplateDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_filePublish CreateDmsFilePublishDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_filePublishFileList CreateDmsFilePublishFileListDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileRelationRule CreateDmsFileRelationRuleDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileSubscription CreateDmsFileSubscriptionDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileSubscriptionMember CreateDmsFileSubscriptionMemberDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileTag CreateDmsFileTagDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileTemplate CreateDmsFileTemplateDataTable();
        /// <summary>
        /// CreateDmsSearchLabelDataTable sits between the fileTemplate and fileType tables. Its
        /// provider is CreateDmsSearchLabelDataProvider.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_dms_searchLabel CreateDmsSearchLabelDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileType CreateDmsFileTypeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileUserPermission CreateDmsFileUserPermissionDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileVer CreateDmsFileVerDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileVerFeatures CreateDmsFileVerFeaturesDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folder CreateDmsFolderDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderAnalyzer CreateDmsFolderAnalyzerDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderAssociationRule CreateDmsFolderAssociationRuleDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderCfg CreateDmsFolderCfgDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderComment CreateDmsFolderCommentDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderDeleted CreateDmsFolderDeletedDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderGrade CreateDmsFolderGradeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderGroupPermission CreateDmsFolderGroupPermissionDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderIndex CreateDmsFolderIndexDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderMailTemplate CreateDmsFolderMailTemplateDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderMiniPublish CreateDmsFolderMiniPublishDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderNotify CreateDmsFolderNotifyDataTable();
        /// <summary>
        /// The meta_middle table creator sits among the folder table creators. As with providers,
        /// its position carries no meaning.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_meta_middle CreateMetaMiddleDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderNotifyMember CreateDmsFolderNotifyMemberDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderPermTemplate CreateDmsFolderPermTemplateDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderPublish CreateDmsFolderPublishDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderSubscription CreateDmsFolderSubscriptionDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderSubscriptionMember CreateDmsFolderSubscriptionMemberDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderUserPermission CreateDmsFolderUserPermissionDataTable();
        /// <summary>
        /// CreateDmsFolderVerDataTable returns TABLE_dms_folderVer. Its file counterpart is
        /// CreateDmsFileVerDataTable.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_dms_folderVer CreateDmsFolderVerDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_folderWatermark CreateDmsFolderWatermarkDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_frmRecord CreateDmsFrmRecordDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_frmRecordVer CreateDmsFrmRecordVerDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_iconType CreateDmsIconTypeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_instance CreateDmsInstanceDataTable();
        MelvoZa.Data.DataTables.TABLE_log_managerOptDesc CreateLogManagerOptDescDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_language CreateDmsLanguageDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_mailArchiveRule CreateDmsMailArchiveRuleDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_mailArchiveServer CreateDmsMailArchiveServerDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_mapNode CreateDmsMapNodeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_mapNodeMember CreateDmsMapNodeMemberDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_message CreateDmsMessageDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_messageInceptAttachList CreateDmsMessageInceptAttachListDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_messageInceptList CreateDmsMessageInceptListDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_messageSendAttachList CreateDmsMessageSendAttachListDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_messageSendList CreateDmsMessageSendListDataTable();
        /// <summary>
        /// The OCR tables cover region, result, strategy, task and type, each through its own
        /// creator.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_dms_ocrRegion CreateDmsOcrRegionDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_ocrResult CreateDmsOcrResultDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_ocrStrategy CreateDmsOcrStrategyDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_ocrTask CreateDmsOcrTaskDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_ocrType CreateDmsOcrTypeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_outDispenseFile CreateDmsOutDispenseFileDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_outDispenseFileProcess CreateDmsOutDispenseFileProcessDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_outDispenseFileUser CreateDmsOutDispenseFileUserDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_permissionApply CreateDmsPermissionApplyDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_permissionStrategy CreateDmsPermissionStrategyDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_permTemplate CreateDmsPermTemplateDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_permTemplatePerm CreateDmsPermTemplatePermDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_plan CreateDmsPlanDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_stick CreateDmsStickDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_printTask CreateDmsPrintTaskDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_region CreateDmsRegionDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_relationshipFileToFile CreateDmsRelationshipFileToFileDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_relationshipFileToFolder CreateDmsRelationshipFileToFolderDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_secCate CreateDmsSecCateDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_secEntry CreateDmsSecEntryDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_secMem CreateDmsSecMemDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_secPerm CreateDmsSecPermDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_securityLevel CreateDmsSecurityLevelDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_share CreateDmsShareDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_shareDoc CreateDmsShareDocDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_shareMember CreateDmsShareMemberDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_shortcut CreateDmsShortcutDataTable();
        /// <summary>
        /// The storage tables here are directory and server. CreateDmsStorageRuleDataTable comes
        /// later, next to its provider.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_dms_storageDirectory CreateDmsStorageDirectoryDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_storageServer CreateDmsStorageServerDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_syncExec CreateDmsSyncExecDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_syncStrategy CreateDmsSyncStrategyDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_tag CreateDmsTagDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_task CreateDmsTaskDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_template CreateDmsTemplateDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_theme CreateDmsThemeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_userClient CreateDmsUserClientDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_userFileGrade CreateDmsUserFileGradeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_userFolderGrade CreateDmsUserFolderGradeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_userPublicTopFiles CreateDmsUserPublicTopFilesDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_userPublicTopFolders CreateDmsUserPublicTopFoldersDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_versionStrategy CreateDmsVersionStrategyDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_website CreateDmsWebsiteDataTable();
        MelvoZa.Data.DataTables.TABLE_fileE_receiveMember CreateFileEReceiveMemberDataTable();
        MelvoZa.Data.DataTables.TABLE_fileN_requestInfo CreateFileNRequestInfoDataTable();
        MelvoZa.Data.DataTables.TABLE_fileU_requestInfo CreateFileURequestInfoDataTable();
        MelvoZa.Data.DataTables.TABLE_log_docOptDesc CreateLogDocOptDescDataTable();
        MelvoZa.Data.DataTables.TABLE_log_login CreateLogLoginDataTable();
        /// <summary>
        /// CreateLogOperationDataTable returns TABLE_log_operation and is listed with the login and
        /// docOptDesc log tables.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_log_operation CreateLogOperationDataTable();
        MelvoZa.Data.DataTables.TABLE_meta_attr CreateMetaAttrDataTable();
        MelvoZa.Data.DataTables.TABLE_meta_attrConfig CreateMetaAttrConfigDataTable();
        MelvoZa.Data.DataTables.TABLE_meta_attrType CreateMetaAttrTypeDataTable();
        MelvoZa.Data.DataTables.TABLE_meta_objType CreateMetaObjTypeDataTable();
        MelvoZa.Data.DataTables.TABLE_meta_type CreateMetaTypeDataTable();
        MelvoZa.Data.DataTables.TABLE_meta_value CreateMetaValueDataTable();
        MelvoZa.Data.DataTables.TABLE_mw_docIncRelation CreateMwDocIncRelationDataTable();
        MelvoZa.Data.DataTables.TABLE_mw_processStrategy CreateMwProcessStrategyDataTable();
        MelvoZa.Data.DataTables.TABLE_oa_news CreateOaNewsDataTable();
        MelvoZa.Data.DataTables.TABLE_oa_newsCategory CreateOaNewsCategoryDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_SysTheme CreateDms_SysThemeDataTable();
        MelvoZa.Data.DataTables.TABLE_perm_application CreatePermApplicationDataTable();
        MelvoZa.Data.DataTables.TABLE_mdm_opt CreateMdmOptDataTable();
        MelvoZa.Data.DataTables.TABLE_rpt_fileOperationCount CreateRptFileOperationCountDataTable();
        MelvoZa.Data.DataTables.TABLE_rpt_fileOptRankArc CreateRptFileOptRankArcDataTable();
        MelvoZa.Data.DataTables.TABLE_rpt_fileRecentOpt CreateRptFileRecentOptDataTable();
        MelvoZa.Data.DataTables.TABLE_sec_folderStrategy CreateSecFolderStrategyDataTable();
        MelvoZa.Data.DataTables.TABLE_sec_offlineApply CreateSecOfflineApplyDataTable();
        MelvoZa.Data.DataTables.TABLE_sec_qyCondition CreateSecQyConditionDataTable();
        MelvoZa.Data.DataTables.TABLE_sec_qyfolderStrategy CreateSecQyfolderStrategyDataTable();
        /// <summary>
        /// The table type is TABLE_tblSessions, with the tbl prefix kept as part of the entity
        /// name.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_tblSessions CreateTblSessionsDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_recentSavePath CreateDms_recentSavePathDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_filePurge CreateDmsFilePurgeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileBackupError CreateDmsFileBackupErrorDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileSync CreateDmsFileSyncDataTable();
        /// <summary>
        /// Two file-convert tables are declared, TABLE_dms_fileConvertCfg and
        /// TABLE_dms_fileConvert. Both member names use the Dms_ underscore form, unlike
        /// CreateDmsFileConvertDataProvider, which returns an interface.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_dms_fileConvertCfg CreateDms_fileConvertCfgDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileConvert CreateDms_fileConvertDataTable();

        MelvoZa.Data.DataTables.TABLE_dms_folderUpdater CreateDmsFolderUpdaterDataTable();
        /// <summary>
        /// The union table types here start with lowercase union, unlike TABLE_dms_UnionTask,
        /// TABLE_dms_UnionLog and TABLE_dms_UnionPlan further down.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_dms_unionSync CreateDmsUnionSyncDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileUnionSync CreateDmsFileUnionSyncDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_unionSyncLog CreateDmsUnionSyncLogDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_unionArea CreateDmsUnionAreaDataTable();

        /// <summary>
        /// The member name begins with Created rather than Create, so a search for
        /// CreateDmsPluginInstallLogDataTable finds nothing. Its provider counterpart is
        /// CreateDmsPluginInstallLogDataProvider.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_dms_pluginInstallLog CreatedDmsPluginInstallLogDataTable();

        MelvoZa.Data.DataTables.TABLE_dms_decryptFiles CreateDmsDecryptFilesDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_shareToMe CreateDms_ShareToMeDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_indexServer CreateDmsIndexServerDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_inviteRegister CreateDms_InviteRegisterDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_inviteRegisterMember CreateDms_InviteRegisterMemberDataTable();
        MelvoZa.Data.DataTables.TABLE_ui_quicknavigation CreateUI_quicknavigationDataTable();
        MelvoZa.Data.DataTables.TABLE_ui_subnavigation CreateUiSubnavigationDataTable();
        MelvoZa.Data.DataTables.TABLE_ui_InfoBar CreateUi_InfoBarDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_moduleMenu CreateDmsModuleMenuDataTable();
        MelvoZa.Data.DataTables.TABLE_ui_mainNavigate CreateUiMainNavigateDataTable();
        MelvoZa.Data.DataTables.TABLE_weChatAssociated CreateWeChatAssociatedDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_cloudfile CreateDms_CloudfileDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_entityMetaMap CreateDms_EntityMetaMapDataTable();
        /// <summary>
        /// This is the table creator for product config. Its provider,
        /// CreateDmsProductConfigDataProvider, is declared at the end of the interface and returns
        /// the interface IDmsProductConfigDataProvider rather than a MySql class.
        /// </summary>
        MelvoZa.Data.DataTables.TABLE_dms_ProductConfig CreateDmsProductConfigDataTable();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsStorageRuleDataProvider CreateDmsStorageRuleDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRuleCatalogDataProvider CreateDmsRuleCatalogDataProvider();
        /// <summary>
        /// RuleCatalog, Rule, RuleCondition and RuleConditionGroup are four separate classes. Table
        /// creators follow just below for StorageRule and FileEntityInfo.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRuleDataProvider CreateDmsRuleDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileStorageInfoDataProvider CreateDmsFileStorageInfoDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRuleConditionDataProvider CreateDmsRuleConditionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRuleConditionGroupDataProvider CreateDmsRuleConditionGroupDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileEntityInfoDataProvider CreateDmsFileEntityInfoDataProvider();
     
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionIpSegmentDataProvider CreateDmsRegionIpSegmentDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsMQMessageDataProvider CreateDmsMQMessageDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_storageRule CreateDmsStorageRuleDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_fileEntityInfo CreateDmsFileEntityInfoDataTable();
      
        /// <summary>
        /// TABLE_dms_Scheduler capitalizes Scheduler after dms_, matching the Union, Region,
        /// ImportSync and Cust plan and task tables that follow.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSchedulerDataProvider CreateDmsSchedulerDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_Scheduler CreateDmsSchedulerDataTable();
        /// <summary>
        /// Plan, task and log come as three providers followed by three table creators. The table
        /// creators are listed as task, log, plan, a different order from the providers, which does
        /// not matter to the compiler.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUnionPlanDataProvider CreateDmsUnionPlanDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUnionTaskDataProvider CreateDmsUnionTaskDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsUnionLogDataProvider CreateDmsUnionLogDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_UnionTask CreateDmsUnionTaskDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_UnionLog CreateDmsUnionLogDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_UnionPlan CreateDmsUnionPlanDataTable();

        /// <summary>
        /// The region plan, task and log members follow the same three-provider, three-table layout
        /// as the union group above.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionPlanDataProvider CreateDmsRegionPlanDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionTaskDataProvider CreateDmsRegionTaskDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionLogDataProvider CreateDmsRegionLogDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_RegionTask CreateDmsRegionTaskDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_RegionLog CreateDmsRegionLogDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_RegionPlan CreateDmsRegionPlanDataTable();

        /// <summary>
        /// CronPlan and CronTask follow the plan and task naming of the union and region groups.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsCronPlanDataProvider CreateDmsCronPlanDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsCronTaskDataProvider CreateDmsCronTaskDataProvider();
        /// <summary>
        /// SecurityDomain, SecurityDomainStrategy and SecurityLoginStrategy each return their own
        /// MySql class.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSecurityDomainDataProvider CreateDmsSecurityDomainDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSecurityDomainStrategyDataProvider CreateDmsSecurityDomainStrategyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSecurityLoginStrategyDataProvider CreateDmsSecurityLoginStrategyDataProvider();

        /// <summary>
        /// ImportSync repeats the plan, task and log layout, with table creators again listed as
        /// task, log, plan.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsImportSyncPlanDataProvider CreateDmsImportSyncPlanDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsImportSyncTaskDataProvider CreateDmsImportSyncTaskDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsImportSyncLogDataProvider CreateDmsImportSyncLogDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_ImportSyncTask CreateDmsImportSyncTaskDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_ImportSyncLog CreateDmsImportSyncLogDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_ImportSyncPlan CreateDmsImportSyncPlanDataTable(); 

        /// <summary>
        /// Convertersconfig and Convertersstrategy write the second word in lowercase.
        /// RegionPreviewUrl and Previewsetting sit between them as separate providers, with no link
        /// between them set by the interface.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsConvertersconfigDataProvider CreateDmsConvertersconfigDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionPreviewUrlDataProvider CreateDmsRegionPreviewUrlDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsConvertersstrategyDataProvider CreateDmsConvertersstrategyDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPreviewsettingDataProvider CreateDmsPreviewsettingDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_convertersconfig CreateDmsConvertersconfigDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_convertersstrategy CreateDmsConvertersstrategyDataTable();

        MelvoZa.Data.MySqlDataProviders.MySqlDmsThumbnailtaskDataProvider CreateDmsThumbnailtaskDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_thumbnailtask CreateDmsThumbnailtaskDataTable();
        /// <summary>
        /// The member name drops the Dms prefix, and its table type TABLE_mobileterminalupgrade is
        /// all lowercase, unlike the member name.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlMobileTerminalUpgradeDataProvider CreateMobileTerminalUpgradeDataProvider();
        MelvoZa.Data.DataTables.TABLE_mobileterminalupgrade CreateMobileTerminalUpgradeDataTable(); 
        MelvoZa.Data.MySqlDataProviders.MySqlDmsCustPlanDataProvider CreateDmsCustPlanDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsCustTaskDataProvider CreateDmsCustTaskDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_CustTask CreateDmsCustTaskDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_CustPlan CreateDmsCustPlanDataTable();

        /// <summary>
        /// The member name CreateFileAntivirusDataProvider drops the Dms prefix and the Results
        /// part of its return type MySqlDmsFileAntivirusResultsDataProvider. Searching by the
        /// member name will not find the class name.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileAntivirusResultsDataProvider CreateFileAntivirusDataProvider();
        /// <summary>
        /// The member name drops the Dms prefix that its return type
        /// MySqlDmsFileIsolatedDataProvider carries.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileIsolatedDataProvider CreateFileIsolatedDataProvider();

        /// <summary>
        /// The member names, return types and table types for updatedVersion, installationLog and
        /// upgradingStrategy all keep the Dms_ underscore form.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDms_updatedVersionDataProvider CreateDms_updatedVersionDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDms_installationLogDataProvider CreateDms_installationLogDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDms_upgradingStrategyDataProvider CreateDms_upgradingStrategyDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_updatedVersion CreateDms_updatedVersionDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_installationLog CreateDms_installationLogDataTable();
        MelvoZa.Data.DataTables.TABLE_dms_upgradingStrategy CreateDms_upgradingStrategyDataTable();

        /// <summary>
        /// Sharepermission is written with a lowercase p in the member name, the return type and
        /// the table type.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsSharepermissionScopeDataProvider CreateDmsSharepermissionScopeDataProvider();
        MelvoZa.Data.DataTables.TABLE_dms_sharepermissionScope CreateDmsSharepermissionScopeDataTable();

        /// <summary>
        /// This returns a type from the _jc namespace, not from MelvoZa.Data.MySqlDataProviders.
        /// Two classes with the same simple name in the two namespaces would be different types.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.MySqlDmsContentExtractDataProvider CreateDmsContentExtractDataProvider();
        /// <summary>
        /// Wf and Filetransferlog are kept as written in both the member name and the return type.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlWfFiletransferlogDataProvider CreateWfFiletransferlogDataProvider();

       
        /// <summary>
        /// These Organization creators return classes from
        /// MelvoZa.Data._jc.MySqlDataProviders.Organization, the same namespace as the first two
        /// members of the interface. They are separate from the MelvoZa.SyncData.Manage sync
        /// members below, even where the entity names match, such as user, department and position.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.Organization.UserDataProvider CreateUserDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.Organization.UserOnlineDataProvider CreateUserOnlineDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.Organization.DepartmentDataProvider CreateDepartmentDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.Organization.PositionDataProvider CreatePositionDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.Organization.GroupDataProvider CreateGroupDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.Organization.FunctionDataProvider CreateFunctionDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.Organization.GroupMemberDataProvider CreateGroupMemberDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.Organization.UserPositionDataProvider CreateUserPositionDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.Organization.GridViewDataProvider CreateGridViewDataProvider();
        /// <summary>
        /// LeaderPosition and UserPosition are separate members from CreatePositionDataProvider,
        /// and each returns its own Organization class.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.Organization.LeaderPositionDataProvider CreateLeaderPositionDataProvider();

        /// <summary>
        /// Method used to return DataProvider of loginstatistics table.
        /// </summary>
        /// <returns><see cref="Data._jc.DataProviders.Organization.IloginstatisticsDataProvider"/>Returned DataProvider of loginstatistics table.</returns>
        MelvoZa.Data._jc.DataProviders.Organization.IloginstatisticsDataProvider CreateloginstatisticsDataProvider(); 
        /// <summary>
        /// CreateMetadataDataProvider returns an Organization class. It is distinct from the Meta*
        /// creators such as CreateMetaAttrDataProvider, which return
        /// MelvoZa.Data.MySqlDataProviders classes.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.Organization.MetadataDataProvider CreateMetadataDataProvider();

        MelvoZa.Data._jc.MySqlDataProviders.Organization.SampDataProvider CreateSampDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.Organization.SecretDataProvider CreateSecretDataProvider();

        MelvoZa.Data._jc.MySqlDataProviders.Organization.AuthenticationDataProvider CreateAuthenticationDataProvider();
        /// <summary>
        /// CreateSignInLogDataProvider returns an Organization class. It is a separate member from
        /// CreateLogLoginDataProvider, which returns MySqlLogLoginDataProvider.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.Organization.SignInLogDataProvider CreateSignInLogDataProvider();

        /// <summary>
        /// The member is CreateEncryptionDataProvider, without Dms, while the return type is
        /// MySqlDmsEncryptionDataProvider. It is also separate from
        /// CreateDmsDecryptFilesDataProvider.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsEncryptionDataProvider CreateEncryptionDataProvider();

        /// <summary>
        /// These sync members return types from MelvoZa.SyncData.Manage, so this assembly needs a
        /// reference to that one. Each member returns a concrete class, which ties implementers to
        /// those exact types.
        /// </summary>
        MelvoZa.SyncData.Manage.SyncConfigData CreateSyncConfigDataProvider();
        /// <summary>
        /// Each sync member name ends in DataProvider, while its return type ends in Data, for
        /// example SyncDepartmentData. Callers receive the type named in the declaration, not one
        /// matching the member name.
        /// </summary>
        MelvoZa.SyncData.Manage.SyncDepartmentData CreateSyncDepartmentDataProvider();
        MelvoZa.SyncData.Manage.SyncLogData CreateSyncLogDataProvider();
        MelvoZa.SyncData.Manage.SyncOrganizationRecordData CreateSyncOrganizationRecordDataProvider();
        MelvoZa.SyncData.Manage.SyncPositionData CreateSyncPositionDataProvider();
        MelvoZa.SyncData.Manage.SyncRecordData CreateSyncRecordDataProvider();
        MelvoZa.SyncData.Manage.SyncUserData CreateSyncUserDataProvider();
        MelvoZa.SyncData.Manage.SyncUserPositionData CreateSyncUserPositionDataProvider();
        MelvoZa.SyncData.Manage.SyncUserGroupData CreateSyncUserGroupDataProvider();

        /// <summary>
        /// This returns MySqlDmsPersonalLibraryStrategyDataEntity, a DataEntity class rather than a
        /// DataProvider class, and the member name has no DataProvider suffix. Callers get whatever
        /// members that entity class exposes.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsPersonalLibraryStrategyDataEntity CreateDmsPersonalLibraryStrategy();
        /// <summary>
        /// The table creator returns TABLE_dms_naviconType, with a lowercase icon, while the member
        /// names and the provider type write NavIconType.
        /// </summary>
        Data.DataTables.TABLE_dms_naviconType CreateDmsNavIconTypeDataTable();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsNavIconTypeDataProvider CreateDmsNavIconTypeDataProvider();
        /// <summary>
        /// The member name includes MySql, as in CreateMySqlOrgMulticontrolDataProvider, unlike the
        /// other creators, whose names leave out their return type's prefix.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlOrgMulticontrolDataProvider CreateMySqlOrgMulticontrolDataProvider();

        MelvoZa.Data.MySqlDataProviders.MySqlScanLocalControlDataProvider CreateScanLocalControlDataProvider();
        Data.DataTables.TABLE_scan_localcontrol CreateScanLocalControlDataTable();
        /// <summary>
        /// The member name spells Forder, while the return type MySqlDmsFolderIPLimitDataEntity
        /// spells Folder and is a DataEntity class from the _jc namespace. Callers must use the
        /// member name as declared.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.MySqlDmsFolderIPLimitDataEntity CreateForderIPLimitDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.MySqlDmsDocPermissionDataProvider CreateDmsDocPermissionDataProvider();

        /// <summary>
        /// Like the folder IP limit member, this creator returns a DataEntity class from the _jc
        /// namespace, MySqlDmsRightSidePanelDataEntity, even though its name ends in DataProvider.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.MySqlDmsRightSidePanelDataEntity CreateRightSidePanelDataProvider();

        /// <summary>
        /// LogDumpDataProvider comes directly from MelvoZa.Data._jc.MySqlDataProviders, not from
        /// its Organization sub-namespace, and its class name has no MySql prefix.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.LogDumpDataProvider CreateLogDumpDataProvider();

        /// <summary>
        /// Both InBiz creators return classes from the InBiz sub-namespace under _jc. The mapping
        /// provider is a separate class from the permission provider.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.InBiz.InBizDataPermissionDataProvider CreateInBizDataPermissionDataProvider();
        MelvoZa.Data._jc.MySqlDataProviders.InBiz.InBizDataPermissionMappingDataProvider CreateInBizDataPermissionMappingDataProvider();

        /// <summary>
        /// The explicit public modifier is allowed on interface members from C# 8 and changes
        /// nothing, because interface members are public by default. Returning
        /// IDmsProductConfigDataProvider lets implementers choose any implementing class, and the
        /// name is found through the same unqualified lookup as the other interface-typed members.
        /// </summary>
        public IDmsProductConfigDataProvider CreateDmsProductConfigDataProvider();
        MelvoZa.Data.MySqlDataProviders.MySqlDmsFileConflictDataProvider CreateDmsFileConflictDataProvider();
        /// <summary>
        /// Appintegration is kept as written in both the member name and the Organization return
        /// type.
        /// </summary>
        MelvoZa.Data._jc.MySqlDataProviders.Organization.AppintegrationDataProvider CreateAppintegrationDataProvider();
        /// <summary>
        /// Each member here is a plain declaration with no default body. Adding a new creator such
        /// as this one therefore requires every class implementing the interface to add it as well.
        /// </summary>
        MelvoZa.Data.MySqlDataProviders.MySqlDmsArchiveRecordDataProvider CreateDmsArchiveRecordDataProvider();
    }
}
