/*
 * Exposes, as get-only properties of the partial DataProviderManager, a set of objects whose types
 * carry a MySql prefix and a set whose types carry a TABLE_ prefix, so callers reach each store
 * through one manager instance. Every getter returns one field of this class and does nothing
 * else: nothing is created, cached, checked or locked when it is read. The properties share no
 * state and need no calling order. A read yields whatever the field holds at that moment,
 * including the field's default if it was never assigned.
 */
using MelvoZa.Data.MySqlDataProviders;
using MelvoZa.Data.DataTables;

namespace MelvoZa.Data.DataProviders
{
    public partial class DataProviderManager
    {
        #region MySqlDataProviders

        /// <summary>
        /// Each property in this region follows one pattern: a public getter with no setter that
        /// hands back the current value of its field, so code outside the class can read the
        /// provider but never replace it.
        /// </summary>
        public MySqlDmsUserFileGradeDataProvider DmsUserFileGradeDataProvider
        {
            // The this. qualifier only selects the instance field and changes nothing at run time;
            // getters written without it later in the class behave the same.
            get { return this._dmsUserFileGradeDataProvider; }
        }

        /// <summary>
        /// Because there is no setter, an assignment such as manager.DmsUserFolderGradeDataProvider
        /// = x fails to compile, and changing the instance must happen through the field inside the
        /// class.
        /// </summary>
        public MySqlDmsUserFolderGradeDataProvider DmsUserFolderGradeDataProvider
        {
            get { return this._dmsUserFolderGradeDataProvider; }
        }

        public MySqlDmsUserPublicTopFilesDataProvider DmsUserPublicTopFilesDataProvider
        {
            // Two reads of this property return the same object as long as the field has not been
            // reassigned between them, because the getter stores and builds nothing of its own.
            get { return this._dmsUserPublicTopFilesDataProvider; }
        }

        public MySqlDmsUserPublicTopFoldersDataProvider DmsUserPublicTopFoldersDataProvider
        {
            get { return this._dmsUserPublicTopFoldersDataProvider; }
        }

        public MySqlDmsVersionStrategyDataProvider DmsVersionStrategyDataProvider
        {
            // The getter does no null check, so if the field still holds its default the caller
            // receives that default and any member call on it fails at the caller, not here.
            get { return this._dmsVersionStrategyDataProvider; }
        }

        public MySqlDmsWebsiteDataProvider DmsWebsiteDataProvider
        {
            get { return this._dmsWebsiteDataProvider; }
        }

        public MySqlFileEReceiveMemberDataProvider FileEReceiveMemberDataProvider
        {
            // Renaming this public property breaks every caller that uses the name, while renaming
            // only the field it returns affects just this class.
            get { return this._fileEReceiveMemberDataProvider; }
        }

        /// <summary>
        /// 快捷方式
        /// </summary>
        public MySqlDmsStickDataProvider DmsStickDataProvider
        {
            // Returns the field as it stands, like the other getters; the summary above is the
            // only description this member carries.
            get { return this._dmsStickDataProvider; }
        }

        public MySqlFileNRequestInfoDataProvider FileNRequestInfoDataProvider
        {
            get { return this._fileNRequestInfoDataProvider; }
        }

        public MySqlFileURequestInfoDataProvider FileURequestInfoDataProvider
        {
            get { return this._fileURequestInfoDataProvider; }
        }

        public MySqlLogDocOptDescDataProvider LogDocOptDescDataProvider
        {
            // A getter body may hold nothing but the return, so reads cost one field load and
            // never touch the database by themselves.
            get { return this._logDocOptDescDataProvider; }
        }

        public MySqlLogLoginDataProvider LogLoginDataProvider
        {
            get { return this._logLoginDataProvider; }
        }

        public MySqlMetaAttrDataProvider MetaAttrDataProvider
        {
            // The property type and the field type must be compatible: if the field's type is
            // changed to something not convertible to MySqlMetaAttrDataProvider, this getter stops
            // compiling.
            get { return this._metaAttrDataProvider; }
        }

