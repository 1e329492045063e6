using MySql.Data.MySqlClient;
namespace MelvoZa.Data.DataProviders
{
	public partial class DataProviderManager 
	{
		/// <summary>
		/// DmsUpdatedVersion Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDms_updatedVersionDataProvider Dms_updatedVersionDataProvider 
		{
			// Every property in this class hands back its backing field as it stands. There is no
			// lazy creation, locking or null check. A caller gets whatever the field holds at that
			// moment, including null if it was never assigned.
			get { return _dms_updatedVersionDataProvider; }
		}
		/// <summary>
		/// DmsInstallLog Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDms_installationLogDataProvider Dms_installationLogDataProvider 
		{
			get { return _dms_installationLogDataProvider; }
		}
		/// <summary>
		/// DmsUpdatedStrategy Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDms_upgradingStrategyDataProvider Dms_upgradingStrategyDataProvider 
		{
			get { return _dms_upgradingStrategyDataProvider; }
		}

		/// <summary>
		/// The TABLE_ properties return table-definition objects rather than gateways. Each is
		/// paired with the gateway of the same name, so renaming one side leaves the pair out of
		/// step.
		/// </summary>
		public MelvoZa.Data.DataTables.TABLE_dms_updatedVersion TABLE_dms_updatedVersion
		{
			get { return _TABLE_dms_updatedVersion; }
		}

		public MelvoZa.Data.DataTables.TABLE_dms_installationLog TABLE_dms_installationLog
		{
			get { return _TABLE_dms_installationLog; }
		}
		public MelvoZa.Data.DataTables.TABLE_dms_upgradingStrategy TABLE_dms_upgradingStrategy
		{
			get { return _TABLE_dms_upgradingStrategy; }
		}
		#region 添加的一直人专用客户端的表 
		/// <summary>
		/// The two members in this region come from the _jc namespace, not from MySqlDataProviders.
		/// Moving them into the main namespace changes their full type names for every caller.
		/// </summary>
		public MelvoZa.Data.DataTables.TABLE_org_devicestrategy TABLE_org_devicestrategy
		{
			get { return _TABLE_org_devicestrategy; }
		}
		/// <summary>
		/// DeviceStrategy Data Provider
		/// </summary>
		public MelvoZa.Data._jc.MySqlDataProviders.Organization.DeviceStartegyDataProvider DeviceStartegyDataProvider 
		{
			get { return _deviceStartegyDataProvider; }
		}
		

		public MelvoZa.Data.DataTables.TABLE_org_inWriterPermissionSetting TABLE_org_inWriterPermissionSetting
		{
			get { return _TABLE_org_inWriterPermissionSetting; }
		}
		/// <summary>
		/// InWriterPermissionSetting Data Provider
		/// </summary>
		public MelvoZa.Data._jc.MySqlDataProviders.Organization.InWriterPermissionSettingDataProvider InWriterPermissionSettingDataProvider 
		{
			get { return _inWriterPermissionSettingDataProvider; }
		}

		#endregion
		/// <summary>
		/// DmsRegionSyncConfig Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionSyncConfigDataProvider DmsRegionSyncConfigDataProvider 
		{
			get { return _dmsRegionSyncConfigDataProvider; }
		}

		/// <summary>
		/// The infobar module and entity gateways use the different stems "infobar" and "inforbar".
		/// Both spellings are part of the public member names as they stand.
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlUi_infobarmoduleDataProvider Ui_infobarmoduleDataProvider 
		{
			get { return _ui_infobarmoduleDataProvider; }
		}
		/// <summary>
		/// Its type, property and field all carry the "inforbar" spelling. A rename has to change
		/// all three together.
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlUi_inforbarentityDataProvider Ui_inforbarentityDataProvider 
		{
			get { return _ui_inforbarentityDataProvider; }
		}

		
		public MelvoZa.Data.DataTables.TABLE_ui_infobarmodule TABLE_ui_infobarmodule
		{
			get { return _TABLE_ui_infobarmodule; }
		}
		public MelvoZa.Data.DataTables.TABLE_ui_inforbarentity TABLE_ui_inforbarentity
		{
			get { return _TABLE_ui_inforbarentity; }
		}
		
