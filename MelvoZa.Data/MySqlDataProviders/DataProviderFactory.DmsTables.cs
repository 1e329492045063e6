/*
 * Builds the TABLE_ objects for the dms, file, log, meta, mw, oa, rpt, sec, ui and other tables,
 * together with further provider factories. Each table factory makes a new object per call, and
 * all but CreateDmsFileDataTable pass four space characters to the constructor, so a change to
 * that argument pattern has to be made method by method. The provider factories here hand this
 * factory to the new provider, as in the providers part. Several pairs of names build the same
 * type with the same arguments, so either name gives the same kind of object and both must change
 * together.
 */
using MelvoZa.Data.DataTables;


namespace MelvoZa.Data.MySqlDataProviders
{
    public partial class DataProviderFactory
    {

        /// <summary>
        /// 标注信息（关联文印）数据表。
        /// </summary>
        public TABLE_dms_Annotation CreateDmsAnnotationDataTable()
        {
            // Provider side: CreateDmsAnnotationDataProvider.
            return new TABLE_dms_Annotation(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 标注评论信息表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_AnnotationComment CreateDmsAnnotationCommentDataTable()
        {
            // Provider side: CreateDmsAnnotationCommentDataProvider.
            return new TABLE_dms_AnnotationComment(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 公告数据表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_announcement CreateDmsAnnouncementDataTable()
        {
            // Provider side: CreateDmsAnnouncementDataProvider.
            return new TABLE_dms_announcement(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// （自动归档）数据表。
        /// </summary>
        public TABLE_dms_archiveExec CreateDmsArchiveExecDataTable()
        {
            // Same summary as the strategy table below but a different type; provider side is
            // CreateDmsArchiveExecDataProvider.
            return new TABLE_dms_archiveExec(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// （自动归档）数据表。
        /// </summary>
        public TABLE_dms_archiveStrategy CreateDmsArchiveStrategyDataTable()
        {
            // Provider side: CreateDmsArchiveStrategyDataProvider.
            return new TABLE_dms_archiveStrategy(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件自动关联条件表。
        /// </summary>
        public TABLE_dms_associationCondition CreateDmsAssociationConditionDataTable()
        {
            // Provider side: CreateDmsAssociationConditionDataProvider.
            return new TABLE_dms_associationCondition(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件自动关联策略表。
        /// </summary>
        public TABLE_dms_associationRule CreateDmsAssociationRuleDataTable()
        {
            // The fileAssociationRule and fileRelationRule table methods carry this same summary
            // but build different types; provider side here is
            // CreateDmsAssociationRuleDataProvider.
            return new TABLE_dms_associationRule(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// pdf附件信息数据提供程序。
        /// </summary>
        public TABLE_dms_attachPdfTask CreateDmsAttachPdfTaskDataTable()
        {
            // Returns a table object although the summary names a provider; the provider comes
            // from CreateDmsAttachPdfTaskDataProvider.
            return new TABLE_dms_attachPdfTask(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// （分析器插件）内容索引表(dms_canalyzerstate)。
        /// </summary>
        public TABLE_dms_canalyzerstate CreateDmsCanalyzerstateDataTable()
        {
            // Provider side: CreateDmsCanalyzerstateDataProvider.
            return new TABLE_dms_canalyzerstate(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 编码生成规则表(dms_codeGenRules)。
        /// </summary>
        public TABLE_dms_codeGenRules CreateDmsCodeGenRulesDataTable()
        {
            // Provider side: CreateDmsCodeGenRulesDataProvider.
            return new TABLE_dms_codeGenRules(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 当前文件内容索引表(dms_curFileContentIndex)。
        /// </summary>
        public TABLE_dms_curFileContentIndex CreateDmsCurFileContentIndexDataTable()
        {
            // Provider side: CreateDmsCurFileContentIndexDataProvider.
            return new TABLE_dms_curFileContentIndex(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 当前文件索引表(dms_curFileIndex)。
        /// </summary>
        public TABLE_dms_curFileIndex CreateDmsCurFileIndexDataTable()
        {
            // Provider side: CreateDmsCurFileIndexDataProvider.
            return new TABLE_dms_curFileIndex(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// dms_custEventPO(dms_custEventPO)。
        /// </summary>
        public TABLE_dms_custEvent CreateDmsCustEventDataTable()
        {
            // Provider side: CreateDmsCustEventDataProvider.
            return new TABLE_dms_custEvent(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 解密文件表(dms_decryptFiles)ATableData。
        /// </summary>
        public TABLE_dms_decryptFiles CreateDmsDecryptFilesDataTable()
        {
            // Provider side: CreateDmsDecryptFilesDataProvider.
            return new TABLE_dms_decryptFiles(' ', ' ', ' ', ' ');
        }


        /// <summary>
        /// 知识参与人信息提供程序。
        /// </summary>
        /// <returns>知识参与人信息提供程序</returns>
        public TABLE_dms_encyclic CreateDmsEncyclicDataTable()
        {
            // Returns the table object despite the provider wording of its summary; the provider
            // comes from CreateDmsEncyclicDataProvider.
            return new TABLE_dms_encyclic(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// （知识库）参与学习人信息表(实例)数据库操作类
        /// </summary>
        public TABLE_dms_encyclicExecute CreateDmsEncyclicExecuteDataTable()
        {
            // Provider side: CreateDmsEncyclicExecuteDataProvider.
            return new TABLE_dms_encyclicExecute(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// （知识库）文件信息表实体类。
        /// </summary>
        public TABLE_dms_encyclicFile CreateDmsEncyclicFileDataTable()
        {
            // Provider side: CreateDmsEncyclicFileDataProvider.
            return new TABLE_dms_encyclicFile(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// （知识库）参与学习人关系表(实例)数据库操作类
        /// </summary>
        public TABLE_dms_encyclicMember CreateDmsEncyclicMemberDataTable()
        {
            // Provider side: CreateDmsEncyclicMemberDataProvider.
            return new TABLE_dms_encyclicMember(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// （知识库）文件参与人关系表(实例)数据库操作类
        /// </summary>
        public TABLE_dms_encyclicReply CreateDmsEncyclicReplyDataTable()
        {
            // Provider side: CreateDmsEncyclicReplyDataProvider.
            return new TABLE_dms_encyclicReply(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件数据表。
        /// </summary>
        public TABLE_dms_file CreateDmsFileDataTable()
        {
            // The only table factory here that calls the parameterless constructor instead of
            // passing four spaces, so a change to the shared argument pattern does not reach it;
            // the provider comes from CreateDmsFileDataProvider.
            return new TABLE_dms_file();
        }

        /// <summary>
        /// (当前用户未审批过)的文件数据表
        /// </summary>
        public TABLE_dms_fileApproveUser CreateDmsFileApproveUserDataTable()
        {
            // Provider side: CreateDmsFileApproveUserDataProvider.
            return new TABLE_dms_fileApproveUser(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件自动关联策略表。
        /// </summary>
        public TABLE_dms_fileAssociationRule CreateDmsFileAssociationRuleDataTable()
        {
            // Provider side: CreateDmsFileAssociationRuleDataProvider.
            return new TABLE_dms_fileAssociationRule(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 备份错误数据表。
        /// </summary>
        public TABLE_dms_fileBackupError CreateDmsFileBackupErrorDataTable()
        {
            // Provider side: CreateDmsFileBackupErrorDataProvider.
            return new TABLE_dms_fileBackupError(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件评论数据表。
        /// </summary>
        public TABLE_dms_fileComment CreateDmsFileCommentDataTable()
        {
            // Provider side: CreateDmsFileCommentDataProvider.
            return new TABLE_dms_fileComment(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件内容索引数据表。
        /// </summary>
        public TABLE_dms_fileContentIndex CreateDmsFileContentIndexDataTable()
        {
            // Provider side: CreateDmsFileContentIndexDataProvider.
            return new TABLE_dms_fileContentIndex(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 转换（水印等）配置数据表。
        /// </summary>
        /// <returns>转换（水印等）配置数据表。</returns>
        public TABLE_dms_fileConvertCfg CreateDms_fileConvertCfgDataTable()
        {
            // Configuration and conversion objects are separate types, built here and in the next
            // method with the same arguments; both method names carry an underscore after Dms.
            return new TABLE_dms_fileConvertCfg(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 转换（水印等）数据表。
        /// </summary>
        /// <returns>转换（水印等）数据表。</returns>
        public TABLE_dms_fileConvert CreateDms_fileConvertDataTable()
        {
            return new TABLE_dms_fileConvert(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件转换错误数据表。
        /// </summary>
        public TABLE_dms_fileConvError CreateDmsFileConvErrorDataTable()
        {
            return new TABLE_dms_fileConvError(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 删除文件数据表。
        /// </summary>
        public TABLE_dms_fileDeleted CreateDmsFileDeletedDataTable()
        {
            // Provider side: CreateDmsFileDeletedDataProvider.
            return new TABLE_dms_fileDeleted(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 特征值数据表。
        /// </summary>
        public TABLE_dms_fileEigenvalue CreateDmsFileEigenvalueDataTable()
        {
            // Provider side: CreateDmsFileEigenvalueDataProvider.
            return new TABLE_dms_fileEigenvalue(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 文件监控数据表。
        /// </summary>
        public TABLE_dms_fileGrade CreateDmsFileGradeDataTable()
        {
            // Provider side: CreateDmsFileGradeDataProvider.
            return new TABLE_dms_fileGrade(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件组权限数据表。
        /// </summary>
        public TABLE_dms_fileGroupPermission CreateDmsFileGroupPermissionDataTable()
        {
            // Provider side: CreateDmsFileGroupPermissionDataProvider.
            return new TABLE_dms_fileGroupPermission(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件索引数据表。
        /// </summary>
        public TABLE_dms_fileIndex CreateDmsFileIndexDataTable()
        {
            // Provider side: CreateDmsFileIndexDataProvider.
            return new TABLE_dms_fileIndex(' ', ' ', ' ', ' ');
        }

        /// <summary>            
        /// 邮件信息表  
        /// </summary> 
        /// <returns>邮件信息表</returns>
        public TABLE_dms_fileMail CreateDmsFileMailDataTable()
        {
            // Provider side: CreateDmsFileMailDataProvider.
            return new TABLE_dms_fileMail(' ', ' ', ' ', ' ');
        }
        /// <summary>            
        /// 邮件附件信息表  
        /// </summary> 
        /// <returns>邮件附件信息表</returns>
        public TABLE_dms_fileMailAttachment CreateDmsFileMailAttachmentDataTable()
        {
            // Provider side: CreateDmsFileMailAttachmentDataProvider.
            return new TABLE_dms_fileMailAttachment(' ', ' ', ' ', ' ');
        }
        

        /// <summary>
        /// 文件关注提醒方案数据表。
        /// </summary>
        public TABLE_dms_fileNotify CreateDmsFileNotifyDataTable()
        {
            // Provider side: CreateDmsFileNotifyDataProvider.
            return new TABLE_dms_fileNotify(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件关注提醒方案成员数据表。
        /// </summary>
        public TABLE_dms_fileNotifyMember CreateDmsFileNotifyMemberDataTable()
        {
            // Provider side: CreateDmsFileNotifyMemberDataProvider.
            return new TABLE_dms_fileNotifyMember(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件权限模版数据表。
        /// </summary>
        public TABLE_dms_filePermTemplate CreateDmsFilePermTemplateDataTable()
        {
            // Provider side: CreateDmsFilePermTemplateDataProvider.
            return new TABLE_dms_filePermTemplate(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件发布数据表。
        /// </summary>
        public TABLE_dms_filePublish CreateDmsFilePublishDataTable()
        {
            // Provider side: CreateDmsFilePublishDataProvider.
            return new TABLE_dms_filePublish(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// （文件引用关系）指定的文件列表数据表。
        /// </summary>
        public TABLE_dms_filePublishFileList CreateDmsFilePublishFileListDataTable()
        {
            // Provider side: CreateDmsFilePublishFileListDataProvider.
            return new TABLE_dms_filePublishFileList(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 文件清除日志数据表。
        /// </summary>
        public TABLE_dms_filePurge CreateDmsFilePurgeDataTable()
        {
            // Provider side: CreateDmsFilePurgeDataProvider.
            return new TABLE_dms_filePurge(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件自动关联策略表。
        /// </summary>
        public TABLE_dms_fileRelationRule CreateDmsFileRelationRuleDataTable()
        {
            // Provider side: CreateDmsFileRelationRuleDataProvider.
            return new TABLE_dms_fileRelationRule(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 订阅文件数据表。
        /// </summary>
        public TABLE_dms_fileSubscription CreateDmsFileSubscriptionDataTable()
        {
            // Provider side: CreateDmsFileSubscriptionDataProvider.
            return new TABLE_dms_fileSubscription(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 订阅文件推送人员数据表。
        /// </summary>
        public TABLE_dms_fileSubscriptionMember CreateDmsFileSubscriptionMemberDataTable()
        {
            // Provider side: CreateDmsFileSubscriptionMemberDataProvider.
            return new TABLE_dms_fileSubscriptionMember(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件同步数据表。
        /// </summary>
        public TABLE_dms_fileSync CreateDmsFileSyncDataTable()
        {
            // Provider side: CreateDmsFileSyncDataProvider.
            return new TABLE_dms_fileSync(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 文件标签数据表。
        /// </summary>
        public TABLE_dms_fileTag CreateDmsFileTagDataTable()
        {
            // Provider side: CreateDmsFileTagDataProvider.
            return new TABLE_dms_fileTag(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件模版数据表。
        /// </summary>
        public TABLE_dms_fileTemplate CreateDmsFileTemplateDataTable()
        {
            // Provider side: CreateDmsFileTemplateDataProvider.
            return new TABLE_dms_fileTemplate(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 文件类型数据表。
        /// </summary>
        public TABLE_dms_fileType CreateDmsFileTypeDataTable()
        {
            // Provider side: CreateDmsFileTypeDataProvider.
            return new TABLE_dms_fileType(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件联合同步数据表。
        /// </summary>
        public TABLE_dms_fileUnionSync CreateDmsFileUnionSyncDataTable()
        {
            // Provider side: CreateDmsFileUnionSyncDataProvider.
            return new TABLE_dms_fileUnionSync(' ', ' ', ' ', ' ');
        }
        
         /// <summary>
        /// 文件成员权限数据表。
        /// </summary>
        public TABLE_dms_fileUserPermission CreateDmsFileUserPermissionDataTable()
        {
            // Provider side: CreateDmsFileUserPermissionDataProvider.
            return new TABLE_dms_fileUserPermission(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件版本数据表。
        /// </summary>
        public TABLE_dms_fileVer CreateDmsFileVerDataTable()
        {
            // Provider side: CreateDmsFileVerDataProvider.
            return new TABLE_dms_fileVer(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件版本特征数据表。
        /// </summary>
        public TABLE_dms_fileVerFeatures CreateDmsFileVerFeaturesDataTable()
        {
            // Provider side: CreateDmsFileVerFeaturesDataProvider.
            return new TABLE_dms_fileVerFeatures(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件目录数据表。
        /// </summary>
        public TABLE_dms_folder CreateDmsFolderDataTable()
        {
            // Provider side: CreateDmsFolderDataProvider.
            return new TABLE_dms_folder(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹分析器数据表。
        /// </summary>
        public TABLE_dms_folderAnalyzer CreateDmsFolderAnalyzerDataTable()
        {
            // Provider side: CreateDmsFolderAnalyzerDataProvider.
            return new TABLE_dms_folderAnalyzer(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件夹自动关联规则信息。
        /// </summary>
        public TABLE_dms_folderAssociationRule CreateDmsFolderAssociationRuleDataTable()
        {
            // Provider side: CreateDmsFolderAssociationRuleDataProvider.
            return new TABLE_dms_folderAssociationRule(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹配置信息。
        /// 此表中的数据会关联到接收服务器上的文件夹（由库提供预置数据）
        /// </summary>
        public TABLE_dms_folderCfg CreateDmsFolderCfgDataTable()
        {
            // Provider side: CreateDmsFolderCfgDataProvider.
            return new TABLE_dms_folderCfg(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文夹评论数据表。
        /// </summary>
        public TABLE_dms_folderComment CreateDmsFolderCommentDataTable()
        {
            // Provider side: CreateDmsFolderCommentDataProvider.
            return new TABLE_dms_folderComment(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 删除文件夹数据表
        /// </summary>
        public TABLE_dms_folderDeleted CreateDmsFolderDeletedDataTable()
        {
            // Provider side: CreateDmsFolderDeletedDataProvider.
            return new TABLE_dms_folderDeleted(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹监控数据表。
        /// </summary>
        public TABLE_dms_folderGrade CreateDmsFolderGradeDataTable()
        {
            // Provider side: CreateDmsFolderGradeDataProvider.
            return new TABLE_dms_folderGrade(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹组权限数据表。
        /// </summary>
        public TABLE_dms_folderGroupPermission CreateDmsFolderGroupPermissionDataTable()
        {
            // Provider side: CreateDmsFolderGroupPermissionDataProvider.
            return new TABLE_dms_folderGroupPermission(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹索引数据表。
        /// </summary>
        public TABLE_dms_folderIndex CreateDmsFolderIndexDataTable()
        {
            // Provider side: CreateDmsFolderIndexDataProvider.
            return new TABLE_dms_folderIndex(' ', ' ', ' ', ' ');
        }
        /// <summary>            
        /// 保存在文件夹的邮件模板信息表 
        /// </summary> 
        /// <returns>保存在文件夹的邮件模板信息表</returns>
        public TABLE_dms_folderMailTemplate CreateDmsFolderMailTemplateDataTable()
        {
            // Provider side: CreateDmsFolderMailTemplateDataProvider.
            return new TABLE_dms_folderMailTemplate(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 微发布数据表。
        /// </summary>
        public TABLE_dms_folderMiniPublish CreateDmsFolderMiniPublishDataTable()
        {
            // Provider side: CreateDmsFolderMiniPublishDataProvider.
            return new TABLE_dms_folderMiniPublish(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹关注提醒方案数据表。
        /// </summary>
        public TABLE_dms_folderNotify CreateDmsFolderNotifyDataTable()
        {
            // Provider side: CreateDmsFolderNotifyDataProvider.
            return new TABLE_dms_folderNotify(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹关注提醒方案成员数据表。
        /// </summary>
        public TABLE_dms_folderNotifyMember CreateDmsFolderNotifyMemberDataTable()
        {
            // Provider side: CreateDmsFolderNotifyMemberDataProvider.
            return new TABLE_dms_folderNotifyMember(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹权限模版数据表。
        /// </summary>
        public TABLE_dms_folderPermTemplate CreateDmsFolderPermTemplateDataTable()
        {
            // Provider side: CreateDmsFolderPermTemplateDataProvider.
            return new TABLE_dms_folderPermTemplate(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹发布数据表。
        /// </summary>
        public TABLE_dms_folderPublish CreateDmsFolderPublishDataTable()
        {
            // Provider side: CreateDmsFolderPublishDataProvider.
            return new TABLE_dms_folderPublish(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 订阅文件夹数据表。
        /// </summary>
        public TABLE_dms_folderSubscription CreateDmsFolderSubscriptionDataTable()
        {
            // Provider side: CreateDmsFolderSubscriptionDataProvider.
            return new TABLE_dms_folderSubscription(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 订阅文件夹推送人员数据表。
        /// </summary>
        public TABLE_dms_folderSubscriptionMember CreateDmsFolderSubscriptionMemberDataTable()
        {
            // Provider side: CreateDmsFolderSubscriptionMemberDataProvider.
            return new TABLE_dms_folderSubscriptionMember(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹更新表。
        /// </summary>
        public TABLE_dms_folderUpdater CreateDmsFolderUpdaterDataTable()
        {
            // Provider side: CreateDmsFolderUpdaterDataProvider.
            return new TABLE_dms_folderUpdater(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹成员权限数据表。
        /// </summary>
        public TABLE_dms_folderUserPermission CreateDmsFolderUserPermissionDataTable()
        {
            // Provider side: CreateDmsFolderUserPermissionDataProvider.
            return new TABLE_dms_folderUserPermission(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件夹版本数据表。此表仅用于DMS内部。
        /// </summary>
        public TABLE_dms_folderVer CreateDmsFolderVerDataTable()
        {
            return new TABLE_dms_folderVer(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// EDms系统水印数据表。
        /// </summary>
        public TABLE_dms_folderWatermark CreateDmsFolderWatermarkDataTable()
        {
            // Provider side: CreateDmsFolderWatermarkDataProvider.
            return new TABLE_dms_folderWatermark(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 表单记录数据表。
        /// </summary>
        public TABLE_dms_frmRecord CreateDmsFrmRecordDataTable()
        {
            // Provider side: CreateDmsFrmRecordDataProvider.
            return new TABLE_dms_frmRecord(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 表单记录版本数据表。
        /// </summary>
        public TABLE_dms_frmRecordVer CreateDmsFrmRecordVerDataTable()
        {
            // Provider side: CreateDmsFrmRecordVerDataProvider.
            return new TABLE_dms_frmRecordVer(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 图标类型数据表。
        /// </summary>
        public TABLE_dms_iconType CreateDmsIconTypeDataTable()
        {
            // Provider side: CreateDmsIconTypeDataProvider; the naviconType table has its own pair
            // of methods at the end of this part.
            return new TABLE_dms_iconType(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 索引核心数据表。
        /// </summary>
        public TABLE_dms_indexcore CreateDmsIndexcoreDataTable()
        {
            // Provider side: CreateDmsIndexcoreDataProvider.
            return new TABLE_dms_indexcore(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 索引文件数据表。
        /// </summary>
        public TABLE_dms_indexfile CreateDmsIndexfileDataTable()
        {
            // Provider side: CreateDmsIndexfileDataProvider.
            return new TABLE_dms_indexfile(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 索引文件内容数据表。
        /// </summary>
        public TABLE_dms_indexfilecontent CreateDmsIndexfilecontentDataTable()
        {
            // Provider side: CreateDmsIndexfilecontentDataProvider.
            return new TABLE_dms_indexfilecontent(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 索引文件夹数据表。
        /// </summary>
        public TABLE_dms_indexfolder CreateDmsIndexfolderDataTable()
        {
            // Provider side: CreateDmsIndexfolderDataProvider.
            return new TABLE_dms_indexfolder(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 索引站点数据表。
        /// </summary>
        public TABLE_dms_indexsite CreateDmsIndexsiteDataTable()
        {
            // Provider side: CreateDmsIndexsiteDataProvider.
            return new TABLE_dms_indexsite(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 实例数据表。
        /// </summary>
        public TABLE_dms_instance CreateDmsInstanceDataTable()
        {
            // Provider side: CreateDmsInstanceDataProvider.
            return new TABLE_dms_instance(' ', ' ', ' ', ' ');
        }

        /// <summary>
        ///(dms_inviteRegister)数据提供程序。
        /// </summary>
        public TABLE_dms_inviteRegister CreateDms_InviteRegisterDataTable()
        {
            // Returns the table object despite the provider wording; both
            // CreateDmsInviteRegisterDataProvider and CreateDms_InviteRegisterDataProvider build
            // the matching provider type.
            return new TABLE_dms_inviteRegister(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// （邀请注册表中成员数据库操作类）数据提供程序。
        /// </summary>
        public TABLE_dms_inviteRegisterMember CreateDms_InviteRegisterMemberDataTable()
        {
            // Returns the table object; both CreateDmsInviteRegisterMemberDataProvider and
            // CreateDms_InviteRegisterMemberDataProvider build the matching provider type.
            return new TABLE_dms_inviteRegisterMember(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 对话语言消息实体
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_language CreateDmsLanguageDataTable()
        {
            // Provider side: CreateDmsLanguageDataProvider.
            return new TABLE_dms_language(' ', ' ', ' ', ' ');
        }


        /// <summary>
        /// 邮件档案规则实体类
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_mailArchiveRule CreateDmsMailArchiveRuleDataTable()
        {
            // Provider side: CreateDmsMailArchiveRuleDataProvider.
            return new TABLE_dms_mailArchiveRule(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 邮件档案服务检测表实体类
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_mailArchiveServer CreateDmsMailArchiveServerDataTable()
        {
            // Provider side: CreateDmsMailArchiveServerDataProvider.
            return new TABLE_dms_mailArchiveServer(' ', ' ', ' ', ' ');
        }


        /// <summary>
        /// 图节点数据表。
        /// </summary>
        public TABLE_dms_mapNode CreateDmsMapNodeDataTable()
        {
            // Provider side: CreateDmsMapNodeDataProvider.
            return new TABLE_dms_mapNode(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 图节点成员数据表。
        /// </summary>
        public TABLE_dms_mapNodeMember CreateDmsMapNodeMemberDataTable()
        {
            // Provider side: CreateDmsMapNodeMemberDataProvider.
            return new TABLE_dms_mapNodeMember(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 会话数据表。
        /// </summary>
        public TABLE_dms_message CreateDmsMessageDataTable()
        {
            // Provider side: CreateDmsMessageDataProvider.
            return new TABLE_dms_message(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 会话消息接收者附件关联表实体类。
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_messageInceptAttachList CreateDmsMessageInceptAttachListDataTable()
        {
            // Provider side: CreateDmsMessageInceptAttachListDataProvider.
            return new TABLE_dms_messageInceptAttachList(' ', ' ', ' ', ' ');
        }

        /// <summary>
        ///(dms_messageInceptList)数据表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_messageInceptList CreateDmsMessageInceptListDataTable()
        {
            // Provider side: CreateDmsMessageInceptListDataProvider.
            return new TABLE_dms_messageInceptList(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 会话消息发送附件关联表实体类。
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_messageSendAttachList CreateDmsMessageSendAttachListDataTable()
        {
            // Provider side: CreateDmsMessageSendAttachListDataProvider.
            return new TABLE_dms_messageSendAttachList(' ', ' ', ' ', ' ');
        }



        /// <summary>
        ///(dms_messageSendList)实体。
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_messageSendList CreateDmsMessageSendListDataTable()
        {
            // Provider side: CreateDmsMessageSendListDataProvider.
            return new TABLE_dms_messageSendList(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 模块菜单数据表。
        /// </summary>
        public TABLE_dms_moduleMenu CreateDmsModuleMenuDataTable()
        {
            // Provider side: CreateDmsModuleMenuDataProvider.
            return new TABLE_dms_moduleMenu(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 自定义标签数据表。
        /// </summary>
        public TABLE_dms_usertags CreateDmsUsertagsDataTable()
        {
            // Provider side is CreateDmsUserTagsDataProvider just below;
            // CreateDmsObjtagsDataProvider carries the same summary but builds a different type.
            return new TABLE_dms_usertags(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 产品配置数据表。
        /// </summary>
        public TABLE_dms_ProductConfig CreateDmsProductConfigDataTable()
        {
            // Provider side is CreateDmsProductConfigDataProvider in the jc part, which is
            // declared to return IDmsProductConfigDataProvider.
            return new TABLE_dms_ProductConfig(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 自定义标签数据提供程序。
        /// </summary>
        public MySqlDmsUsertagsDataProvider CreateDmsUserTagsDataProvider()
        {
            // Provider for the usertags table above; the method name capitalises Tags while the
            // type name MySqlDmsUsertagsDataProvider does not, which matters when searching.
            return new MySqlDmsUsertagsDataProvider(this);
        }

        /// <summary>
        /// OCR识别区域(dms_ocrRegion)信息表
        /// </summary>
        public TABLE_dms_ocrRegion CreateDmsOcrRegionDataTable()
        {
            return new TABLE_dms_ocrRegion(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// OCR识别结果(dms_ocrResult)信息表
        /// </summary>
        public TABLE_dms_ocrResult CreateDmsOcrResultDataTable()
        {
            return new TABLE_dms_ocrResult(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// OCR策略(dms_ocrStrategy)信息表
        /// </summary>
        public TABLE_dms_ocrStrategy CreateDmsOcrStrategyDataTable()
        {
            // Provider side: CreateDmsOcrStrategyDataProvider.
            return new TABLE_dms_ocrStrategy(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// OCR任务(dms_ocrTask)信息表
        /// </summary>
        public TABLE_dms_ocrTask CreateDmsOcrTaskDataTable()
        {
            // Provider side: CreateDmsOcrTaskDataProvider.
            return new TABLE_dms_ocrTask(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// OCR类型(dms_ocrType)信息表
        /// </summary>
        public TABLE_dms_ocrType CreateDmsOcrTypeDataTable()
        {
            // Provider side: CreateDmsOcrTypeDataProvider.
            return new TABLE_dms_ocrType(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 分发文件信息表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_outDispenseFile CreateDmsOutDispenseFileDataTable()
        {
            // Provider side: CreateDmsOutDispenseFileDataProvider.
            return new TABLE_dms_outDispenseFile(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// (分发文件)回执信息表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_outDispenseFileProcess CreateDmsOutDispenseFileProcessDataTable()
        {
            // Provider side: CreateDmsOutDispenseFileProcessDataProvider.
            return new TABLE_dms_outDispenseFileProcess(' ', ' ', ' ', ' ');
        }
       
        /// <summary>
        /// (分发文件)回执人信息表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_outDispenseFileUser CreateDmsOutDispenseFileUserDataTable()
        {
            // Provider side: CreateDmsOutDispenseFileUserDataProvider.
            return new TABLE_dms_outDispenseFileUser(' ', ' ', ' ', ' ');
        }
    

        /// <summary>
        /// （权限申请）文件权限申请实体类。
        /// </summary>
        /// <returns>返回权限申请实体类表。</returns>
        public TABLE_dms_permissionApply CreateDmsPermissionApplyDataTable()
        {
            // Provider side: CreateDmsPermissionApplyDataProvider.
            return new TABLE_dms_permissionApply(' ', ' ', ' ', ' ');
        }


        /// <summary>
        /// (权限策略)文件权限申请策略实体类。
        /// </summary>
        /// <returns>权限策略实体类。</returns>
        public TABLE_dms_permissionStrategy CreateDmsPermissionStrategyDataTable()
        {
            // Provider side: CreateDmsPermissionStrategyDataProvider.
            return new TABLE_dms_permissionStrategy(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 模板管理（文件或文件夹权限）实体类
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_permTemplate CreateDmsPermTemplateDataTable()
        {
            // Provider side: CreateDmsPermTemplateDataProvider.
            return new TABLE_dms_permTemplate(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 通过模板创建的文件或者文件夹的实体类数据表，（权限表）
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_permTemplatePerm CreateDmsPermTemplatePermDataTable()
        {
            // Provider side: CreateDmsPermTemplatePermDataProvider.
            return new TABLE_dms_permTemplatePerm(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 计划数据表。
        /// </summary>
        public TABLE_dms_plan CreateDmsPlanDataTable()
        {
            // Provider side: CreateDmsPlanDataProvider.
            return new TABLE_dms_plan(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 插件安装记录数据表。
        /// </summary>
        public TABLE_dms_pluginInstallLog CreateDmsPluginInstallLogDataTable()
        {
            // CreatedDmsPluginInstallLogDataTable further down passes the same arguments; the
            // provider comes from CreateDmsPluginInstallLogDataProvider.
            return new TABLE_dms_pluginInstallLog(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 打印任务数据表。
        /// </summary>
        public TABLE_dms_printTask CreateDmsPrintTaskDataTable()
        {
            // Provider side: CreateDmsPrintTaskDataProvider.
            return new TABLE_dms_printTask(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 路径断点续传数据表。
        /// </summary>
        public TABLE_dms_recentSavePath CreateDmsRecentSavePathDataTable()
        {
            // CreateDms_recentSavePathDataTable builds the same type with the same arguments; the
            // provider comes from CreateDms_recentSavePathDataProvider.
            return new TABLE_dms_recentSavePath(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 存储区域(dms_region)数据表。
        /// </summary>
        public TABLE_dms_region CreateDmsRegionDataTable()
        {
            // Provider side: CreateDmsRegionDataProvider.
            return new TABLE_dms_region(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件与文件关系表  
        /// </summary>
        /// <returns> 文件与文件关系表  </returns>
        public TABLE_dms_relationshipFileToFile CreateDmsRelationshipFileToFileDataTable()
        {
            // Provider side: CreateDmsRelationshipFileToFileDataProvider.
            return new TABLE_dms_relationshipFileToFile(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件夹与文件关系表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_relationshipFileToFolder CreateDmsRelationshipFileToFolderDataTable()
        {
            // Provider side: CreateDmsRelationshipFileToFolderDataProvider.
            return new TABLE_dms_relationshipFileToFolder(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 搜索词数据表
        /// </summary>
        public TABLE_dms_searchLabel CreateDmsSearchLabelDataTable()
        {
            // Provider side: CreateDmsSearchLabelDataProvider.
            return new TABLE_dms_searchLabel(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 保密（含权限）分类数据表。
        /// </summary>
        public TABLE_dms_secCate CreateDmsSecCateDataTable()
        {
            // Provider side: CreateDmsSecCateDataProvider.
            return new TABLE_dms_secCate(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 保密（含权限）入口数据表。
        /// </summary>
        public TABLE_dms_secEntry CreateDmsSecEntryDataTable()
        {
            // Provider side: CreateDmsSecEntryDataProvider.
            return new TABLE_dms_secEntry(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 保密（含权限）成员数据表。
        /// </summary>
        public TABLE_dms_secMem CreateDmsSecMemDataTable()
        {
            // Provider side: CreateDmsSecMemDataProvider.
            return new TABLE_dms_secMem(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 保密（含权限）参数数据表。
        /// </summary>
        public TABLE_dms_secPerm CreateDmsSecPermDataTable()
        {
            // Provider side: CreateDmsSecPermDataProvider.
            return new TABLE_dms_secPerm(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 保密等级数据表。
        /// </summary>
        public TABLE_dms_securityLevel CreateDmsSecurityLevelDataTable()
        {
            // Provider side: CreateDmsSecurityLevelDataProvider.
            return new TABLE_dms_securityLevel(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 对象共享实体类
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_share CreateDmsShareDataTable()
        {
            // Provider side: CreateDmsShareDataProvider.
            return new TABLE_dms_share(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件共享实体类
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_shareDoc CreateDmsShareDocDataTable()
        {
            // Provider side: CreateDmsShareDocDataProvider.
            return new TABLE_dms_shareDoc(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 文件夹共享实体类
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_shareMember CreateDmsShareMemberDataTable()
        {
            // Provider side: CreateDmsShareMemberDataProvider.
            return new TABLE_dms_shareMember(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 收到的共享数据表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_shareToMe CreateDmsShareToMeDataTable()
        {
            // CreateDms_ShareToMeDataTable passes the same arguments; the provider comes from
            // CreateDmsShareToMeDataProvider or CreateDms_shareToMeDataProvider.
            return new TABLE_dms_shareToMe(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 快捷 数据表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_shortcut CreateDmsShortcutDataTable()
        {
            // Provider side: CreateDmsShortcutDataProvider.
            return new TABLE_dms_shortcut(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 置顶数据表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_stick CreateDmsStickDataTable()
        {
            // Provider side: CreateDmsStickDataProvider.
            return new TABLE_dms_stick(' ', ' ', ' ', ' ');
        }
 
        /// <summary>
        /// 存储区下的子区域数据表。
        /// </summary>
        public TABLE_dms_storageDirectory CreateDmsStorageDirectoryDataTable()
        {
            // Provider side: CreateDmsStorageDirectoryDataProvider.
            return new TABLE_dms_storageDirectory(' ', ' ', ' ', ' ');
        }


        /// <summary>
        /// 存储服务器数据表。
        /// </summary>
        public TABLE_dms_storageServer CreateDmsStorageServerDataTable()
        {
            // Provider side: CreateDmsStorageServerDataProvider.
            return new TABLE_dms_storageServer(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 同步执行数据表。
        /// </summary>
        public TABLE_dms_syncExec CreateDmsSyncExecDataTable()
        {
            // Provider side: CreateDmsSyncExecDataProvider.
            return new TABLE_dms_syncExec(' ', ' ', ' ', ' ');
        }
        /// <summary>
       /// 同步策略数据表。
        /// </summary>
        public TABLE_dms_syncStrategy CreateDmsSyncStrategyDataTable()
        {
            // Provider side: CreateDmsSyncStrategyDataProvider.
            return new TABLE_dms_syncStrategy(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 标签数据提供程序
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_tag CreateDmsTagDataTable()
        {
            // Returns a table object despite the provider wording; the provider comes from
            // CreateDmsTagDataProvider.
            return new TABLE_dms_tag(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 任务数据表。
        /// </summary>
        public TABLE_dms_task CreateDmsTaskDataTable()
        {
            // Provider side: CreateDmsTaskDataProvider.
            return new TABLE_dms_task(' ', ' ', ' ', ' ');
        }
        
        /// <summary>
        /// 团队数据表。
        /// </summary>
        public TABLE_dms_team CreateDmsTeamDataTable()
        {
            // Provider side: CreateDmsTeamDataProvider.
            return new TABLE_dms_team(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 团队日志数据表。
        /// </summary>
        public TABLE_dms_teamlog CreateDmsTeamlogDataTable()
        {
            // Provider side: CreateDmsTeamlogDataProvider.
            return new TABLE_dms_teamlog(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 团队成员数据表。
        /// </summary>
        public TABLE_dms_teamUser CreateDmsTeamUserDataTable()
        {
            // Provider side: CreateDmsTeamUserDataProvider.
            return new TABLE_dms_teamUser(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 团队意见数据表。
        /// </summary>
        public TABLE_dms_teamnotice CreateDmsTeamNoticeDataTable()
        {
            // Provider side: CreateDmsTeamNoticeDataProvider.
            return new TABLE_dms_teamnotice(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 模版数据表。
        /// </summary>
        public TABLE_dms_template CreateDmsTemplateDataTable()
        {
            // Provider side: CreateDmsTemplateDataProvider.
            return new TABLE_dms_template(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 主题数据表。
        /// </summary>
        public TABLE_dms_theme CreateDmsThemeDataTable()
        {
            // Provider side: CreateDmsThemeDataProvider; the SysTheme table has its own method
            // further down.
            return new TABLE_dms_theme(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 联合接收区域数据表
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_unionArea CreateDmsUnionAreaDataTable()
        {
            // Provider side: CreateDmsUnionAreaDataProvider.
            return new TABLE_dms_unionArea(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 联合同步计划数据表。
        /// </summary>
        public TABLE_dms_unionSync CreateDmsUnionSyncDataTable()
        {
            // Provider side: CreateDmsUnionSyncDataProvider.
            return new TABLE_dms_unionSync(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 联合同步日志数据表。
        /// </summary>
        public TABLE_dms_unionSyncLog CreateDmsUnionSyncLogDataTable()
        {
            // Provider side: CreateDmsUnionSyncLogDataProvider.
            return new TABLE_dms_unionSyncLog(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 用户客户端数据表。
        /// </summary>
        public TABLE_dms_userClient CreateDmsUserClientDataTable()
        {
            // Provider side: CreateDmsUserClientDataProvider.
            return new TABLE_dms_userClient(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 个人文件关注数据表。
        /// </summary>
        public TABLE_dms_userFileGrade CreateDmsUserFileGradeDataTable()
        {
            // Provider side: CreateDmsUserFileGradeDataProvider.
            return new TABLE_dms_userFileGrade(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 个人文件夹关注数据表。
        /// </summary>
        public TABLE_dms_userFolderGrade CreateDmsUserFolderGradeDataTable()
        {
            // Provider side: CreateDmsUserFolderGradeDataProvider.
            return new TABLE_dms_userFolderGrade(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// Builds TABLE_dms_userPublicTopFiles with the usual four-space arguments; the provider
        /// comes from CreateDmsUserPublicTopFilesDataProvider.
        /// </summary>
        public TABLE_dms_userPublicTopFiles CreateDmsUserPublicTopFilesDataTable()
        {
            return new TABLE_dms_userPublicTopFiles(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// Builds TABLE_dms_userPublicTopFolders the same way; the provider comes from
        /// CreateDmsUserPublicTopFoldersDataProvider.
        /// </summary>
        public TABLE_dms_userPublicTopFolders CreateDmsUserPublicTopFoldersDataTable()
        {
            return new TABLE_dms_userPublicTopFolders(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 版本策略数据表。
        /// </summary>
        public TABLE_dms_versionStrategy CreateDmsVersionStrategyDataTable()
        {
            // Provider side: CreateDmsVersionStrategyDataProvider.
            return new TABLE_dms_versionStrategy(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 站点数据表。
        /// </summary>
        public TABLE_dms_website CreateDmsWebsiteDataTable()
        {
            // Provider side: CreateDmsWebsiteDataProvider.
            return new TABLE_dms_website(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 收取名单表实体
        /// </summary>
        /// <returns></returns>
        public TABLE_fileE_receiveMember CreateFileEReceiveMemberDataTable()
        {
            // Provider side: CreateFileEReceiveMemberDataProvider.
            return new TABLE_fileE_receiveMember(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件请求表实体
        /// </summary>
        /// <returns></returns>
        public TABLE_fileN_requestInfo CreateFileNRequestInfoDataTable()
        {
            // Provider side: CreateFileNRequestInfoDataProvider.
            return new TABLE_fileN_requestInfo(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 文件上传请求信息表实体
        /// </summary>
        /// <returns></returns>
        public TABLE_fileU_requestInfo CreateFileURequestInfoDataTable()
        {
            // Provider side: CreateFileURequestInfoDataProvider.
            return new TABLE_fileU_requestInfo(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// （文件操作日志）描述操作文件相关信息实体类
        /// </summary>
        /// <returns></returns>
        public TABLE_log_docOptDesc CreateLogDocOptDescDataTable()
        {
            // Provider side: CreateLogDocOptDescDataProvider.
            return new TABLE_log_docOptDesc(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 日志（登录操作）实体数据表提供程序
        /// </summary>
        /// <returns></returns>
        public TABLE_log_login CreateLogLoginDataTable()
        {
            // Provider side: CreateLogLoginDataProvider.
            return new TABLE_log_login(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 日志（管理员操作）实体数据表提供程序
        /// </summary>
        /// <returns></returns>
        public TABLE_log_managerOptDesc CreateLogManagerOptDescDataTable()
        {
            // Provider side: CreateLogManagerOptDescDataProvider.
            return new TABLE_log_managerOptDesc(' ', ' ', ' ', ' ');
        }

         /// <summary>
        /// 日志（文件操作）数据表。
        /// </summary>
        public TABLE_log_operation CreateLogOperationDataTable()
        {
            return new TABLE_log_operation(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 属性数据表。
        /// </summary>
        public TABLE_meta_attr CreateMetaAttrDataTable()
        {
            // Provider side: CreateMetaAttrDataProvider.
            return new TABLE_meta_attr(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 配置数据表。
        /// </summary>
        public TABLE_meta_attrConfig CreateMetaAttrConfigDataTable()
        {
            // Provider side: CreateMetaAttrConfigDataProvider.
            return new TABLE_meta_attrConfig(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 类型数据表。
        /// </summary>
        public TABLE_meta_attrType CreateMetaAttrTypeDataTable()
        {
            // Provider side: CreateMetaAttrTypeDataProvider.
            return new TABLE_meta_attrType(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 中间数据表。
        /// </summary>
        public TABLE_meta_middle CreateMetaMiddleDataTable()
        {
            // Provider side: CreateMetaMiddleDataProvider.
            return new TABLE_meta_middle(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 层级关系数据表。
        /// </summary>
        public TABLE_meta_objType CreateMetaObjTypeDataTable()
        {
            // Provider side: CreateMetaObjTypeDataProvider.
            return new TABLE_meta_objType(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 类型数据表。
        /// </summary>
        public TABLE_meta_type CreateMetaTypeDataTable()
        {
            // Same summary as CreateMetaAttrTypeDataTable but a different type; provider side is
            // CreateMetaTypeDataProvider.
            return new TABLE_meta_type(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 值数据表。
        /// </summary>
        public TABLE_meta_value CreateMetaValueDataTable()
        {
            // Provider side: CreateMetaValueDataProvider.
            return new TABLE_meta_value(' ', ' ', ' ', ' ');
        }
        /// <summary>
        ///本工程中(dms_docIncRelation)实体文件
        /// </summary>
        /// <returns>dms_docIncRelation(文件包发文件与收文件关系表)</returns>
        public TABLE_mw_docIncRelation CreateMwDocIncRelationDataTable()
        {
            // Provider side: CreateMwDocIncRelationDataProvider.
            return new TABLE_mw_docIncRelation(' ', ' ', ' ', ' ');
        }
        /// <summary>
        ///  本工程中(mw_processStrategy)实体类文件 
        /// </summary>
        /// <returns>(mw_processStrategy)紧急策略表</returns>
        public TABLE_mw_processStrategy CreateMwProcessStrategyDataTable()
        {
            // Provider side: CreateMwProcessStrategyDataProvider.
            return new TABLE_mw_processStrategy(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// （OA文档中心数据表）实体类文件
        /// </summary>
        /// <returns>OANews(OA文档中心数据表)。</returns>
        public TABLE_oa_news CreateOaNewsDataTable()
        {
            // Provider side: CreateOaNewsDataProvider.
            return new TABLE_oa_news(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// OA文档分类数据表实体类文件。
        /// </summary>
        /// <returns>OANewsCategory(OA文档分类数据表)。</returns>
        public TABLE_oa_newsCategory CreateOaNewsCategoryDataTable()
        {
            // Provider side: CreateOaNewsCategoryDataProvider.
            return new TABLE_oa_newsCategory(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// (权限申请)
        /// </summary>
        /// <returns></returns>
        public TABLE_perm_application CreatePermApplicationDataTable()
        {
            // Provider side: CreatePermApplicationDataProvider.
            return new TABLE_perm_application(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 统计报表（文件操作个数表）
        /// </summary>
        /// <returns></returns>
        public TABLE_rpt_fileOperationCount CreateRptFileOperationCountDataTable()
        {
            // Provider side: CreateRptFileOperationCountDataProvider.
            return new TABLE_rpt_fileOperationCount(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 统计（文件操作排行表）
        /// </summary>
        /// <returns></returns>
        public TABLE_rpt_fileOptRankArc CreateRptFileOptRankArcDataTable()
        {
            // Provider side: CreateRptFileOptRankArcDataProvider.
            return new TABLE_rpt_fileOptRankArc(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 统计（文件最近操作表）
        /// </summary>
        /// <returns></returns>
        public TABLE_rpt_fileRecentOpt CreateRptFileRecentOptDataTable()
        {
            // Provider side: CreateRptFileRecentOptDataProvider.
            return new TABLE_rpt_fileRecentOpt(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 保密文件夹策略
        /// </summary>
        public TABLE_sec_folderStrategy CreateSecFolderStrategyDataTable()
        {
            // Provider side: CreateSecFolderStrategyDataProvider.
            return new TABLE_sec_folderStrategy(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 离线申请表
        /// </summary>
        /// <returns></returns>
        public TABLE_sec_offlineApply CreateSecOfflineApplyDataTable()
        {
            // Provider side: CreateSecOfflineApplyDataProvider.
            return new TABLE_sec_offlineApply(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 全宗条件表
        /// </summary>
        /// <returns></returns>
        public TABLE_sec_qyCondition CreateSecQyConditionDataTable()
        {
            // Provider side: CreateSecQyConditionDataProvider.
            return new TABLE_sec_qyCondition(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 全宗策略表
        /// </summary>
        /// <returns></returns>
        public TABLE_sec_qyfolderStrategy CreateSecQyfolderStrategyDataTable()
        {
            // Provider side: CreateSecQyfolderStrategyDataProvider.
            return new TABLE_sec_qyfolderStrategy(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// (会话数据表)实体类文件
        /// </summary>
        /// <returns></returns>
        public TABLE_tblSessions CreateTblSessionsDataTable()
        {
            // Provider side: CreateTblSessionsDataProvider.
            return new TABLE_tblSessions(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 信息栏模块数据表(ui_InfoBar)
        /// </summary>
        /// <returns></returns>
        public TABLE_ui_InfoBar CreateUiInfoBarDataTable()
        {
            // CreateUi_InfoBarDataTable builds the same type with the same arguments; the provider
            // comes from CreateUi_InfoBarDataProvider.
            return new TABLE_ui_InfoBar(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// （UI）菜单栏主菜单数据表
        /// </summary>
        /// <returns></returns>
        public TABLE_ui_mainNavigate CreateUiMainNavigateDataTable()
        {
            // Provider side: CreateUiMainNavigateDataProvider.
            return new TABLE_ui_mainNavigate(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// (UI)模块配置数据表
        /// </summary>
        /// <returns></returns>
        public TABLE_ui_quicknavigation CreateUiQuicknavigationDataTable()
        {
            // This one uses spaces. CreateUI_quicknavigationDataTable builds the same type with
            // the same arguments.
            return new TABLE_ui_quicknavigation(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// （UI）菜单栏次菜单数据表
        /// </summary>
        /// <returns></returns>
        public TABLE_ui_subnavigation CreateUiSubnavigationDataTable()
        {
            // Provider side: CreateUiSubnavigationDataProvider.
            return new TABLE_ui_subnavigation(' ', ' ', ' ', ' ');
        }


        /// <summary>
        /// 文件转换数据表。
        /// </summary>
        public DataProviders.IDmsFileConvertDataProvider CreateDmsFileConvertDataProvider()
        {
            return null;
        }

        /// <summary>
        /// 索引服务器数据表。
        /// </summary>
        public DataProviders.IDmsIndexServerDataProvider CreateDmsIndexServerDataProvider()
        {
            return null;
        }

        /// <summary>
        /// 主题数据表。
        /// </summary>
        public MySqlDmsSysThemeDataProvider CreateDms_SysThemeDataProvider()
        {
            // Shares its summary with CreateDmsThemeDataProvider but is a different type; its
            // table object comes from CreateDms_SysThemeDataTable.
            return new MySqlDmsSysThemeDataProvider(this);
        }

        /// <summary>
        /// 断点续传和保存路径数据表。
        /// </summary>
        public MySqlDms_recentSavePathDataProvider CreateDms_recentSavePathDataProvider()
        {
            // The table object for it can come from either CreateDmsRecentSavePathDataTable or
            // CreateDms_recentSavePathDataTable.
            return new MySqlDms_recentSavePathDataProvider(this);
        }

        /// <summary>
        /// 文件版本Guid数据表
        /// </summary>
        /// <returns></returns>
        public MySqlDmsFileVerGuidDataProvider CreateDmsFileVerGuidDataProvoder()
        {
            // Builds the same type as CreateDmsFileVerGuidDataProvider with the same argument, so
            // either name gives the same kind of provider.
            return new MySqlDmsFileVerGuidDataProvider(this);
        }

        
        /// <summary>
        /// (UI)信息栏提供程序。
        /// </summary>
        /// <returns>(UI)信息栏提供程序。</returns>
        public MySqlUi_InfoBarDataProvider CreateUi_InfoBarDataProvider()
        {
            // The table object can come from either CreateUiInfoBarDataTable or
            // CreateUi_InfoBarDataTable.
            return new MySqlUi_InfoBarDataProvider(this);
        }

        /// <summary>
        /// (文件转换报告类型)数据表提供程序。
        /// </summary>
        /// <returns>(文件转换报告类型)数据表提供程序。</returns>
        public MySqlDms_fileConvertion_ReportTypeDataProvider CreateDms_fileConvertion_ReportTypeDataProvider()
        {
            // First of three conversion report providers (type, header, detail), each a separate
            // type given this factory.
            return new MySqlDms_fileConvertion_ReportTypeDataProvider(this);
        }
        /// <summary>
        /// (文件转换报告类头)数据表提供程序。
        /// </summary>
        /// <returns>(文件转换报告类头)数据表提供程序。</returns>
        public MySqlDms_fileConvertion_ReportDataProvider CreateDms_fileConvertion_ReportDataProvider()
        {
            return new MySqlDms_fileConvertion_ReportDataProvider(this);
        }

        /// <summary>
        /// 文件转换报告类明细数据表提供程序。
        /// </summary>
        /// <returns>文件转换报告类明细数据表提供程序。</returns>
        public MySqlDms_fileConvertionReportDetailDataProvider CreateDms_fileConvertionReportDetailDataProvider()
        {
            return new MySqlDms_fileConvertionReportDetailDataProvider(this);
        }

        /// <summary>
        /// 收到的共享数据表。
        /// </summary>
        /// <returns></returns>
        public MySqlDmsShareToMeDataProvider CreateDms_shareToMeDataProvider()
        {
            // Builds the same type as CreateDmsShareToMeDataProvider with the same argument.
            return new MySqlDmsShareToMeDataProvider(this);
        }

        /// <summary>
        ///(dms_inviteRegister)数据提供程序。
        /// </summary>
        public MySqlDmsInviteRegisterDataProvider CreateDms_InviteRegisterDataProvider()
        {
            // Builds the same type as CreateDmsInviteRegisterDataProvider with the same argument.
            return new MySqlDmsInviteRegisterDataProvider(this);
        }

        /// <summary>
        /// （邀请注册表中成员数据库操作类）数据提供程序。
        /// </summary>
        public MySqlDmsInviteRegisterMemberDataProvider CreateDms_InviteRegisterMemberDataProvider()
        {
            // Builds the same type as CreateDmsInviteRegisterMemberDataProvider with the same
            // argument.
            return new MySqlDmsInviteRegisterMemberDataProvider(this);

        }

        /// <summary>
        /// (ui)模块配置数据表
        /// </summary>
        /// <returns>(ui)模块配置数据表</returns>
        public MySqlUiQuicknavigationDataProvider CreateUIQuickNavigationDataProvider()
        {
            // The table object can come from CreateUiQuicknavigationDataTable or
            // CreateUI_quicknavigationDataTable; the three names differ only in capitalisation and
            // underscores.
            return new MySqlUiQuicknavigationDataProvider(this);
        }

        /// <summary>
        /// 主题数据表。
        /// </summary>
        public TABLE_dms_SysTheme CreateDms_SysThemeDataTable()
        {
            // Table object for CreateDms_SysThemeDataProvider.
            return new TABLE_dms_SysTheme(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 路径断点续传数据表。
        /// </summary>
        public TABLE_dms_recentSavePath CreateDms_recentSavePathDataTable()
        {
            // Same type and arguments as CreateDmsRecentSavePathDataTable, so the two names are
            // interchangeable.
            return new TABLE_dms_recentSavePath(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 插件安装记录数据表。
        /// </summary>
        public DataTables.TABLE_dms_pluginInstallLog CreatedDmsPluginInstallLogDataTable()
        {
            // Passes the same arguments as CreateDmsPluginInstallLogDataTable, reaching the type
            // through the DataTables qualifier; note the method name starts with Created.
            return new DataTables.TABLE_dms_pluginInstallLog(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 收到的共享数据表。
        /// </summary>
        /// <returns></returns>
        public DataTables.TABLE_dms_shareToMe CreateDms_ShareToMeDataTable()
        {
            // Passes the same arguments as CreateDmsShareToMeDataTable, reaching the type through
            // the DataTables qualifier.
            return new DataTables.TABLE_dms_shareToMe(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 索引服务器数据表。
        /// </summary>
        public DataTables.TABLE_dms_indexServer CreateDmsIndexServerDataTable()
        {
            // Reached through the DataTables qualifier, like the two methods above, with the usual
            // four-space arguments.
            return new DataTables.TABLE_dms_indexServer(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// (UI)模块配置数据表。
        /// </summary>
        /// <returns></returns>
        public TABLE_ui_quicknavigation CreateUI_quicknavigationDataTable()
        {
            // These arguments match CreateUiQuicknavigationDataTable for this same type.
            return new TABLE_ui_quicknavigation(' ', ' ', ' ', ' ');
        }
        /// <summary>
        /// 信息栏模块数据表。
        /// </summary>
        public TABLE_ui_InfoBar CreateUi_InfoBarDataTable()
        {
            // Same type and arguments as CreateUiInfoBarDataTable.
            return new TABLE_ui_InfoBar(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 存储策略规则。
        /// </summary>
        public MySqlDmsRuleConditionDataProvider CreateDmsRuleConditionDataProvider()
        {
            // Its summary matches CreateDmsStorageRuleDataTable's, but it builds the condition
            // provider; the condition groups come from the next method.
            return new MySqlDmsRuleConditionDataProvider(this);
        }

        /// <summary>
        /// 存储策略规则分组。
        /// </summary>
        public MySqlDmsRuleConditionGroupDataProvider CreateDmsRuleConditionGroupDataProvider()
        {
            // A separate type from the condition provider above.
            return new MySqlDmsRuleConditionGroupDataProvider(this);
        }

        /// <summary>
        /// 文件实体数据表。
        /// </summary>
        public MySqlDmsFileEntityInfoDataProvider CreateDmsFileEntityInfoDataProvider()
        {
            // Its table object comes from CreateDmsFileEntityInfoDataTable just below.
            return new MySqlDmsFileEntityInfoDataProvider(this);
        }

        /// <summary>
        /// 文件实体数据表。
        /// </summary>
        public TABLE_dms_fileEntityInfo CreateDmsFileEntityInfoDataTable()
        {
            // Provider side: CreateDmsFileEntityInfoDataProvider just above.
            return new TABLE_dms_fileEntityInfo(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 微信关联数据表。
        /// </summary>
        public TABLE_weChatAssociated CreateWeChatAssociatedDataTable()
        {
            // Provider side is CreateWeChatAssociatedDataProvider in the providers part.
            return new TABLE_weChatAssociated(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 云盘文件数据表。
        /// </summary>
        public MySqlDms_CloudfileDataProvider CreateDms_CloudfileDataProvider()
        {
            // Its table object comes from CreateDms_CloudfileDataTable below.
            return new MySqlDms_CloudfileDataProvider(this);
        }

        /// <summary>
        /// 云盘文件数据表。
        /// </summary>
        public TABLE_dms_cloudfile CreateDms_CloudfileDataTable()
        {
            // Provider side: CreateDms_CloudfileDataProvider above.
            return new TABLE_dms_cloudfile(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// dms_scheduler数据表。
        /// </summary>
        public MySqlDmsSchedulerDataProvider CreateDmsSchedulerDataProvider()
        {
            // Its table object comes from CreateDmsSchedulerDataTable, whose type is spelled
            // TABLE_dms_Scheduler with a capital S.
            return new MySqlDmsSchedulerDataProvider(this);
        }

        /// <summary>
        /// dms_scheduler数据表。
        /// </summary>
        public TABLE_dms_Scheduler CreateDmsSchedulerDataTable()
        {
            // Provider side: CreateDmsSchedulerDataProvider above.
            return new TABLE_dms_Scheduler(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 联合同步计划表
        /// </summary>
        public MySqlDmsUnionPlanDataProvider CreateDmsUnionPlanDataProvider()
        {
            // Separate from CreateDmsUnionSyncDataProvider; its table object comes from
            // CreateDmsUnionPlanDataTable.
            return new MySqlDmsUnionPlanDataProvider(this);
        }

        /// <summary>
        /// 联合同步任务表
        /// </summary>
        public MySqlDmsUnionTaskDataProvider CreateDmsUnionTaskDataProvider()
        {
            // Its table object comes from CreateDmsUnionTaskDataTable.
            return new MySqlDmsUnionTaskDataProvider(this);
        }

        /// <summary>
        /// 联合同步日志表
        /// </summary>
        public MySqlDmsUnionLogDataProvider CreateDmsUnionLogDataProvider()
        {
            // A different type from CreateDmsUnionSyncLogDataProvider; its table object comes from
            // CreateDmsUnionLogDataTable.
            return new MySqlDmsUnionLogDataProvider(this);
        }

        /// <summary>
        /// 联合同步任务表
        /// </summary>
        public TABLE_dms_UnionTask CreateDmsUnionTaskDataTable()
        {
            // Provider side: CreateDmsUnionTaskDataProvider.
            return new TABLE_dms_UnionTask(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 联合同步日志表
        /// </summary>
        public TABLE_dms_UnionLog CreateDmsUnionLogDataTable()
        {
            // Provider side: CreateDmsUnionLogDataProvider.
            return new TABLE_dms_UnionLog(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 联合同步计划表
        /// </summary>
        public TABLE_dms_UnionPlan CreateDmsUnionPlanDataTable()
        {
            // Provider side: CreateDmsUnionPlanDataProvider.
            return new TABLE_dms_UnionPlan(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 自动扫描规则
        /// </summary>
        public MySqlScan_rulesDataProvider CreateScan_rulesDataProvider()
        {
            // Its table object comes from CreateScan_rulesDataTable.
            return new MySqlScan_rulesDataProvider(this);
        }

        /// <summary>
        /// 自动扫描规则
        /// </summary>
        public TABLE_scan_rules CreateScan_rulesDataTable()
        {
            // Provider side: CreateScan_rulesDataProvider.
            return new TABLE_scan_rules(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 自动扫描结果
        /// </summary>
        public MySqlScan_recordDataProvider CreateScan_recordDataProvider()
        {
            // Its table object comes from CreateScan_recordDataTable.
            return new MySqlScan_recordDataProvider(this);
        }

        /// <summary>
        /// 自动扫描结果
        /// </summary>
        public TABLE_scan_record CreateScan_recordDataTable()
        {
            // Provider side: CreateScan_recordDataProvider.
            return new TABLE_scan_record(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// mdm优化
        /// </summary>
        public MySqlMdmOptDataProvider CreateMdmOptDataProvider()
        {
            // Its table object comes from CreateMdmOptDataTable.
            return new MySqlMdmOptDataProvider(this);
        }

        /// <summary>
        /// 分布式转换服务器配置
        /// </summary>
        public MySqlDmsRegionConvServerDataProvider CreateDmsRegionConvServerDataProvider()
        {
            // One of several region providers built here (conv server, plan, task, log, preview
            // URL, IP segment), each a separate type from CreateDmsRegionDataProvider.
            return new MySqlDmsRegionConvServerDataProvider(this);
        }

        /// <summary>
        /// 实体元数据映射
        /// </summary>
        public MySqlDmsEntityMetaMapDataProvider CreateDmsEntityMetaMapDataProvider()
        {
            // Its table object comes from CreateDms_EntityMetaMapDataTable.
            return new MySqlDmsEntityMetaMapDataProvider(this);
        }

        /// <summary>
        /// mdm优化
        /// </summary>
        public TABLE_mdm_opt CreateMdmOptDataTable()
        {
            // Provider side: CreateMdmOptDataProvider.
            return new TABLE_mdm_opt(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 实体元数据映射
        /// </summary>
        public TABLE_dms_entityMetaMap CreateDms_EntityMetaMapDataTable()
        {
            // Provider side: CreateDmsEntityMetaMapDataProvider.
            return new TABLE_dms_entityMetaMap(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 移动终端升级
        /// </summary>
        public MySqlMobileTerminalUpgradeDataProvider CreateMobileTerminalUpgradeDataProvider()
        {
            // Its table object comes from CreateMobileTerminalUpgradeDataTable.
            return new MySqlMobileTerminalUpgradeDataProvider(this);
        }

        /// <summary>
        /// 导入同步计划表
        /// </summary>
        public MySqlDmsImportSyncPlanDataProvider CreateDmsImportSyncPlanDataProvider()
        {
            // Its table object comes from CreateDmsImportSyncPlanDataTable.
            return new MySqlDmsImportSyncPlanDataProvider(this);
        }

        /// <summary>
        /// 导入同步任务表
        /// </summary>
        public MySqlDmsImportSyncTaskDataProvider CreateDmsImportSyncTaskDataProvider()
        {
            // Its table object comes from CreateDmsImportSyncTaskDataTable.
            return new MySqlDmsImportSyncTaskDataProvider(this);
        }

        /// <summary>
        /// 导入同步日志表
        /// </summary>
        public MySqlDmsImportSyncLogDataProvider CreateDmsImportSyncLogDataProvider()
        {
            // Its table object comes from CreateDmsImportSyncLogDataTable.
            return new MySqlDmsImportSyncLogDataProvider(this);
        }

        /// <summary>
        /// 导入同步任务表
        /// </summary>
        public TABLE_dms_ImportSyncTask CreateDmsImportSyncTaskDataTable()
        {
            // Provider side: CreateDmsImportSyncTaskDataProvider.
            return new TABLE_dms_ImportSyncTask(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 导入同步日志表
        /// </summary>
        public TABLE_dms_ImportSyncLog CreateDmsImportSyncLogDataTable()
        {
            // Provider side: CreateDmsImportSyncLogDataProvider.
            return new TABLE_dms_ImportSyncLog(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 导入同步计划表
        /// </summary>
        public TABLE_dms_ImportSyncPlan CreateDmsImportSyncPlanDataTable()
        {
            // Provider side: CreateDmsImportSyncPlanDataProvider.
            return new TABLE_dms_ImportSyncPlan(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 移动终端升级
        /// </summary>
        public TABLE_mobileterminalupgrade CreateMobileTerminalUpgradeDataTable()
        {
            // Provider side: CreateMobileTerminalUpgradeDataProvider; the type name is all lower
            // case after TABLE_.
            return new TABLE_mobileterminalupgrade(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 存储策略规则。
        /// </summary>
        public TABLE_dms_storageRule CreateDmsStorageRuleDataTable()
        {
            // Provider side is CreateDmsStorageRuleDataProvider in the providers part, not the
            // rule condition provider that shares this summary.
            return new TABLE_dms_storageRule(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 存储规则-计划
        /// </summary>
        public MySqlDmsRegionPlanDataProvider CreateDmsRegionPlanDataProvider()
        {
            // Its table object comes from CreateDmsRegionPlanDataTable.
            return new MySqlDmsRegionPlanDataProvider(this);
        }

        /// <summary>
        /// 存储规则-任务
        /// </summary>
        public MySqlDmsRegionTaskDataProvider CreateDmsRegionTaskDataProvider()
        {
            // Its table object comes from CreateDmsRegionTaskDataTable.
            return new MySqlDmsRegionTaskDataProvider(this);
        }

        /// <summary>
        /// 存储规则-日志
        /// </summary>
        public MySqlDmsRegionLogDataProvider CreateDmsRegionLogDataProvider()
        {
            // Its table object comes from CreateDmsRegionLogDataTable.
            return new MySqlDmsRegionLogDataProvider(this);
        }

        /// <summary>
        /// 存储规则-任务
        /// </summary>
        public TABLE_dms_RegionTask CreateDmsRegionTaskDataTable()
        {
            // Provider side: CreateDmsRegionTaskDataProvider.
            return new TABLE_dms_RegionTask(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 存储规则-日志
        /// </summary>
        public TABLE_dms_RegionLog CreateDmsRegionLogDataTable()
        {
            // Provider side: CreateDmsRegionLogDataProvider.
            return new TABLE_dms_RegionLog(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 存储规则-计划
        /// </summary>
        public TABLE_dms_RegionPlan CreateDmsRegionPlanDataTable()
        {
            // Provider side: CreateDmsRegionPlanDataProvider.
            return new TABLE_dms_RegionPlan(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 公共cron表达式计划
        /// </summary>
        public MySqlDmsCronPlanDataProvider CreateDmsCronPlanDataProvider()
        {
            // The cron plan and the cron task (next method) are served by two separate provider
            // types.
            return new MySqlDmsCronPlanDataProvider(this);
        }
        /// <summary>
        /// 公共cron表达式计划任务
        /// </summary>
        public MySqlDmsCronTaskDataProvider CreateDmsCronTaskDataProvider()
        {
            return new MySqlDmsCronTaskDataProvider(this);
        }

        /// <summary>
        /// 文件清除策略
        /// </summary>
        /// <returns></returns>
        public MySqlDmsSecurityDomainDataProvider CreateDmsSecurityDomainDataProvider()
        {
            return new MySqlDmsSecurityDomainDataProvider(this);
        }

        /// <summary>
        /// 文件清除策略记录
        /// </summary>
        /// <returns></returns>
        public MySqlDmsSecurityDomainStrategyDataProvider CreateDmsSecurityDomainStrategyDataProvider()
        {
            return new MySqlDmsSecurityDomainStrategyDataProvider(this);
        }

        /// <summary>
        /// 文件转换方式配置
        /// </summary>
        /// <returns></returns>
        public MySqlDmsConvertersconfigDataProvider CreateDmsConvertersconfigDataProvider()
        {
            // Its table object comes from CreateDmsConvertersconfigDataTable.
            return new MySqlDmsConvertersconfigDataProvider(this);
        }

        /// <summary>
        /// 文件直接访问配置
        /// </summary>
        /// <returns></returns>
        public MySqlDmsRegionPreviewUrlDataProvider CreateDmsRegionPreviewUrlDataProvider()
        {
            return new MySqlDmsRegionPreviewUrlDataProvider(this);
        }

        /// <summary>
        /// 文件转换策略
        /// </summary>
        /// <returns></returns>
        public MySqlDmsConvertersstrategyDataProvider CreateDmsConvertersstrategyDataProvider()
        {
            // Its table object comes from CreateDmsConvertersstrategyDataTable.
            return new MySqlDmsConvertersstrategyDataProvider(this);
        }

        /// <summary>
        /// 数据预览小文件设置
        /// </summary>
        /// <returns></returns>
        public MySqlDmsPreviewsettingDataProvider CreateDmsPreviewsettingDataProvider()
        {
            return new MySqlDmsPreviewsettingDataProvider(this);
        }

        /// <summary>
        /// 文件转换方式配置
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_convertersconfig CreateDmsConvertersconfigDataTable()
        {
             // Provider side: CreateDmsConvertersconfigDataProvider.
             return new TABLE_dms_convertersconfig(' ', ' ', ' ', ' ');
        }



        /// <summary>
        /// 文件转换策略
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_convertersstrategy CreateDmsConvertersstrategyDataTable()
        {
            // Provider side: CreateDmsConvertersstrategyDataProvider.
            return new TABLE_dms_convertersstrategy(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 缩略图任务表数据提供程序。
        /// </summary>
        /// <returns>缩略图任务表数据提供程序</returns>
        public MySqlDmsThumbnailtaskDataProvider CreateDmsThumbnailtaskDataProvider()
        {
            // Its table object comes from CreateDmsThumbnailtaskDataTable.
            return new MySqlDmsThumbnailtaskDataProvider(this);
        }


        /// <summary>
        /// 缩略图任务表数据提供程序。
        /// </summary>
        /// <returns>缩略图任务表数据提供程序</returns>
        public TABLE_dms_thumbnailtask CreateDmsThumbnailtaskDataTable()
        {
            // Returns the table object although the summary names a provider; the provider comes
            // from CreateDmsThumbnailtaskDataProvider.
            return new TABLE_dms_thumbnailtask(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 自定义类型任务计划表
        /// </summary>
        /// <returns></returns>
        public MySqlDmsCustPlanDataProvider CreateDmsCustPlanDataProvider()
        {
            // Its table object comes from CreateDmsCustPlanDataTable.
            return new MySqlDmsCustPlanDataProvider(this);
        }

        /// <summary>
        /// 自定义类型任务详情表
        /// </summary>
        /// <returns></returns>
        public MySqlDmsCustTaskDataProvider CreateDmsCustTaskDataProvider()
        {
            // Its table object comes from CreateDmsCustTaskDataTable.
            return new MySqlDmsCustTaskDataProvider(this);
        }

        /// <summary>
        /// 自定义类型任务详情表提供程序
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_CustTask CreateDmsCustTaskDataTable()
        {
            // Provider side: CreateDmsCustTaskDataProvider.
            return new TABLE_dms_CustTask(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 自定义类型任务计划提供程序
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_CustPlan CreateDmsCustPlanDataTable()
        {
            // Provider side: CreateDmsCustPlanDataProvider.
            return new TABLE_dms_CustPlan(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 文件防病毒查杀结果数据表。
        /// </summary>
        public MySqlDmsFileAntivirusResultsDataProvider CreateFileAntivirusDataProvider()
        {
            // The method name leaves out the Dms and Results parts of the type name, so search by
            // type, MySqlDmsFileAntivirusResultsDataProvider, to find it.
            return new MySqlDmsFileAntivirusResultsDataProvider(this);
        }

        /// <summary>
        /// 文件隔离数据表。
        /// </summary>
        public MySqlDmsFileIsolatedDataProvider CreateFileIsolatedDataProvider()
        {
            // The method name leaves out the Dms part of MySqlDmsFileIsolatedDataProvider.
            return new MySqlDmsFileIsolatedDataProvider(this);
        }

        /// <summary>
        /// EDMS产品版本数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDms_updatedVersionDataProvider CreateDms_updatedVersionDataProvider()
        {
            // Its table object comes from CreateDms_updatedVersionDataTable.
            return new MySqlDms_updatedVersionDataProvider(this);
        }

        /// <summary>
        /// edms安装日志数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDms_installationLogDataProvider CreateDms_installationLogDataProvider()
        {
            // Its table object comes from CreateDms_installationLogDataTable.
            return new MySqlDms_installationLogDataProvider(this);
        }

        /// <summary>
        /// edms升级策略数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDms_upgradingStrategyDataProvider CreateDms_upgradingStrategyDataProvider()
        {
            // Its table object comes from CreateDms_upgradingStrategyDataTable.
            return new MySqlDms_upgradingStrategyDataProvider(this);
        }

        /// <summary>
        /// EDMS产品版本数据提供程序
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_updatedVersion CreateDms_updatedVersionDataTable()
        {
            // Provider side: CreateDms_updatedVersionDataProvider.
            return new TABLE_dms_updatedVersion(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// edms升级日志数据提供程序
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_installationLog CreateDms_installationLogDataTable()
        {
            // Provider side: CreateDms_installationLogDataProvider.
            return new TABLE_dms_installationLog(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// edms升级策略数据提供程序
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_upgradingStrategy CreateDms_upgradingStrategyDataTable()
        {
            // Provider side: CreateDms_upgradingStrategyDataProvider.
            return new TABLE_dms_upgradingStrategy(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 共享权限范围数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDmsSharepermissionScopeDataProvider  CreateDmsSharepermissionScopeDataProvider()
        {
            // Its table object comes from CreateDmsSharepermissionScopeDataTable.
            return new MySqlDmsSharepermissionScopeDataProvider(this);
        }

        /// <summary>
        /// 共享权限范围数据提供程序
        /// </summary>
        /// <returns></returns>
        public TABLE_dms_sharepermissionScope CreateDmsSharepermissionScopeDataTable()
        {
            // Provider side: CreateDmsSharepermissionScopeDataProvider.
            return new TABLE_dms_sharepermissionScope(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 内容提取存储表
        /// </summary>
        /// <returns>内容提取存储表</returns>
        public _jc.MySqlDataProviders.MySqlDmsContentExtractDataProvider CreateDmsContentExtractDataProvider()
        {
            // Using directives apply per file and this part imports only MelvoZa.Data.DataTables,
            // so the _jc provider is named through its namespace, resolved relative to
            // MelvoZa.Data.
            return new _jc.MySqlDataProviders.MySqlDmsContentExtractDataProvider(this);
        }

        /// <summary>
        /// (wf_filetransferlog数据表)数据提供程序
        /// </summary>
        /// <returns>(wf_filetransferlog数据表)</returns>
        public MySqlWfFiletransferlogDataProvider CreateWfFiletransferlogDataProvider()
        {
            return new MySqlWfFiletransferlogDataProvider(this);
        }

        /// <summary>
        ///(dms_personalLibraryStrategy)数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDmsPersonalLibraryStrategyDataEntity CreateDmsPersonalLibraryStrategy()
        {
            // The method name drops the DataProvider suffix its siblings carry, so it will not
            // turn up in a search for that pattern; the type it builds receives this factory like
            // the others.
            return new MySqlDmsPersonalLibraryStrategyDataEntity(this);
        }

        /// <summary>
        /// 分布式编服务器配置。
        /// </summary>
        public MySqlDmsRegionIpSegmentDataProvider CreateDmsRegionIpSegmentDataProvider()
        {
            return new MySqlDmsRegionIpSegmentDataProvider(this);
        }

        /// <summary>
        /// (dms_naviconType)数据表。
        /// </summary>
        public TABLE_dms_naviconType CreateDmsNavIconTypeDataTable()
        {
            // Provider side: CreateDmsNavIconTypeDataProvider; the type is spelled naviconType in
            // lower case while both method names use NavIcon.
            return new TABLE_dms_naviconType(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// (dms_naviconType)数据表。
        /// </summary>
        public MySqlDmsNavIconTypeDataProvider CreateDmsNavIconTypeDataProvider()
        {
            // Its table object comes from CreateDmsNavIconTypeDataTable just above.
            return new MySqlDmsNavIconTypeDataProvider(this);
        }

    }
}