        public MySqlMetaAttrConfigDataProvider MetaAttrConfigDataProvider
        {
            get { return this._metaAttrConfigDataProvider; }
        }

        public MySqlMetaAttrTypeDataProvider MetaAttrTypeDataProvider
        {
            get { return this._metaAttrTypeDataProvider; }
        }

        public MySqlMetaObjTypeDataProvider MetaObjTypeDataProvider
        {
            get { return this._metaObjTypeDataProvider; }
        }

        public MySqlMetaTypeDataProvider MetaTypeDataProvider
        {
            get { return this._metaTypeDataProvider; }
        }

        public MySqlMetaValueDataProvider MetaValueDataProvider
        {
            // Getters here take no arguments and hold no branches, so there is no empty, duplicate
            // or out-of-range input to handle; all such cases belong to the returned provider.
            get { return this._metaValueDataProvider; }
        }

        public MySqlDmsSysThemeDataProvider DmsSysThemeDataProvider
        {
            get { return this._dmsSysThemeDataProvider; }
        }

        public MySqlMwDocIncRelationDataProvider MwDocIncRelationDataProvider
        {
            get { return this._mwDocIncRelationDataProvider; }
        }

        public MySqlMwProcessStrategyDataProvider MwProcessStrategyDataProvider
        {
            get { return this._mwProcessStrategyDataProvider; }
        }

        public MySqlOaNewsDataProvider OaNewsDataProvider
        {
            // No lock surrounds the read, so a thread that reads while another thread assigns the
            // field can see either the old or the new reference, never a partly written one, since
            // reference reads are atomic in .NET.
            get { return this._oaNewsDataProvider; }
        }

        public MySqlOaNewsCategoryDataProvider OaNewsCategoryDataProvider
        {
            get { return this._oaNewsCategoryDataProvider; }
        }

        public MySqlMdmOptDataProvider MdmOptDataProvider
        {
            get { return this._mdmOptDataProvider; }
        }

        public MySqlPermApplicationDataProvider PermApplicationDataProvider
        {
            get { return this._permApplicationDataProvider; }
        }

        public MySqlRptFileOperationCountDataProvider RptFileOperationCountDataProvider
        {
            // The Rpt-prefixed providers from here to RptUserOperationCountDataProvider are
            // separate properties with separate fields, so replacing one leaves the others
            // unchanged.
            get { return this._rptFileOperationCountDataProvider; }
        }

        public MySqlRptFileOptDailyCountDataProvider RptFileOptDailyCountDataProvider
        {
            get { return this._rptFileOptDailyCountDataProvider; }
        }

        public MySqlRptFileOptRankDataProvider RptFileOptRankDataProvider
        {
            get { return this._rptFileOptRankDataProvider; }
        }

        public MySqlRptFileOptRankArcDataProvider RptFileOptRankArcDataProvider
        {
            get { return this._rptFileOptRankArcDataProvider; }
        }

        public MySqlRptFileRecentOptDataProvider RptFileRecentOptDataProvider
        {
            get { return this._rptFileRecentOptDataProvider; }
        }

        public MySqlRptUserOperationCountDataProvider RptUserOperationCountDataProvider
        {
            get { return this._rptUserOperationCountDataProvider; }
        }

        public MySqlSecFolderStrategyDataProvider SecFolderStrategyDataProvider
        {
            // The order of the properties inside the region has no effect on compilation or
            // behaviour, so a new provider can be added anywhere in it.
            get { return this._secFolderStrategyDataProvider; }
        }

        public MySqlSecOfflineApplyDataProvider SecOfflineApplyDataProvider
        {
            get { return this._secOfflineApplyDataProvider; }
        }

        public MySqlSecQyConditionDataProvider SecQyConditionDataProvider
        {
            get { return this._secQyConditionDataProvider; }
        }

        public MySqlSecQyfolderStrategyDataProvider SecQyfolderStrategyDataProvider
        {
            get { return this._secQyfolderStrategyDataProvider; }
        }