		/// <summary>
		/// DMS_INVITATION_REGISTER_MEMBER Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsInviteRegisterMemberDataProvider DmsInviteRegisterMemberDataProvider
		{
			// This backing field begins with a capital letter, unlike most fields in this class.
			// Search for the exact name when tracing it.
			get { return _DmsInviteRegisterMemberDataProvider; }
		}
		/// <summary>
		/// DMS_INVITATION_REGISTER Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsInviteRegisterDataProvider DmsInviteRegisterDataProvider
		{
			get { return _DmsInviteRegisterDataProvider; }
		}
		
		/// <summary>
		/// DmsCommon Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlCommonDataProvider CommonDataProvider 
		{
			// The property name drops the Dms prefix that the summary uses. The property name is
			// what callers bind to.
			get { return _commonDataProvider; }
		}
		/// <summary>
		/// AclFolderOfUser Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlAclFolderOfUserDataProvider AclFolderOfUserDataProvider 
		{
			get { return _aclFolderOfUserDataProvider; }
		}
		/// <summary>
		/// DmsUserTags Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsUsertagsDataProvider DmsUserTagsDataProvider
		{
			get { return _dmsUserTagsDataProvider; }
		}
		/// <summary>
		/// DmsAnnouncement Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsAnnouncementDataProvider DmsAnnouncementDataProvider 
		{
			get { return _dmsAnnouncementDataProvider; }
		}
		/// <summary>,
		/// DmsAnnotation Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsAnnotationDataProvider DmsAnnotationDataProvider 
		{
			get { return _dmsAnnotationDataProvider; }
		}
		/// <summary>
		/// DmsAnnotationComment Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsAnnotationCommentDataProvider DmsAnnotationCommentDataProvider 
		{
			get { return _dmsAnnotationCommentDataProvider; }
		}