        public MySqlTblSessionsDataProvider TblSessionsDataProvider
        {
            // Like the rest, this getter returns the field without wrapping it, so a caller holds
            // the very instance stored in the manager and any state the provider keeps is shared
            // with other callers.
            get { return this._tblSessionsDataProvider; }
        }

        public MySqlDms_recentSavePathDataProvider Dms_recentSavePathDataProvider
        {
            // The property name keeps the underscore of its type name after the MySql prefix, so
            // callers write Dms_recentSavePathDataProvider exactly as declared.
            get { return this._dms_recentSavePathDataProvider; }
        }

        public MySqlDmsFilePurgeDataProvider DmsFilePurgeDataProvider
        {
            get { return this._dmsFilePurgeDataProvider; }
        }

        public MySqlDmsFileBackupErrorDataProvider DmsFileBackupErrorDataProvider
        {
            get { return this._dmsFileBackupErrorDataProvider; }
        }

        public MySqlDmsIndexcoreDataProvider DmsIndexcoreDataProvider
        {
            get { return this._dmsIndexcoreDataProvider; }
        }

        public MySqlDmsFavorDataProvider DmsFavorDataProvider
        {
            get { return this._dmsFavorDataProvider; }
        }

        public MySqlDmsFavorSortDataProvider DmsFavorSortDataProvider
        {
            get { return this._dmsFavorSortDataProvider; }
        }

        public MySqlDmsIndexfileDataProvider DmsIndexfileDataProvider
        {
            // DmsIndexfileDataProvider, DmsIndexfilecontentDataProvider and
            // DmsIndexfolderDataProvider return three different fields, so a change to one index
            // provider does not carry over to the others.
            get { return this._dmsIndexfileDataProvider; }
        }

        public MySqlDmsIndexfilecontentDataProvider DmsIndexfilecontentDataProvider
        {
            get { return this._dmsIndexfilecontentDataProvider; }
        }

        public MySqlDmsIndexfolderDataProvider DmsIndexfolderDataProvider
        {
            get { return this._dmsIndexfolderDataProvider; }
        }

        public MySqlDmsIndexsiteDataProvider DmsIndexsiteDataProvider
        {
            get { return this._dmsIndexsiteDataProvider; }
        }

        public MySqlDmsFileSyncDataProvider DmsFileSyncDataProvider
        {
            get { return this._dmsFileSyncDataProvider; }
        }

        public MySqlDmsFileConversionItemDataProvider DmsFileConversionItemDataProvider
        {
            get { return this._dmsFileConversionItemDataProvider; }
        }

        public MySqlDmsFileVerGuidDataProvider DmsFileVerGuidDataProvoder
        {
            // From here on the getters read their fields without this., which still binds to the
            // same instance field because no local or parameter shares the name.
            get { return _dmsFileVerGuidDataProvoder; }
        }

        public MySqlDmsUnionSyncDataProvider DmsUnionSyncDataProvider
        {
            get { return _dmsUnionSyncDataProvider; }
        }

        public MySqlFtoPlanDataProvider FtoPlanDataProvider
        {
            get { return _ftoPlanDataProvider; }
        }

        public MySqlInWriterConfigDataProvider InWriterConfigDataProvider
        {
            get { return _inWriterConfigDataProvider; }
        }

        public MySqlInWriterExtractionRecordDataProvider InWriterExtractionRecordDataProvider
        {
            get { return _inWriterExtractionRecordDataProvider; }
        }

        public MySqlInWriterFavoriteDataProvider InWriterFavoriteDataProvider
        {
            get { return _inWriterFavoriteDataProvider; }
        }

        public MySqlInWriterFavoriteDirectoryDataProvider InWriterFavoriteDirectoryDataProvider
        {
            get { return _inWriterFavoriteDirectoryDataProvider; }
        }

        public MySqlInWriterFavoriteChapterDataProvider InWriterFavoriteChapterDataProvider
        {
            get { return _inWriterFavoriteChapterDataProvider; }
        }

        public MySqlFtoPlanStaticsDataProvider FtoPlanStaticsDataProvider
        {
            get { return _ftoPlanStaticsDataProvider; }
        }