		/// <summary>
		/// DmsArchiveTask Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsArchiveExecDataProvider DmsArchiveExecDataProvider 
		{
			get { return _dmsArchiveExecDataProvider; }
		}
		/// <summary>
		/// DmsArchiveStrategy Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsArchiveStrategyDataProvider DmsArchiveStrategyDataProvider 
		{
			get { return _dmsArchiveStrategyDataProvider; }
		}
		/// <summary>
		/// DmsAssociationCondition Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsAssociationConditionDataProvider DmsAssociationConditionDataProvider 
		{
			get { return _dmsAssociationConditionDataProvider; }
		}
		/// <summary>
		/// DmsAssociationRule Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsAssociationRuleDataProvider DmsAssociationRuleDataProvider 
		{
			get { return _dmsAssociationRuleDataProvider; }
		}
		/// <summary>
		/// DmsAttachPdfTask Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsAttachPdfTaskDataProvider DmsAttachPdfTaskDataProvider 
		{
			get { return _dmsAttachPdfTaskDataProvider; }
		}
		/// <summary>
		/// Log_Manager_OptDesc Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlLogManagerOptDescDataProvider LogManagerOptDescDataProvider 
		{
			get { return _logManagerOptDescDataProvider; }
		}
		/// <summary>
		/// DmsCanalyzerstat Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsCanalyzerstateDataProvider DmsCanalyzerstateDataProvider 
		{
			get { return _dmsCanalyzerstateDataProvider; }
		}
		/// <summary>
		/// DmsCodegenRules Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsCodeGenRulesDataProvider DmsCodeGenRulesDataProvider 
		{
			get { return _dmsCodeGenRulesDataProvider; }
		}
		/// <summary>
		/// DmsCurFileContentIndex Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsCurFileContentIndexDataProvider DmsCurFileContentIndexDataProvider 
		{
			get { return _dmsCurFileContentIndexDataProvider; }
		}
		/// <summary>
		/// DmsCurFileIndex Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsCurFileIndexDataProvider DmsCurFileIndexDataProvider 
		{
			get { return _dmsCurFileIndexDataProvider; }
		}
		/// <summary>
		/// DmsCustEvent Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsCustEventDataProvider DmsCustEventDataProvider 
		{
			get { return _dmsCustEventDataProvider; }
		}
		/// <summary>
		/// DmsDftDocView Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsDftDocViewDataProvider DmsDftDocViewDataProvider 
		{
			get { return _dmsDftDocViewDataProvider; }
		}
		/// <summary>
		/// DmsDocView Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsDocViewDataProvider DmsDocViewDataProvider 
		{
			get { return _dmsDocViewDataProvider; }
		}
		/// <summary>
		/// DmsDocViewMode Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsDocViewModeDataProvider DmsDocViewModeDataProvider 
		{
			get { return _dmsDocViewModeDataProvider; }
		}
		/// <summary>
		/// DmsEmailSendList Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsEmailSendListDataProvider DmsEmailSendListDataProvider 
		{
			get { return _dmsEmailSendListDataProvider; }
		}
		/// <summary>
		/// DmsEncyclic Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsEncyclicDataProvider DmsEncyclicDataProvider 
		{
			get { return _dmsEncyclicDataProvider; }
		}
		/// <summary>
		/// DmsEncyclicExecute Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsEncyclicExecuteDataProvider DmsEncyclicExecuteDataProvider 
		{
			get { return _dmsEncyclicExecuteDataProvider; }
		}
		/// <summary>
		/// DmsEncyclicFile Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsEncyclicFileDataProvider DmsEncyclicFileDataProvider 
		{
			get { return _dmsEncyclicFileDataProvider; }
		}
		/// <summary>
		/// DmsEncyclicMember Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsEncyclicMemberDataProvider DmsEncyclicMemberDataProvider 
		{
			get { return _dmsEncyclicMemberDataProvider; }
		}
		/// <summary>
		/// DmsEncyclicReply Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsEncyclicReplyDataProvider DmsEncyclicReplyDataProvider 
		{
			get { return _dmsEncyclicReplyDataProvider; }
		}
		/// <summary>
		/// DmsFile Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileDataProvider DmsFileDataProvider 
		{
			get { return _dmsFileDataProvider; }
		}
		/// <summary>
		/// DmsFileApprovaluser Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileApproveUserDataProvider DmsFileApproveUserDataProvider 
		{
			get { return _dmsFileApproveUserDataProvider; }
		}
		/// <summary>
		/// DmsFileAssociationrule Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileAssociationRuleDataProvider DmsFileAssociationRuleDataProvider 
		{
			get { return _dmsFileAssociationRuleDataProvider; }
		}
		/// <summary>
		/// DmsFileAttach Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileAttachDataProvider DmsFileAttachDataProvider 
		{
			get { return _dmsFileAttachDataProvider; }
		}
		/// <summary>
		/// DmsFileAttachType Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileAttachTypeDataProvider DmsFileAttachTypeDataProvider 
		{
			get { return _dmsFileAttachTypeDataProvider; }
		}
		/// <summary>
		/// DmsFileComment Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileCommentDataProvider DmsFileCommentDataProvider 
		{
			get { return _dmsFileCommentDataProvider; }
		}
		/// <summary>
		/// DmsFileContentIndex Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileContentIndexDataProvider DmsFileContentIndexDataProvider 
		{
			get { return _dmsFileContentIndexDataProvider; }
		}
		/// <summary>
		/// DmsFileConversion Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileConversionDataProvider DmsFileConversionDataProvider 
		{
			get { return _dmsFileConversionDataProvider; }
		}

		/// <summary>
		/// DmsFileConversionCore Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileConversionCoreDataProvider DmsFileConversionCoreDataProvider 
		{
			get { return _dmsFileConversionCoreDataProvider; }
		}
		/// <summary>
		/// DmsFileConversionCoreItem Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileConversionCoreItemsDataProvider DmsFileConversionCoreItemsDataProvider 
		{
			get { return _dmsFileConversionCoreItemsDataProvider; }
		}