        public MySqlFtoPlanRecordDataProvider FtoPlanRecordDataProvider
        {
            get { return _ftoPlanRecordDataProvider; }
        }

        public MySqlFtoPlanRecordErrorDataProvider FtoPlanRecordErrorDataProvider
        {
            get
            {
                // The multi-line block form used from here is equivalent to the one-line getters
                // above; it adds no logic and only spreads the return over more lines.
                return _ftoPlanRecordErrorDataProvider;
            }
        }

        public MySqlDmsFileUnionSyncDataProvider DmsFileUnionSyncDataProvider
        {
            get
            {
                return _dmsFileUnionSyncDataProvider;
            }
        }

        public MySqlDmsUnionSyncLogDataProvider DmsUnionSyncLogDataProvider
        {
            get
            {
                return _dmsUnionSyncLogDataProvider;
            }
        }

        public MySqlDmsUnionAreaDataProvider DmsUnionAreaDataProvider
        {
            get
            {
                // Like each property in this stretch, this one returns its field unchanged; the
                // layout difference from earlier entries has no effect on what callers receive.
                return _dmsUnionAreaDataProvider;
            }
        }

        public MySqlDmsFolderUpdaterDataProvider DmsFolderUpdaterDataProvider
        {
            get
            {
                return _dmsFolderUpdaterDataProvider;
            }
        }

        public MySqlDmsPluginInstallLogDataProvider DmsPluginInstallLogDataProvider
        {
            get
            {
                return _dmsPluginInstallLogDataProvider;
            }
        }

        public MySqlDmsDecryptFilesDataProvider DmsDecryptFilesDataProvider
        {
            // The expression-bodied get => form returns the field exactly as a block getter with a
            // single return does, so both styles can be mixed without any change in behaviour.
            get => _dmsDecryptFilesDataProvider;
        }

        public MySqlDms_fileConvertion_ReportTypeDataProvider Dms_fileConvertion_ReportTypeDataProvider
        {
            // Dms_fileConvertion_ReportTypeDataProvider, Dms_fileConvertion_ReportDataProvider and
            // Dms_fileConvertionReportDetailDataProvider are three distinct types with their own
            // fields; the spelling of each property name follows its own type name.
            get => this._dms_fileConvertion_ReportTypeDataProvider;
        }

        public MySqlDms_fileConvertion_ReportDataProvider Dms_fileConvertion_ReportDataProvider
        {
            get => this._dms_fileConvertion_ReportDataProvider;
        }

        public MySqlDms_fileConvertionReportDetailDataProvider Dms_fileConvertionReportDetailDataProvider
        {
            get => this._dms_fileConvertionReportDetailDataProvider;
        }

        public MySqlDmsShareToMeDataProvider Dms_shareToMeDataProvider
        {
            // The property is named Dms_shareToMeDataProvider while its type is
            // MySqlDmsShareToMeDataProvider, so callers must use the property spelling with the
            // underscore, not the type spelling.
            get => this._dms_shareToMeDataProvider;
        }

        public MySqlDmsInviteRegisterDataProvider Dms_InviteRegisterDataProvider
        {
            // The invite-register provider and the invite-register member provider just below are
            // separate getters over separate fields, so each must be set on its own.
            get => this._dms_inviteRegisterDataProvider;
        }

        public MySqlDmsInviteRegisterMemberDataProvider Dms_InviteRegisterMemberDataProvider
        {
            get => this._dms_inviteRegisterMemberDataProvider;
        }

        public MySqlDmsMenuConfigDataProvider DmsMenuConfigDataProvider
        {
            get => _dmsMenuConfigDataProvider;
        }

        public MySqlDmsModuleMenuDataProvider DmsModuleMenuDataProvider
        {
            get => _dmsModuleMenuDataProvider;
        }

        public MySqlWeChatAssociatedDataProvider WeChatAssociatedDataProvider
        {
            get => _weChatAssociatedDataProvider;
        }

        /// <summary>
        /// 报表模块
        /// </summary>
        public MySqlDmsReportListDataProvider DmsReportListDataProvider
        {
            // The summary above is the only text on this member; the getter itself, like the
            // others, just returns the field.
            get => _dmsReportListDataProvider;
        }