		public IDmsFileConvertDataProvider DmsFileConvertDataProvider 
		{
			// This is the only gateway exposed through an interface rather than a concrete MySQL
			// class, so callers cannot depend on MySQL-specific members here, and any class
			// implementing that interface can be stored in the backing field.
			get { return _dmsFileConvertDataProvider; }
		}

		/// <summary>
		/// DmsFileDeleted Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileDeletedDataProvider DmsFileDeletedDataProvider 
		{
			get { return _dmsFileDeletedDataProvider; }
		}
		/// <summary>
		/// DmsFileEigenvalue Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileEigenvalueDataProvider DmsFileEigenvalueDataProvider 
		{
			get { return _dmsFileEigenvalueDataProvider; }
		}
		/// <summary>
		/// DmsFileGrade Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileGradeDataProvider DmsFileGradeDataProvider 
		{
			get { return _dmsFileGradeDataProvider; }
		}
		/// <summary>
		/// DmsFileGroupPermission Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileGroupPermissionDataProvider DmsFileGroupPermissionDataProvider 
		{
			get { return _dmsFileGroupPermissionDataProvider; }
		}
		/// <summary>
		/// DmsFileIndex Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileIndexDataProvider DmsFileIndexDataProvider 
		{
			get { return _dmsFileIndexDataProvider; }
		}
		/// <summary>
		/// DmsFileMail Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileMailDataProvider DmsFileMailDataProvider 
		{
			get { return _dmsFileMailDataProvider; }
		}
		/// <summary>
		/// DmsFileMailAttachment Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileMailAttachmentDataProvider DmsFileMailAttachmentDataProvider 
		{
			get { return _dmsFileMailAttachmentDataProvider; }
		}
		/// <summary>
		/// DmsFileNotify Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileNotifyDataProvider DmsFileNotifyDataProvider 
		{
			get { return _dmsFileNotifyDataProvider; }
		}
		/// <summary>
		/// DmsFileNotifyMember Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileNotifyMemberDataProvider DmsFileNotifyMemberDataProvider 
		{
			get { return _dmsFileNotifyMemberDataProvider; }
		}