        public MySqlDms_CloudfileDataProvider Dms_CloudfileDataProvider
        {
            get => _dms_CloudfileDataProvider;
        }

        public MySqlMobileTerminalUpgradeDataProvider MobileTerminalUpgradeDataProvider
        {
            // This is the last property in the region whose type carries the MySql prefix before
            // the two TABLE_ typed members that follow.
            get => _mobileTerminalUpgradeDataProvider;
        }

        public TABLE_dms_moduleMenu TABLE_dms_moduleMenu
        {
            // This member sits in the provider region though its type is a TABLE_ type, so both
            // regions must be searched to find every table-typed property; its name equals its
            // type name, which C# allows.
            get => _TABLE_dms_moduleMenu;
        }

        public TABLE_acl_folderOfUser TABLE_acl_folderOfUser
        {
            // Where a member and its type share a name, as here, C# binds
            // TABLE_acl_folderOfUser.Member to the instance property when Member is an instance
            // member and to the type when it is static, so both uses work inside this class.
            get => _TABLE_acl_folderOfUser;
        }

        public MySqlUiMainNavigateDataProvider UiMainNavigateDataProvider
        {
            // Returns its field like the other getters and closes the provider region; the region
            // directives around it affect only editor folding, not the compiled type.
            get => _uiMainNavigateDataProvider;
        }

        #endregion

        #region TABLE数据层
        /// <summary>
        /// 系统通知信息
        /// </summary>
        public TABLE_dms_announcement TABLE_dms_announcement
        {
            // Every property in this region is named exactly like its type, so
            // TABLE_dms_announcement in an expression here can mean either the property or the
            // type, decided by whether the accessed member is instance or static.
            get { return _TABLE_dms_announcement; }
        }

        /// <summary>
        /// 注释表数据
        /// </summary>
        public TABLE_dms_Annotation TABLE_dms_Annotation
        {
            // Like the others in this region, the getter returns its field with no setter, so
            // table objects can be swapped only inside DataProviderManager.
            get { return _TABLE_dms_Annotation; }
        }

        public TABLE_dms_AnnotationComment TABLE_dms_AnnotationComment
        {
            get { return _TABLE_dms_AnnotationComment; }
        }

        public TABLE_dms_archiveExec TABLE_dms_archiveExec
        {
            get { return _TABLE_dms_archiveExec; }
        }

        public TABLE_dms_archiveStrategy TABLE_dms_archiveStrategy
        {
            get { return _TABLE_dms_archiveStrategy; }
        }

        public TABLE_dms_associationCondition TABLE_dms_associationCondition
        {
            get { return _TABLE_dms_associationCondition; }
        }

        public TABLE_dms_associationRule TABLE_dms_associationRule
        {
            get { return _TABLE_dms_associationRule; }
        }

        public TABLE_dms_attachPdfTask TABLE_dms_attachPdfTask
        {
            // Each getter is a single field read, so calling it in a loop costs no more than
            // reading the field directly and needs no caching by the caller.
            get { return _TABLE_dms_attachPdfTask; }
        }

        public TABLE_dms_canalyzerstate TABLE_dms_canalyzerstate
        {
            get { return _TABLE_dms_canalyzerstate; }
        }

        public TABLE_dms_codeGenRules TABLE_dms_codeGenRules
        {
            get { return _TABLE_dms_codeGenRules; }
        }

        public TABLE_dms_curFileContentIndex TABLE_dms_curFileContentIndex
        {
            get { return _TABLE_dms_curFileContentIndex; }
        }

        public TABLE_dms_curFileIndex TABLE_dms_curFileIndex
        {
            get { return _TABLE_dms_curFileIndex; }
        }

        public TABLE_dms_custEvent TABLE_dms_custEvent
        {
            get { return _TABLE_dms_custEvent; }
        }

        public TABLE_dms_encyclic TABLE_dms_encyclic
        {
            get { return _TABLE_dms_encyclic; }
        }

        public TABLE_dms_encyclicExecute TABLE_dms_encyclicExecute
        {
            get { return _TABLE_dms_encyclicExecute; }
        }

        public TABLE_dms_encyclicFile TABLE_dms_encyclicFile
        {
            get { return _TABLE_dms_encyclicFile; }
        }

        public TABLE_dms_encyclicMember TABLE_dms_encyclicMember
        {
            get { return _TABLE_dms_encyclicMember; }
        }

        public TABLE_dms_encyclicReply TABLE_dms_encyclicReply
        {
            get { return _TABLE_dms_encyclicReply; }
        }

        public TABLE_dms_fileConvert TABLE_dms_fileConvert
        {
            get { return _TABLE_dms_fileConvert; }
        }

        public TABLE_dms_file TABLE_dms_file
        {
            // Returns the table object for TABLE_dms_file; callers that reach it through this
            // manager share the one instance held in the field.
            get { return _TABLE_dms_file; }
        }

        public TABLE_dms_fileApproveUser TABLE_dms_fileApproveUser
        {
            get { return _TABLE_dms_fileApproveUser; }
        }

        public TABLE_dms_fileAssociationRule TABLE_dms_fileAssociationRule
        {
            get { return _TABLE_dms_fileAssociationRule; }
        }

        public TABLE_dms_fileComment TABLE_dms_fileComment
        {
            get { return _TABLE_dms_fileComment; }
        }

        public TABLE_dms_fileContentIndex TABLE_dms_fileContentIndex
        {
            get { return _TABLE_dms_fileContentIndex; }
        }

        public TABLE_dms_fileConvError TABLE_dms_fileConvError
        {
            get { return _TABLE_dms_fileConvError; }
        }

        public TABLE_dms_fileDeleted TABLE_dms_fileDeleted
        {
            // TABLE_dms_fileDeleted and TABLE_dms_fileDeleted's folder counterpart
            // TABLE_dms_folderDeleted are separate properties, so changing one field does not
            // affect the other.
            get { return _TABLE_dms_fileDeleted; }
        }

        public TABLE_dms_fileEigenvalue TABLE_dms_fileEigenvalue
        {
            get { return _TABLE_dms_fileEigenvalue; }
        }

        public TABLE_dms_fileGrade TABLE_dms_fileGrade
        {
            get { return _TABLE_dms_fileGrade; }
        }

        public TABLE_dms_fileGroupPermission TABLE_dms_fileGroupPermission
        {
            get { return _TABLE_dms_fileGroupPermission; }
        }

        public TABLE_dms_fileIndex TABLE_dms_fileIndex
        {
            get { return _TABLE_dms_fileIndex; }
        }

        public TABLE_dms_fileMail TABLE_dms_fileMail
        {
            get { return _TABLE_dms_fileMail; }
        }

        public TABLE_dms_fileMailAttachment TABLE_dms_fileMailAttachment
        {
            get { return _TABLE_dms_fileMailAttachment; }
        }

        public TABLE_dms_fileNotify TABLE_dms_fileNotify
        {
            get { return _TABLE_dms_fileNotify; }
        }

        public TABLE_dms_fileNotifyMember TABLE_dms_fileNotifyMember
        {
            get { return _TABLE_dms_fileNotifyMember; }
        }

        public TABLE_dms_searchLabel TABLE_dms_searchLabel
        {
            // TABLE_dms_searchLabel sits among the dms_file entries; order in the region carries
            // no meaning, so it can be moved without any effect.
            get { return _TABLE_dms_searchLabel; }
        }

        public TABLE_dms_filePermTemplate TABLE_dms_filePermTemplate
        {
            get { return _TABLE_dms_filePermTemplate; }
        }

        public TABLE_dms_filePublish TABLE_dms_filePublish
        {
            get { return _TABLE_dms_filePublish; }
        }

        public TABLE_dms_filePublishFileList TABLE_dms_filePublishFileList
        {
            get { return _TABLE_dms_filePublishFileList; }
        }