		/// <summary>
		/// DmsFilePermtemplate Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFilePermTemplateDataProvider DmsFilePermTemplateDataProvider 
		{
			get { return _dmsFilePermTemplateDataProvider; }
		}
		/// <summary>
		/// DmsFilePublish Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFilePublishDataProvider DmsFilePublishDataProvider 
		{
			get { return _dmsFilePublishDataProvider; }
		}
		/// <summary>
		/// DmsFilePublishFileList Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFilePublishFileListDataProvider DmsFilePublishFileListDataProvider 
		{
			get { return _dmsFilePublishFileListDataProvider; }
		}
		/// <summary>
		/// DmsFileRelationRule Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileRelationRuleDataProvider DmsFileRelationRuleDataProvider 
		{
			get { return _dmsFileRelationRuleDataProvider; }
		}
		/// <summary>
		/// DmsFileSubscription Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileSubscriptionDataProvider DmsFileSubscriptionDataProvider 
		{
			get { return _dmsFileSubscriptionDataProvider; }
		}
		/// <summary>
		/// DmsFileSubscriptionMember Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileSubscriptionMemberDataProvider DmsFileSubscriptionMemberDataProvider 
		{
			get { return _dmsFileSubscriptionMemberDataProvider; }
		}
		/// <summary>
		/// DmsFileTag Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileTagDataProvider DmsFileTagDataProvider 
		{
			get { return _dmsFileTagDataProvider; }
		}
		/// <summary>
		/// DmsFileTemplate Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileTemplateDataProvider DmsFileTemplateDataProvider 
		{
			get { return _dmsFileTemplateDataProvider; }
		}
		/// <summary>
		/// DmsFileThumbnail Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileThumbnailDataProvider DmsFileThumbnailDataProvider 
		{
			get { return _dmsFileThumbnailDataProvider; }
		}
		/// <summary>
		/// DmsFileType Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileTypeDataProvider DmsFileTypeDataProvider 
		{
			get { return _dmsFileTypeDataProvider; }
		}
		/// <summary>
		/// DmsFileUserPermission Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileUserPermissionDataProvider DmsFileUserPermissionDataProvider 
		{
			get { return _dmsFileUserPermissionDataProvider; }
		}
		/// <summary>
		/// DmsFileVer Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileVerDataProvider DmsFileVerDataProvider 
		{
			get { return _dmsFileVerDataProvider; }
		}
		/// <summary>
		/// DmsFileVerFeatures Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFileVerFeaturesDataProvider DmsFileVerFeaturesDataProvider 
		{
			get { return _dmsFileVerFeaturesDataProvider; }
		}
		/// <summary>
		/// DmsFolder Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderDataProvider DmsFolderDataProvider 
		{
			get { return _dmsFolderDataProvider; }
		}
		/// <summary>
		/// DmsFolderAnalyzer Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderAnalyzerDataProvider DmsFolderAnalyzerDataProvider 
		{
			get { return _dmsFolderAnalyzerDataProvider; }
		}
		/// <summary>
		/// DmsFolderAssociationrule Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderAssociationRuleDataProvider DmsFolderAssociationRuleDataProvider 
		{
			get { return _dmsFolderAssociationRuleDataProvider; }
		}
		/// <summary>
		/// DmsFolderCfg Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderCfgDataProvider DmsFolderCfgDataProvider 
		{
			get { return _dmsFolderCfgDataProvider; }
		}
		/// <summary>
		/// DmsFolderComment Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderCommentDataProvider DmsFolderCommentDataProvider 
		{
			get { return _dmsFolderCommentDataProvider; }
		}
		/// <summary>
		/// DmsFolderDeleted Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderDeletedDataProvider DmsFolderDeletedDataProvider 
		{
			get { return _dmsFolderDeletedDataProvider; }
		}
		/// <summary>
		/// DmsFolderGrade Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderGradeDataProvider DmsFolderGradeDataProvider 
		{
			get { return _dmsFolderGradeDataProvider; }
		}
		/// <summary>
		/// DmsFolderGroupPermission Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderGroupPermissionDataProvider DmsFolderGroupPermissionDataProvider 
		{
			get { return _dmsFolderGroupPermissionDataProvider; }
		}
		/// <summary>
		/// DmsFolderIndex Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderIndexDataProvider DmsFolderIndexDataProvider 
		{
			get { return _dmsFolderIndexDataProvider; }
		}