        public TABLE_dms_fileRelationRule TABLE_dms_fileRelationRule
        {
            get { return _TABLE_dms_fileRelationRule; }
        }

        public TABLE_dms_fileSubscription TABLE_dms_fileSubscription
        {
            get { return _TABLE_dms_fileSubscription; }
        }

        public TABLE_dms_usertags TABLE_dms_usertags
        {
            // TABLE_dms_usertags is another entry placed among the dms_file tables; placement
            // changes nothing at compile time or run time.
            get { return _TABLE_dms_usertags; }
        }

        public TABLE_dms_fileSubscriptionMember TABLE_dms_fileSubscriptionMember
        {
            get { return _TABLE_dms_fileSubscriptionMember; }
        }

        public TABLE_dms_fileTag TABLE_dms_fileTag
        {
            get { return _TABLE_dms_fileTag; }
        }

        public TABLE_dms_fileTemplate TABLE_dms_fileTemplate
        {
            get { return _TABLE_dms_fileTemplate; }
        }

        public TABLE_dms_fileType TABLE_dms_fileType
        {
            get { return _TABLE_dms_fileType; }
        }

        public TABLE_dms_fileUserPermission TABLE_dms_fileUserPermission
        {
            get { return _TABLE_dms_fileUserPermission; }
        }

        public TABLE_dms_fileVer TABLE_dms_fileVer
        {
            // TABLE_dms_fileVer and TABLE_dms_fileVerFeatures just below return separate fields,
            // so a caller needing both must read both properties.
            get { return _TABLE_dms_fileVer; }
        }

        public TABLE_dms_fileVerFeatures TABLE_dms_fileVerFeatures
        {
            get { return _TABLE_dms_fileVerFeatures; }
        }

        public TABLE_dms_folder TABLE_dms_folder
        {
            // TABLE_dms_folder starts the run of folder-named tables; like every getter here it
            // performs no lookup and does not verify that the field is set.
            get { return _TABLE_dms_folder; }
        }

        public TABLE_dms_folderAnalyzer TABLE_dms_folderAnalyzer
        {
            get { return _TABLE_dms_folderAnalyzer; }
        }

        public TABLE_dms_folderAssociationRule TABLE_dms_folderAssociationRule
        {
            get { return _TABLE_dms_folderAssociationRule; }
        }

        public TABLE_dms_folderCfg TABLE_dms_folderCfg
        {
            get { return _TABLE_dms_folderCfg; }
        }

        public TABLE_dms_folderComment TABLE_dms_folderComment
        {
            get { return _TABLE_dms_folderComment; }
        }

        public TABLE_dms_folderDeleted TABLE_dms_folderDeleted
        {
            get { return _TABLE_dms_folderDeleted; }
        }

        public TABLE_dms_folderGrade TABLE_dms_folderGrade
        {
            get { return _TABLE_dms_folderGrade; }
        }

        public TABLE_dms_folderGroupPermission TABLE_dms_folderGroupPermission
        {
            get { return _TABLE_dms_folderGroupPermission; }
        }

        public TABLE_dms_folderIndex TABLE_dms_folderIndex
        {
            get { return _TABLE_dms_folderIndex; }
        }

        public TABLE_dms_folderMailTemplate TABLE_dms_folderMailTemplate
        {
            get { return _TABLE_dms_folderMailTemplate; }
        }

        public TABLE_dms_folderMiniPublish TABLE_dms_folderMiniPublish
        {
            get { return _TABLE_dms_folderMiniPublish; }
        }

        public TABLE_dms_folderNotify TABLE_dms_folderNotify
        {
            get { return _TABLE_dms_folderNotify; }
        }

        public TABLE_dms_folderNotifyMember TABLE_dms_folderNotifyMember
        {
            get { return _TABLE_dms_folderNotifyMember; }
        }

        public TABLE_dms_folderPermTemplate TABLE_dms_folderPermTemplate
        {
            get { return _TABLE_dms_folderPermTemplate; }
        }

        public TABLE_dms_folderPublish TABLE_dms_folderPublish
        {
            get { return _TABLE_dms_folderPublish; }
        }

        public TABLE_dms_folderSubscription TABLE_dms_folderSubscription
        {
            get { return _TABLE_dms_folderSubscription; }
        }

        public TABLE_dms_folderSubscriptionMember TABLE_dms_folderSubscriptionMember
        {
            get { return _TABLE_dms_folderSubscriptionMember; }
        }

        public TABLE_dms_folderUserPermission TABLE_dms_folderUserPermission
        {
            get { return _TABLE_dms_folderUserPermission; }
        }

        public TABLE_dms_folderVer TABLE_dms_folderVer
        {
            // The getter does not copy or wrap the table object, so changes a caller makes to its
            // state are seen by every other caller reading this property.
            get { return _TABLE_dms_folderVer; }
        }

        public TABLE_dms_folderWatermark TABLE_dms_folderWatermark
        {
            get { return _TABLE_dms_folderWatermark; }
        }

        public TABLE_dms_frmRecord TABLE_dms_frmRecord
        {
            get { return _TABLE_dms_frmRecord; }
        }

        public TABLE_dms_frmRecordVer TABLE_dms_frmRecordVer
        {
            get { return _TABLE_dms_frmRecordVer; }
        }

        public TABLE_dms_iconType TABLE_dms_iconType
        {
            get { return _TABLE_dms_iconType; }
        }

        public TABLE_dms_instance TABLE_dms_instance
        {
            // A read before the field is given a value returns the field's default, since the
            // getter neither creates an instance nor throws.
            get { return _TABLE_dms_instance; }
        }

        public TABLE_dms_language TABLE_dms_language
        {
            get { return _TABLE_dms_language; }
        }

        public TABLE_dms_mailArchiveRule TABLE_dms_mailArchiveRule
        {
            get { return _TABLE_dms_mailArchiveRule; }
        }

        public TABLE_dms_mailArchiveServer TABLE_dms_mailArchiveServer
        {
            get { return _TABLE_dms_mailArchiveServer; }
        }

        public TABLE_dms_mapNode TABLE_dms_mapNode
        {
            get { return _TABLE_dms_mapNode; }
        }

        public TABLE_dms_mapNodeMember TABLE_dms_mapNodeMember
        {
            get { return _TABLE_dms_mapNodeMember; }
        }

        public TABLE_dms_message TABLE_dms_message
        {
            get { return _TABLE_dms_message; }
        }

        public TABLE_dms_messageInceptAttachList TABLE_dms_messageInceptAttachList
        {
            get { return _TABLE_dms_messageInceptAttachList; }
        }

        public TABLE_dms_messageInceptList TABLE_dms_messageInceptList
        {
            // TABLE_dms_messageInceptList and TABLE_dms_messageSendList further down are distinct
            // properties with distinct fields, each returned as is.
            get { return _TABLE_dms_messageInceptList; }
        }

        public TABLE_dms_messageSendAttachList TABLE_dms_messageSendAttachList
        {
            get { return _TABLE_dms_messageSendAttachList; }
        }

        public TABLE_dms_messageSendList TABLE_dms_messageSendList
        {
            get { return _TABLE_dms_messageSendList; }
        }

        public TABLE_dms_ocrRegion TABLE_dms_ocrRegion
        {
            get { return _TABLE_dms_ocrRegion; }
        }

        public TABLE_meta_middle TABLE_meta_middle
        {
            // TABLE_meta_middle is placed among the dms_ocr tables; as elsewhere, position in the
            // region has no effect.
            get { return _TABLE_meta_middle; }
        }

        public TABLE_dms_ocrResult TABLE_dms_ocrResult
        {
            get { return _TABLE_dms_ocrResult; }
        }

        public TABLE_dms_ocrStrategy TABLE_dms_ocrStrategy
        {
            get { return _TABLE_dms_ocrStrategy; }
        }

        public TABLE_dms_ocrTask TABLE_dms_ocrTask
        {
            // Last getter of the class part; adding another table means declaring a field of the
            // matching type and a get-only property returning it in the same way.
            get { return _TABLE_dms_ocrTask; }
        }

        #endregion
    }
}