		/// <summary>
		/// DmsFolderMailtemplate Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderMailTemplateDataProvider DmsFolderMailTemplateDataProvider 
		{
			get { return _dmsFolderMailTemplateDataProvider; }
		}
		/// <summary>
		/// DmsFolderMiniPublish Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderMiniPublishDataProvider DmsFolderMiniPublishDataProvider 
		{
			get { return _dmsFolderMiniPublishDataProvider; }
		}
		/// <summary>
		/// DmsFolderNotify Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderNotifyDataProvider DmsFolderNotifyDataProvider 
		{
			get { return _dmsFolderNotifyDataProvider; }
		}
		/// <summary>
		/// DmsFolderNotifyMember Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderNotifyMemberDataProvider DmsFolderNotifyMemberDataProvider 
		{
			get { return _dmsFolderNotifyMemberDataProvider; }
		}
		/// <summary>
		/// DmsFolderPermtemplate Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderPermTemplateDataProvider DmsFolderPermTemplateDataProvider 
		{
			get { return _dmsFolderPermTemplateDataProvider; }
		}
		/// <summary>
		/// DmsFolderPublish Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderPublishDataProvider DmsFolderPublishDataProvider 
		{
			get { return _dmsFolderPublishDataProvider; }
		}
		/// <summary>
		/// DmsFolderSubscription Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderSubscriptionDataProvider DmsFolderSubscriptionDataProvider 
		{
			get { return _dmsFolderSubscriptionDataProvider; }
		}
		/// <summary>
		/// DmsFolderSubscriptionMember Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderSubscriptionMemberDataProvider DmsFolderSubscriptionMemberDataProvider 
		{
			get { return _dmsFolderSubscriptionMemberDataProvider; }
		}
		/// <summary>
		/// DmsFolderUserPermission Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderUserPermissionDataProvider DmsFolderUserPermissionDataProvider 
		{
			get { return _dmsFolderUserPermissionDataProvider; }
		}
		/// <summary>
		/// DmsFolderWatermark Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFolderWatermarkDataProvider DmsFolderWatermarkDataProvider 
		{
			get { return _dmsFolderWatermarkDataProvider; }
		}
		/// <summary>
		/// DmsFrmRecord Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFrmRecordDataProvider DmsFrmRecordDataProvider 
		{
			get { return _dmsFrmRecordDataProvider; }
		}
		/// <summary>
		/// DmsFrmRecordVer Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsFrmRecordVerDataProvider DmsFrmRecordVerDataProvider 
		{
			get { return _dmsFrmRecordVerDataProvider; }
		}
		/// <summary>
		/// DmsIconType Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsIconTypeDataProvider DmsIconTypeDataProvider 
		{
			get { return _dmsIconTypeDataProvider; }
		}
		/// <summary>
		/// DmsInstance Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsInstanceDataProvider DmsInstanceDataProvider 
		{
			get { return _dmsInstanceDataProvider; }
		}
		/// <summary>
		/// DmsInstanceCfg Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsInstanceCfgDataProvider DmsInstanceCfgDataProvider 
		{
			get { return _dmsInstanceCfgDataProvider; }
		}
		/// <summary>
		/// DmsInstanceImage Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsInstanceImageDataProvider DmsInstanceImageDataProvider 
		{
			get { return _dmsInstanceImageDataProvider; }
		}
		/// <summary>
		/// DmsLanguage Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsLanguageDataProvider DmsLanguageDataProvider 
		{
			get { return _dmsLanguageDataProvider; }
		}
		/// <summary>
		/// DmsMailArchiveRule Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsMailArchiveRuleDataProvider DmsMailArchiveRuleDataProvider 
		{
			get { return _dmsMailArchiveRuleDataProvider; }
		}
		/// <summary>
		/// DmsMailArchiveServer Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsMailArchiveServerDataProvider DmsMailArchiveServerDataProvider 
		{
			get { return _dmsMailArchiveServerDataProvider; }
		}
		/// <summary>
		/// DmsSensitiveWord Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsSensitiveWordDataProvider DmsSensitiveWordDataProvider 
		{
			get { return _dmsSensitiveWordDataProvider; }
		}
		/// <summary>
		/// DmsMapNode Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsMapNodeDataProvider DmsMapNodeDataProvider 
		{
			get { return _dmsMapNodeDataProvider; }
		}
		/// <summary>
		/// DmsMapNodeMember Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsMapNodeMemberDataProvider DmsMapNodeMemberDataProvider 
		{
			get { return _dmsMapNodeMemberDataProvider; }
		}
		/// <summary>
		/// DmsSearchLabel Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsSearchLabelDataProvider DmsSearchLabelDataProvider 
		{
			get { return _dmsSearchLabelDataProvider; }
		}
		/// <summary>
		/// DmsMessage Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsMessageDataProvider DmsMessageDataProvider 
		{
			get { return _dmsMessageDataProvider; }
		}
		/// <summary>
		/// DmsMessageInceptAttachList Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsMessageInceptAttachListDataProvider DmsMessageInceptAttachListDataProvider 
		{
			get { return _dmsMessageInceptAttachListDataProvider; }
		}
		/// <summary>
		/// DmsMessageInceptList Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsMessageInceptListDataProvider DmsMessageInceptListDataProvider 
		{
			get { return _dmsMessageInceptListDataProvider; }
		}
		/// <summary>
		/// DmsMessageSendAttachList Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsMessageSendAttachListDataProvider DmsMessageSendAttachListDataProvider 
		{
			get { return _dmsMessageSendAttachListDataProvider; }
		}
		/// <summary>
		/// DmsMessageSendList Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsMessageSendListDataProvider DmsMessageSendListDataProvider 
		{
			get { return _dmsMessageSendListDataProvider; }
		}

		/// <summary>
		/// MetaMiddle Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlMetaMiddleDataProvider MetaMiddleDataProvider 
		{
			get { return _metaMiddleDataProvider; }
		}

 
		/// <summary>
		/// OCR策略 Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsOcrStrategyDataProvider DmsOcrStrategyDataProvider 
		{
			get { return _dmsOcrStrategyDataProvider; }
		}
		/// <summary>
		/// OCR类型 Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsOcrTypeDataProvider DmsOcrTypeDataProvider 
		{
			get { return _dmsOcrTypeDataProvider; }
		}
		/// <summary>
		/// OCR任务 Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsOcrTaskDataProvider DmsOcrTaskDataProvider 
		{
			get { return _dmsOcrTaskDataProvider; }
		}

		/// <summary>
		/// DmsOutDispenseFile Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsOutDispenseFileDataProvider DmsOutDispenseFileDataProvider 
		{
			get { return _dmsOutDispenseFileDataProvider; }
		}
		/// <summary>
		/// DmsOutDispenseFileProcess Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsOutDispenseFileProcessDataProvider DmsOutDispenseFileProcessDataProvider 
		{
			get { return _dmsOutDispenseFileProcessDataProvider; }
		}
		/// <summary>
		/// DmsOutDispenseFileUser Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsOutDispenseFileUserDataProvider DmsOutDispenseFileUserDataProvider 
		{
			get { return _dmsOutDispenseFileUserDataProvider; }
		}
		/// <summary>
		/// DmsPermCate Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsPermCateDataProvider DmsPermCateDataProvider 
		{
			get { return _dmsPermCateDataProvider; }
		}
		/// <summary>
		/// DmsPermission Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsPermissionDataProvider DmsPermissionDataProvider 
		{
			get { return _dmsPermissionDataProvider; }
		}
		/// <summary>
		/// DmsPermissionApply Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsPermissionApplyDataProvider DmsPermissionApplyDataProvider 
		{
			get { return _dmsPermissionApplyDataProvider; }
		}
		/// <summary>
		/// DmsPermissionStrategy Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsPermissionStrategyDataProvider DmsPermissionStrategyDataProvider 
		{
			get { return _dmsPermissionStrategyDataProvider; }
		}
		/// <summary>
		/// DmsPermTemplate Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsPermTemplateDataProvider DmsPermTemplateDataProvider 
		{
			get { return _dmsPermTemplateDataProvider; }
		}
		/// <summary>
		/// DmsPermTemplatePerm Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsPermTemplatePermDataProvider DmsPermTemplatePermDataProvider 
		{
			get { return _dmsPermTemplatePermDataProvider; }
		}
		/// <summary>
		/// DmsPlan Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsPlanDataProvider DmsPlanDataProvider 
		{
			get { return _dmsPlanDataProvider; }
		}
		/// <summary>
		/// DmsPrintTask Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsPrintTaskDataProvider DmsPrintTaskDataProvider 
		{
			get { return _dmsPrintTaskDataProvider; }
		}
		/// <summary>
		/// DmsRegion Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsRegionDataProvider DmsRegionDataProvider 
		{
			get { return _dmsRegionDataProvider; }
		}
		
		/// <summary>
		/// DMS_RELATIONSHIP_FILE_TO_FILE Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsRelationshipFileToFileDataProvider DmsRelationshipFileToFileDataProvider 
		{
			get { return _dmsRelationshipFileToFileDataProvider; }
		}
		/// <summary>
		/// DMS_RELATIONSHIP_FILE_TO_FOLDER Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsRelationshipFileToFolderDataProvider DmsRelationshipFileToFolderDataProvider 
		{
			get { return _dmsRelationshipFileToFolderDataProvider; }
		}
		/// <summary>
		/// DmsSecCate Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsSecCateDataProvider DmsSecCateDataProvider 
		{
			get { return _dmsSecCateDataProvider; }
		}
		/// <summary>
		/// DmsSecEntry Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsSecEntryDataProvider DmsSecEntryDataProvider 
		{
			get { return _dmsSecEntryDataProvider; }
		}
		/// <summary>
		/// DmsSecMem Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsSecMemDataProvider DmsSecMemDataProvider 
		{
			get { return _dmsSecMemDataProvider; }
		}
		/// <summary>
		/// DmsSecPerm Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsSecPermDataProvider DmsSecPermDataProvider 
		{
			get { return _dmsSecPermDataProvider; }
		}
		/// <summary>
		/// DmsSecurityLevel Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsSecurityLevelDataProvider DmsSecurityLevelDataProvider 
		{
			get { return _dmsSecurityLevelDataProvider; }
		}
		/// <summary>
		/// DmsShare Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsShareDataProvider DmsShareDataProvider 
		{
			get { return _dmsShareDataProvider; }
		}
		/// <summary>
		/// DmsShareDoc Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsShareDocDataProvider DmsShareDocDataProvider 
		{
			get { return _dmsShareDocDataProvider; }
		}
		/// <summary>
		/// DmsShareMember Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsShareMemberDataProvider DmsShareMemberDataProvider 
		{
			get { return _dmsShareMemberDataProvider; }
		}
		/// <summary>
		/// DmsShortcut Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsShortcutDataProvider DmsShortcutDataProvider 
		{
			get { return _dmsShortcutDataProvider; }
		}
		/// <summary>
		/// DmsStorageArea Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsStorageAreaDataProvider DmsStorageAreaDataProvider 
		{
			get { return _dmsStorageAreaDataProvider; }
		}
		/// <summary>
		/// DmsStorageDirectory Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsStorageDirectoryDataProvider DmsStorageDirectoryDataProvider 
		{
			get { return _dmsStorageDirectoryDataProvider; }
		}
		/// <summary>
		/// DmsStorageServer Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsStorageServerDataProvider DmsStorageServerDataProvider 
		{
			get { return _dmsStorageServerDataProvider; }
		}
		/// <summary>
		/// DmsStringResource Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsStringResourceDataProvider DmsStringResourceDataProvider 
		{
			get { return _dmsStringResourceDataProvider; }
		}
		/// <summary>
		/// DmsSyncExec Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsSyncExecDataProvider DmsSyncExecDataProvider 
		{
			get { return _dmsSyncExecDataProvider; }
		}
		/// <summary>
		/// DmsSyncStrategy Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsSyncStrategyDataProvider DmsSyncStrategyDataProvider 
		{
			get { return _dmsSyncStrategyDataProvider; }
		}
		/// <summary>
		/// DMS_TABLE_IDENTITY Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsTableIdentityDataProvider DmsTableIdentityDataProvider 
		{
			get { return _dmsTableIdentityDataProvider; }
		}
		/// <summary>
		/// DmsTag Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsTagDataProvider DmsTagDataProvider 
		{
			get { return _dmsTagDataProvider; }
		}
		/// <summary>
		/// DmsTask Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsTaskDataProvider DmsTaskDataProvider 
		{
			get { return _dmsTaskDataProvider; }
		}
		/// <summary>
		/// DmsTemplate Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsTemplateDataProvider DmsTemplateDataProvider 
		{
			get { return _dmsTemplateDataProvider; }
		}
		/// <summary>
		/// DmsTheme Data Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsThemeDataProvider DmsThemeDataProvider 
		{
			get { return _dmsThemeDataProvider; }
		}
	
		/// <summary>
		/// 快捷菜单 data providers
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlUiQuicknavigationDataProvider UIQuickNavigationDataProvider 
		{
			get { return _uiQuickNavigationDataProvider; }
		}
		/// <summary>
		/// sub navigation data providers
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlUiSubnavigationDataProvider UiSubnavigationDataProvider
		{
			get { return _uiSubnavigationDataProvider; }
		}

		/// <summary>
		/// Terminal InfoBar 终端客户端信息条 Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlUi_InfoBarDataProvider Ui_InfoBarDataProvider
		{
			get { return _ui_InfoBarDataProvider; }
		}
		/// <summary>
		/// Terminal User Client 终端客户端信息表 Provider
		/// </summary>
		public MelvoZa.Data.MySqlDataProviders.MySqlDmsUserClientDataProvider DmsUserClientDataProvider
		{
			get { return _dmsUserClientDataProvider; }
		}

	}
}
