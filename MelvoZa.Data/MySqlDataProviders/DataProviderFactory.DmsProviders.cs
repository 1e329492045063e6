/*
 * Holds most of DataProviderFactory's provider factories for the dms, file, log, meta, mw, oa,
 * rpt, sec, ui and related tables. Every method here constructs a new MySql provider and hands it
 * this factory as its only argument. Nothing is cached, so two calls give two independent
 * providers and the caller decides how long to keep one. The methods read and write no field of
 * their own. The TABLE_ objects these providers are named after are built by the
 * CreateXxxDataTable methods in the tables part of the class, not here.
 */
namespace MelvoZa.Data.MySqlDataProviders
{
    public partial class DataProviderFactory
    {

        /// <summary>
        /// 标注信息（关联文印）数据提供程序。
        /// </summary>
        /// <returns>标注信息（关联文印）数据提供程序。</returns>
        public MySqlDmsAnnotationDataProvider CreateDmsAnnotationDataProvider()
        {
            // Only the provider is built here; the TABLE_dms_Annotation object comes from
            // CreateDmsAnnotationDataTable.
            return new MySqlDmsAnnotationDataProvider(this);
        }
        /// <summary>
        /// 标注评论信息表
        /// </summary>
        /// <returns>标注评论信息表</returns>
        public MySqlDmsAnnotationCommentDataProvider CreateDmsAnnotationCommentDataProvider()
        {
            // The TABLE_dms_AnnotationComment object is not made here;
            // CreateDmsAnnotationCommentDataTable builds it.
            return new MySqlDmsAnnotationCommentDataProvider(this);
        }

        /// <summary>
        /// 公告表数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDmsAnnouncementDataProvider CreateDmsAnnouncementDataProvider()
        {
            // The TABLE_dms_announcement object comes separately from
            // CreateDmsAnnouncementDataTable.
            return new MySqlDmsAnnouncementDataProvider(this);
        }

        /// <summary>
        /// （自动归档）数据表。
        /// </summary>
        public MySqlDmsArchiveExecDataProvider CreateDmsArchiveExecDataProvider()
        {
            // Shares its summary with CreateDmsArchiveStrategyDataProvider but builds a different
            // type, so choose by return type; its table object comes from
            // CreateDmsArchiveExecDataTable.
            return new MySqlDmsArchiveExecDataProvider(this);
        }

        /// <summary>
        /// （自动归档）数据表。
        /// </summary>
        public MySqlDmsArchiveStrategyDataProvider CreateDmsArchiveStrategyDataProvider()
        {
            // Distinct from the exec provider above despite the identical summary;
            // TABLE_dms_archiveStrategy is built by CreateDmsArchiveStrategyDataTable.
            return new MySqlDmsArchiveStrategyDataProvider(this);
        }
        /// <summary>
        /// 文件自动关联条件表。
        /// </summary>
        public MySqlDmsAssociationConditionDataProvider CreateDmsAssociationConditionDataProvider()
        {
            // The TABLE_dms_associationCondition object comes from
            // CreateDmsAssociationConditionDataTable.
            return new MySqlDmsAssociationConditionDataProvider(this);
        }

        /// <summary>
        /// 文件自动关联策略表。
        /// </summary>
        public MySqlDmsAssociationRuleDataProvider CreateDmsAssociationRuleDataProvider()
        {
            // Three methods here carry this same summary, this one,
            // CreateDmsFileAssociationRuleDataProvider and CreateDmsFileRelationRuleDataProvider,
            // and each builds a different provider type, so pick by return type rather than by
            // summary.
            return new MySqlDmsAssociationRuleDataProvider(this);
        }
        /// <summary>
        /// pdf附件信息数据提供程序。
        /// </summary>
        public MySqlDmsAttachPdfTaskDataProvider CreateDmsAttachPdfTaskDataProvider()
        {
            // Returns the provider; the TABLE_dms_attachPdfTask object comes from
            // CreateDmsAttachPdfTaskDataTable, whose summary uses the same provider wording.
            return new MySqlDmsAttachPdfTaskDataProvider(this);
        }

        /// <summary>
        /// （分析器插件）内容索引表(dms_canalyzerstate)数据提供程序。
        /// </summary>
        /// <returns>（分析器插件）内容索引表(dms_canalyzerstate)数据提供程序。</returns>
        public MySqlDmsCanalyzerstateDataProvider CreateDmsCanalyzerstateDataProvider()
        {
            // The TABLE_dms_canalyzerstate object comes from CreateDmsCanalyzerstateDataTable.
            return new MySqlDmsCanalyzerstateDataProvider(this);
        }

        /// <summary>
        /// 编码生成规则表(dms_codeGenRules)数据提供程序。
        /// </summary>
        /// <returns>编码生成规则表(dms_codeGenRules)数据提供程序。</returns>
        public MySqlDmsCodeGenRulesDataProvider CreateDmsCodeGenRulesDataProvider()
        {
            // The TABLE_dms_codeGenRules object comes from CreateDmsCodeGenRulesDataTable.
            return new MySqlDmsCodeGenRulesDataProvider(this);
        }

        /// <summary>
        /// 当前文件内容索引表(dms_curFileContentIndex)数据提供程序。
        /// </summary>
        public MySqlDmsCurFileContentIndexDataProvider CreateDmsCurFileContentIndexDataProvider()
        {
            // A different type from CreateDmsFileContentIndexDataProvider; its table object comes
            // from CreateDmsCurFileContentIndexDataTable.
            return new MySqlDmsCurFileContentIndexDataProvider(this);
        }

        /// <summary>
        /// 当前文件索引表(dms_curFileIndex)数据提供程序。
        /// </summary>
        public MySqlDmsCurFileIndexDataProvider CreateDmsCurFileIndexDataProvider()
        {
            // A different type from CreateDmsFileIndexDataProvider; its table object comes from
            // CreateDmsCurFileIndexDataTable.
            return new MySqlDmsCurFileIndexDataProvider(this);
        }

        /// <summary>
        /// dms_custEventPO(dms_custEventPO)数据提供程序。
        /// </summary>
        public MySqlDmsCustEventDataProvider CreateDmsCustEventDataProvider()
        {
            // The TABLE_dms_custEvent object comes from CreateDmsCustEventDataTable.
            return new MySqlDmsCustEventDataProvider(this);
        }

        /// <summary>
        /// 解密文件表(dms_decryptFiles)数据提供程序。
        /// </summary>
        public MySqlDmsDecryptFilesDataProvider CreateDmsDecryptFilesDataProvider()
        {
            // The TABLE_dms_decryptFiles object comes from CreateDmsDecryptFilesDataTable.
            return new MySqlDmsDecryptFilesDataProvider(this);
        }

        /// <summary>
        /// 默认文档浏览模式配置(dms_dftDocView)数据提供程序。
        /// </summary>
        public MySqlDmsDftDocViewDataProvider CreateDmsDftDocViewDataProvider()
        {
            // One of three view configuration providers here, with CreateDmsDocViewDataProvider
            // and CreateDmsDocViewModeDataProvider, each a separate type.
            return new MySqlDmsDftDocViewDataProvider(this);
        }
        
        /// <summary>
        /// 文档浏览模式配置(dms_docView)数据提供程序。
        /// </summary>
        public MySqlDmsDocViewDataProvider CreateDmsDocViewDataProvider()
        {
            return new MySqlDmsDocViewDataProvider(this);
        }

        /// <summary>
        /// 浏览模式模块配置(dms_docViewMode)数据提供程序。
        /// </summary>
        public MySqlDmsDocViewModeDataProvider CreateDmsDocViewModeDataProvider()
        {
            return new MySqlDmsDocViewModeDataProvider(this);
        }

        /// <summary>
        /// 电子邮件发送队列表(dms_emailSendList)数据提供程序。
        /// </summary>
        /// <returns>(dms_emailSendList)数据提供程序。</returns>
        public MySqlDmsEmailSendListDataProvider CreateDmsEmailSendListDataProvider()
        {
            return new MySqlDmsEmailSendListDataProvider(this);
        }
        
        /// <summary>
        /// 知识学习（传阅）数据提供程序。
        /// </summary>
        /// <returns>知识学习（传阅）数据提供程序。</returns>
        public MySqlDmsEncyclicDataProvider CreateDmsEncyclicDataProvider()
        {
            // First of five Encyclic providers (plain, Execute, File, Member, Reply); this one's
            // table object comes from CreateDmsEncyclicDataTable.
            return new MySqlDmsEncyclicDataProvider(this);
        }

       /// <summary>
       /// （知识库）参与学习人信息表（实例）提供程序。
       /// </summary>
       /// <returns>（知识库）参与学习人信息表（实例）提供程序</returns>
       public MySqlDmsEncyclicExecuteDataProvider CreateDmsEncyclicExecuteDataProvider()
        {
            // The TABLE_dms_encyclicExecute object comes from CreateDmsEncyclicExecuteDataTable.
            return new MySqlDmsEncyclicExecuteDataProvider(this);
        }

        /// <summary>
        /// （知识库）参与学习人信息表提供程序。
        /// </summary>
        /// <returns>（知识库）参与学习人信息表提供程序</returns>
        public MySqlDmsEncyclicFileDataProvider CreateDmsEncyclicFileDataProvider()
        {
            // Its summary nearly matches the Execute provider's, yet the types differ; the table
            // object comes from CreateDmsEncyclicFileDataTable.
            return new MySqlDmsEncyclicFileDataProvider(this);
        }

        /// <summary>
        /// （知识库）学习参与人关系表（实例）提供程序。
        /// </summary>
        /// <returns>（知识库）学习参与人关系表（实例）提供程序</returns>
        public MySqlDmsEncyclicMemberDataProvider CreateDmsEncyclicMemberDataProvider()
        {
            // The TABLE_dms_encyclicMember object comes from CreateDmsEncyclicMemberDataTable.
            return new MySqlDmsEncyclicMemberDataProvider(this);
        }

        /// <summary>
        /// （知识库）文件参与人关系表（实例）提供程序。
        /// </summary>
        /// <returns>（知识库）文件参与人关系表（实例）提供程序</returns>
        public MySqlDmsEncyclicReplyDataProvider CreateDmsEncyclicReplyDataProvider()
        {
            // The TABLE_dms_encyclicReply object comes from CreateDmsEncyclicReplyDataTable.
            return new MySqlDmsEncyclicReplyDataProvider(this);
        }


        /// <summary>
        /// 常用文件数据提供程序。
        /// </summary>
        /// <returns>常用文件数据提供程序。</returns>
        public MySqlDmsFavorDataProvider CreateDmsFavorDataProvider()
        {
            // Separate from the grouping provider CreateDmsFavorSortDataProvider that follows,
            // which is its own type.
            return new MySqlDmsFavorDataProvider(this);
        }

        /// <summary>
        /// （常用文件数据提供程序对应的分组）数据提供程序。
        /// </summary>
        /// <returns>（常用文件数据提供程序对应的分组）数据提供程序。</returns>
        public MySqlDmsFavorSortDataProvider CreateDmsFavorSortDataProvider()
        {
            return new MySqlDmsFavorSortDataProvider(this);
        }

        /// <summary>
        /// 文件数据表。
        /// </summary>
        public MySqlDmsFileDataProvider CreateDmsFileDataProvider()
        {
            // Returns the provider; the TABLE_dms_file object comes from CreateDmsFileDataTable,
            // the one table factory that uses a parameterless constructor.
            return new MySqlDmsFileDataProvider(this);
        }

        /// <summary>
        /// (当前用户未审批过)的文件数据表
        /// </summary>
        public MySqlDmsFileApproveUserDataProvider CreateDmsFileApproveUserDataProvider()
        {
            // The TABLE_dms_fileApproveUser object comes from CreateDmsFileApproveUserDataTable.
            return new MySqlDmsFileApproveUserDataProvider(this);
        }

        /// <summary>
        /// 文件自动关联策略表。
        /// </summary>
        public MySqlDmsFileAssociationRuleDataProvider CreateDmsFileAssociationRuleDataProvider()
        {
            // Same summary as CreateDmsAssociationRuleDataProvider and
            // CreateDmsFileRelationRuleDataProvider but its own type; the table object comes from
            // CreateDmsFileAssociationRuleDataTable.
            return new MySqlDmsFileAssociationRuleDataProvider(this);
        }
        
        /// <summary>
        /// 文件附件数据表。
        /// </summary>
        public MySqlDmsFileAttachDataProvider CreateDmsFileAttachDataProvider()
        {
            return new MySqlDmsFileAttachDataProvider(this);
        }
        
        /// <summary>
        /// 附件类型数据表。
        /// </summary>
        public MySqlDmsFileAttachTypeDataProvider CreateDmsFileAttachTypeDataProvider()
        {
            return new MySqlDmsFileAttachTypeDataProvider(this);
        }
        
        /// <summary>
        /// 备份错误数据表。
        /// </summary>
        public MySqlDmsFileBackupErrorDataProvider CreateDmsFileBackupErrorDataProvider()
        {
            // The TABLE_dms_fileBackupError object comes from CreateDmsFileBackupErrorDataTable.
            return new MySqlDmsFileBackupErrorDataProvider(this);
        }

        /// <summary>
        /// 文件评论数据表。
        /// </summary>
        public MySqlDmsFileCommentDataProvider CreateDmsFileCommentDataProvider()
        {
            // Folder comments go through CreateDmsFolderCommentDataProvider instead; this table
            // object comes from CreateDmsFileCommentDataTable.
            return new MySqlDmsFileCommentDataProvider(this);
        }
        
        /// <summary>
        /// 文件内容索引数据表。
        /// </summary>
        public MySqlDmsFileContentIndexDataProvider CreateDmsFileContentIndexDataProvider()
        {
            // A different type from CreateDmsCurFileContentIndexDataProvider; the table object
            // comes from CreateDmsFileContentIndexDataTable.
            return new MySqlDmsFileContentIndexDataProvider(this);
        }

        /// <summary>
        /// 文件转换（水印等）数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDmsFileConversionDataProvider CreateDmsFileConversionDataProvider()
        {
            // First of four conversion providers (this one, Core, CoreItems, Item), each a
            // separate type; the fileConvert table objects are built by differently named methods
            // in the tables part.
            return new MySqlDmsFileConversionDataProvider(this);
        }

        /// <summary>
        /// 文件转换任务数据表
        /// </summary>
        public MySqlDmsFileConversionCoreDataProvider CreateDmsFileConversionCoreDataProvider()
        {
            return new MySqlDmsFileConversionCoreDataProvider(this);
        }

        /// <summary>
        /// 文件转换输出数据表
        /// </summary>
        public MySqlDmsFileConversionCoreItemsDataProvider CreateDmsFileConversionCoreItemsDataProvider()
        {
            return new MySqlDmsFileConversionCoreItemsDataProvider(this);
        }

        /// <summary>
        /// 文件转换输出内容数据表
        /// </summary>
        public MySqlDmsFileConversionItemDataProvider CreateDmsFileConversionItemDataProvider()
        {
            return new MySqlDmsFileConversionItemDataProvider(this);
        }

        /// <summary>
        /// 删除文件数据表。
        /// </summary>
        public MySqlDmsFileDeletedDataProvider CreateDmsFileDeletedDataProvider()
        {
            // Deleted folders use CreateDmsFolderDeletedDataProvider; this table object comes from
            // CreateDmsFileDeletedDataTable.
            return new MySqlDmsFileDeletedDataProvider(this);
        }
        
        /// <summary>
        /// 特征值数据表。
        /// </summary>
        public MySqlDmsFileEigenvalueDataProvider CreateDmsFileEigenvalueDataProvider()
        {
            // The TABLE_dms_fileEigenvalue object comes from CreateDmsFileEigenvalueDataTable.
            return new MySqlDmsFileEigenvalueDataProvider(this);
        }
        
        /// <summary>
        /// 文件监控数据表。
        /// </summary>
        public MySqlDmsFileGradeDataProvider CreateDmsFileGradeDataProvider()
        {
            // The per-user variant is CreateDmsUserFileGradeDataProvider; this table object comes
            // from CreateDmsFileGradeDataTable.
            return new MySqlDmsFileGradeDataProvider(this);
        }

        /// <summary>
        /// 文件组权限数据表。
        /// </summary>
        public MySqlDmsFileGroupPermissionDataProvider CreateDmsFileGroupPermissionDataProvider()
        {
            // Member permissions go through CreateDmsFileUserPermissionDataProvider; this table
            // object comes from CreateDmsFileGroupPermissionDataTable.
            return new MySqlDmsFileGroupPermissionDataProvider(this);
        }

        /// <summary>
        /// 文件索引数据表。
        /// </summary>
        public MySqlDmsFileIndexDataProvider CreateDmsFileIndexDataProvider()
        {
            // The TABLE_dms_fileIndex object comes from CreateDmsFileIndexDataTable.
            return new MySqlDmsFileIndexDataProvider(this);
        }
        /// <summary>
        /// 邮件信息表
        /// </summary>
        public MySqlDmsFileMailDataProvider CreateDmsFileMailDataProvider()
        {
            // Mail attachments have their own provider in the next method; this table object comes
            // from CreateDmsFileMailDataTable.
            return new MySqlDmsFileMailDataProvider(this);
        }
        /// <summary>
        /// 邮件附件信息表
        /// </summary>
        public MySqlDmsFileMailAttachmentDataProvider CreateDmsFileMailAttachmentDataProvider()
        {
            // The TABLE_dms_fileMailAttachment object comes from
            // CreateDmsFileMailAttachmentDataTable.
            return new MySqlDmsFileMailAttachmentDataProvider(this);
        }

        /// <summary>
        /// 文件关注提醒方案数据表。
        /// </summary>
        public MySqlDmsFileNotifyDataProvider CreateDmsFileNotifyDataProvider()
        {
            // The member list has its own provider next; this table object comes from
            // CreateDmsFileNotifyDataTable.
            return new MySqlDmsFileNotifyDataProvider(this);
        }

        /// <summary>
        /// 文件关注提醒方案成员数据表。
        /// </summary>
        public MySqlDmsFileNotifyMemberDataProvider CreateDmsFileNotifyMemberDataProvider()
        {
            // The TABLE_dms_fileNotifyMember object comes from CreateDmsFileNotifyMemberDataTable.
            return new MySqlDmsFileNotifyMemberDataProvider(this);
        }

        /// <summary>
        /// 文件权限模版数据表。
        /// </summary>
        public MySqlDmsFilePermTemplateDataProvider CreateDmsFilePermTemplateDataProvider()
        {
            // A different type from CreateDmsPermTemplateDataProvider; this table object comes
            // from CreateDmsFilePermTemplateDataTable.
            return new MySqlDmsFilePermTemplateDataProvider(this);
        }

        /// <summary>
        /// 文件发布数据表。
        /// </summary>
        public MySqlDmsFilePublishDataProvider CreateDmsFilePublishDataProvider()
        {
            // The TABLE_dms_filePublish object comes from CreateDmsFilePublishDataTable.
            return new MySqlDmsFilePublishDataProvider(this);
        }

        /// <summary>
        /// （文件引用关系）指定的文件列表数据表。
        /// </summary>
        public MySqlDmsFilePublishFileListDataProvider CreateDmsFilePublishFileListDataProvider()
        {
            // The TABLE_dms_filePublishFileList object comes from
            // CreateDmsFilePublishFileListDataTable.
            return new MySqlDmsFilePublishFileListDataProvider(this);
        }
        
        /// <summary>
        /// 文件清除日志数据表。
        /// </summary>
        public MySqlDmsFilePurgeDataProvider CreateDmsFilePurgeDataProvider()
        {
            // The TABLE_dms_filePurge object comes from CreateDmsFilePurgeDataTable.
            return new MySqlDmsFilePurgeDataProvider(this);
        }
        /// <summary>
        /// 文件自动关联策略表。
        /// </summary>
        public MySqlDmsFileRelationRuleDataProvider CreateDmsFileRelationRuleDataProvider()
        {
            // Third method with this summary; it builds MySqlDmsFileRelationRuleDataProvider, and
            // the table object comes from CreateDmsFileRelationRuleDataTable.
            return new MySqlDmsFileRelationRuleDataProvider(this);
        }

        /// <summary>
        /// 文件存储信息数据表。
        /// </summary>
        public MySqlDmsFileStorageInfoDataProvider CreateDmsFileStorageInfoDataProvider()
        {
            return new MySqlDmsFileStorageInfoDataProvider(this);
        }

        /// <summary>
        /// 订阅文件数据表。
        /// </summary>
        public MySqlDmsFileSubscriptionDataProvider CreateDmsFileSubscriptionDataProvider()
        {
            // The TABLE_dms_fileSubscription object comes from CreateDmsFileSubscriptionDataTable.
            return new MySqlDmsFileSubscriptionDataProvider(this);
        }

        /// <summary>
        /// 订阅文件推送人员数据表。
        /// </summary>
        public MySqlDmsFileSubscriptionMemberDataProvider CreateDmsFileSubscriptionMemberDataProvider()
        {
            // The TABLE_dms_fileSubscriptionMember object comes from
            // CreateDmsFileSubscriptionMemberDataTable.
            return new MySqlDmsFileSubscriptionMemberDataProvider(this);
        }

        /// <summary>
        /// 文件同步数据表。
        /// </summary>
        public MySqlDmsFileSyncDataProvider CreateDmsFileSyncDataProvider()
        {
            // Union sync has its own provider, CreateDmsFileUnionSyncDataProvider; this table
            // object comes from CreateDmsFileSyncDataTable.
            return new MySqlDmsFileSyncDataProvider(this);
        }
        
        /// <summary>
        /// 文件标签数据表。
        /// </summary>
        public MySqlDmsFileTagDataProvider CreateDmsFileTagDataProvider()
        {
            // Personal tags go through CreateDmsTagDataProvider; this table object comes from
            // CreateDmsFileTagDataTable.
            return new MySqlDmsFileTagDataProvider(this);
        }

        /// <summary>
        /// 文件模版数据表。
        /// </summary>
        public MySqlDmsFileTemplateDataProvider CreateDmsFileTemplateDataProvider()
        {
            // The TABLE_dms_fileTemplate object comes from CreateDmsFileTemplateDataTable.
            return new MySqlDmsFileTemplateDataProvider(this);
        }

        /// <summary>
        /// 文件小图标数据表。
        /// </summary>
        public MySqlDmsFileThumbnailDataProvider CreateDmsFileThumbnailDataProvider()
        {
            return new MySqlDmsFileThumbnailDataProvider(this);
        }
        
        /// <summary>
        /// 文件类型数据表。
        /// </summary>
        public MySqlDmsFileTypeDataProvider CreateDmsFileTypeDataProvider()
        {
            // The TABLE_dms_fileType object comes from CreateDmsFileTypeDataTable.
            return new MySqlDmsFileTypeDataProvider(this);
        }

        /// <summary>
        /// 文件联合同步数据表。
        /// </summary>
        public MySqlDmsFileUnionSyncDataProvider CreateDmsFileUnionSyncDataProvider()
        {
            // The TABLE_dms_fileUnionSync object comes from CreateDmsFileUnionSyncDataTable.
            return new MySqlDmsFileUnionSyncDataProvider(this);
        }
        
         /// <summary>
        /// 文件成员权限数据表。
        /// </summary>
        public MySqlDmsFileUserPermissionDataProvider CreateDmsFileUserPermissionDataProvider()
        {
            // The TABLE_dms_fileUserPermission object comes from
            // CreateDmsFileUserPermissionDataTable.
            return new MySqlDmsFileUserPermissionDataProvider(this);
        }

        /// <summary>
        /// 文件版本数据表。
        /// </summary>
        public MySqlDmsFileVerDataProvider CreateDmsFileVerDataProvider()
        {
            // The TABLE_dms_fileVer object comes from CreateDmsFileVerDataTable.
            return new MySqlDmsFileVerDataProvider(this);
        }

        /// <summary>
        /// 文件版本特征数据表。
        /// </summary>
        public MySqlDmsFileVerFeaturesDataProvider CreateDmsFileVerFeaturesDataProvider()
        {
            // The TABLE_dms_fileVerFeatures object comes from CreateDmsFileVerFeaturesDataTable.
            return new MySqlDmsFileVerFeaturesDataProvider(this);
        }

        /// <summary>
        /// 文件版本Guid数据表。
        /// </summary>
        public MySqlDmsFileVerGuidDataProvider CreateDmsFileVerGuidDataProvider()
        {
            // CreateDmsFileVerGuidDataProvoder in the tables part builds this same type from this
            // factory, so both names give the same kind of provider and should change together.
            return new MySqlDmsFileVerGuidDataProvider(this);
        }

        /// <summary>
        /// 文件目录数据表。
        /// </summary>
        public MySqlDmsFolderDataProvider CreateDmsFolderDataProvider()
        {
            // The TABLE_dms_folder object comes from CreateDmsFolderDataTable.
            return new MySqlDmsFolderDataProvider(this);
        }

        /// <summary>
        /// 文件夹分析器数据表。
        /// </summary>
        public MySqlDmsFolderAnalyzerDataProvider CreateDmsFolderAnalyzerDataProvider()
        {
            // The TABLE_dms_folderAnalyzer object comes from CreateDmsFolderAnalyzerDataTable.
            return new MySqlDmsFolderAnalyzerDataProvider(this);
        }
        
        /// <summary>
        /// 文件夹自动关联规则信息
        /// </summary>
        /// <returns></returns>
        public MySqlDmsFolderAssociationRuleDataProvider CreateDmsFolderAssociationRuleDataProvider()
        {
            // The TABLE_dms_folderAssociationRule object comes from
            // CreateDmsFolderAssociationRuleDataTable.
            return new MySqlDmsFolderAssociationRuleDataProvider(this);
        }


        /// <summary>
        /// 文件夹配置信息。
        /// 此表中的数据会关联到接收服务器上的文件夹（由库提供预置数据）
        /// </summary>
        public MySqlDmsFolderCfgDataProvider CreateDmsFolderCfgDataProvider()
        {
            // The TABLE_dms_folderCfg object comes from CreateDmsFolderCfgDataTable.
            return new MySqlDmsFolderCfgDataProvider(this);
        }

        /// <summary>
        /// 文夹评论数据表。
        /// </summary>
        public MySqlDmsFolderCommentDataProvider CreateDmsFolderCommentDataProvider()
        {
            // The TABLE_dms_folderComment object comes from CreateDmsFolderCommentDataTable.
            return new MySqlDmsFolderCommentDataProvider(this);
        }

        /// <summary>
        /// 删除文件夹数据表
        /// </summary>
        public MySqlDmsFolderDeletedDataProvider CreateDmsFolderDeletedDataProvider()
        {
            // The TABLE_dms_folderDeleted object comes from CreateDmsFolderDeletedDataTable.
            return new MySqlDmsFolderDeletedDataProvider(this);
        }

        /// <summary>
        /// 文件夹监控数据表。
        /// </summary>
        public MySqlDmsFolderGradeDataProvider CreateDmsFolderGradeDataProvider()
        {
            // The per-user variant is CreateDmsUserFolderGradeDataProvider; this table object
            // comes from CreateDmsFolderGradeDataTable.
            return new MySqlDmsFolderGradeDataProvider(this);
        }

        /// <summary>
        /// 文件夹组权限数据表。
        /// </summary>
        public MySqlDmsFolderGroupPermissionDataProvider CreateDmsFolderGroupPermissionDataProvider()
        {
            // The TABLE_dms_folderGroupPermission object comes from
            // CreateDmsFolderGroupPermissionDataTable.
            return new MySqlDmsFolderGroupPermissionDataProvider(this);
        }

        /// <summary>
        /// 文件夹索引数据表。
        /// </summary>
        public MySqlDmsFolderIndexDataProvider CreateDmsFolderIndexDataProvider()
        {
            // The TABLE_dms_folderIndex object comes from CreateDmsFolderIndexDataTable.
            return new MySqlDmsFolderIndexDataProvider(this);
        }
        
        /// <summary>
        /// 保存在文件夹的邮件模板信息表
        /// </summary>
        /// <returns>保存在文件夹的邮件模板信息表</returns>
        public MySqlDmsFolderMailTemplateDataProvider CreateDmsFolderMailTemplateDataProvider()
        {
            // The TABLE_dms_folderMailTemplate object comes from
            // CreateDmsFolderMailTemplateDataTable.
            return new MySqlDmsFolderMailTemplateDataProvider(this);
        }
        
        /// <summary>
        /// 微发布数据表。
        /// </summary>
        public MySqlDmsFolderMiniPublishDataProvider CreateDmsFolderMiniPublishDataProvider()
        {
            // The TABLE_dms_folderMiniPublish object comes from
            // CreateDmsFolderMiniPublishDataTable.
            return new MySqlDmsFolderMiniPublishDataProvider(this);
        }

        /// <summary>
        /// 文件夹关注提醒方案数据表(dms_folderNotify)数据提供程序。
        /// </summary>
        public MySqlDmsFolderNotifyDataProvider CreateDmsFolderNotifyDataProvider()
        {
            // The TABLE_dms_folderNotify object comes from CreateDmsFolderNotifyDataTable.
            return new MySqlDmsFolderNotifyDataProvider(this);
        }

        /// <summary>
        /// 文件夹关注提醒方案成员数据表(dms_folderNotifyMember)数据提供程序。
        /// </summary>
        public MySqlDmsFolderNotifyMemberDataProvider CreateDmsFolderNotifyMemberDataProvider()
        {
            // The TABLE_dms_folderNotifyMember object comes from
            // CreateDmsFolderNotifyMemberDataTable.
            return new MySqlDmsFolderNotifyMemberDataProvider(this);
        }

        /// <summary>
        /// 文件夹权限模版数据表。
        /// </summary>
        public MySqlDmsFolderPermTemplateDataProvider CreateDmsFolderPermTemplateDataProvider()
        {
            // The TABLE_dms_folderPermTemplate object comes from
            // CreateDmsFolderPermTemplateDataTable.
            return new MySqlDmsFolderPermTemplateDataProvider(this);
        }
        
        /// <summary>
        /// 文件夹发布数据表。
        /// </summary>
        public MySqlDmsFolderPublishDataProvider CreateDmsFolderPublishDataProvider()
        {
            // The TABLE_dms_folderPublish object comes from CreateDmsFolderPublishDataTable.
            return new MySqlDmsFolderPublishDataProvider(this);
        }
        
        /// <summary>
        /// 订阅文件夹数据表。
        /// </summary>
        public MySqlDmsFolderSubscriptionDataProvider CreateDmsFolderSubscriptionDataProvider()
        {
            // The TABLE_dms_folderSubscription object comes from
            // CreateDmsFolderSubscriptionDataTable.
            return new MySqlDmsFolderSubscriptionDataProvider(this);
        }

        /// <summary>
        /// 订阅文件夹推送人员数据表。
        /// </summary>
        public MySqlDmsFolderSubscriptionMemberDataProvider CreateDmsFolderSubscriptionMemberDataProvider()
        {
            // The TABLE_dms_folderSubscriptionMember object comes from
            // CreateDmsFolderSubscriptionMemberDataTable.
            return new MySqlDmsFolderSubscriptionMemberDataProvider(this);
        }
        
        /// <summary>
        /// 文件夹更新表。
        /// </summary>
        public MySqlDmsFolderUpdaterDataProvider CreateDmsFolderUpdaterDataProvider()
        {
            // The TABLE_dms_folderUpdater object comes from CreateDmsFolderUpdaterDataTable.
            return new MySqlDmsFolderUpdaterDataProvider(this);
        }

        /// <summary>
        /// 文件夹成员权限数据表。
        /// </summary>
        public MySqlDmsFolderUserPermissionDataProvider CreateDmsFolderUserPermissionDataProvider()
        {
            // The TABLE_dms_folderUserPermission object comes from
            // CreateDmsFolderUserPermissionDataTable.
            return new MySqlDmsFolderUserPermissionDataProvider(this);
        }

        /// <summary>
        /// EDms系统水印数据表。
        /// </summary>
        public MySqlDmsFolderWatermarkDataProvider CreateDmsFolderWatermarkDataProvider()
        {
            // The TABLE_dms_folderWatermark object comes from CreateDmsFolderWatermarkDataTable.
            return new MySqlDmsFolderWatermarkDataProvider(this);
        }

        /// <summary>
        /// 表单记录数据表。
        /// </summary>
        public MySqlDmsFrmRecordDataProvider CreateDmsFrmRecordDataProvider()
        {
            // The TABLE_dms_frmRecord object comes from CreateDmsFrmRecordDataTable.
            return new MySqlDmsFrmRecordDataProvider(this);
        }

        /// <summary>
        /// 表单记录版本数据表。
        /// </summary>
        public MySqlDmsFrmRecordVerDataProvider CreateDmsFrmRecordVerDataProvider()
        {
            // The TABLE_dms_frmRecordVer object comes from CreateDmsFrmRecordVerDataTable.
            return new MySqlDmsFrmRecordVerDataProvider(this);
        }
        
        /// <summary>
        /// 图标类型数据表。
        /// </summary>
        public MySqlDmsIconTypeDataProvider CreateDmsIconTypeDataProvider()
        {
            // CreateDmsNavIconTypeDataProvider is a separate type; this table object comes from
            // CreateDmsIconTypeDataTable.
            return new MySqlDmsIconTypeDataProvider(this);
        }

        /// <summary>
        /// 索引核心数据表。
        /// </summary>
        public MySqlDmsIndexcoreDataProvider CreateDmsIndexcoreDataProvider()
        {
            // One of five index providers (core, file, file content, folder, site), each with a
            // table object from its matching CreateDmsIndex...DataTable.
            return new MySqlDmsIndexcoreDataProvider(this);
        }

        /// <summary>
        /// 索引文件数据表。
        /// </summary>
        public MySqlDmsIndexfileDataProvider CreateDmsIndexfileDataProvider()
        {
            // The TABLE_dms_indexfile object comes from CreateDmsIndexfileDataTable.
            return new MySqlDmsIndexfileDataProvider(this);
        }

        /// <summary>
        /// 索引文件内容数据表。
        /// </summary>
        public MySqlDmsIndexfilecontentDataProvider CreateDmsIndexfilecontentDataProvider()
        {
            // The TABLE_dms_indexfilecontent object comes from CreateDmsIndexfilecontentDataTable.
            return new MySqlDmsIndexfilecontentDataProvider(this);
        }

        /// <summary>
        /// 索引文件夹数据表。
        /// </summary>
        public MySqlDmsIndexfolderDataProvider CreateDmsIndexfolderDataProvider()
        {
            // The TABLE_dms_indexfolder object comes from CreateDmsIndexfolderDataTable.
            return new MySqlDmsIndexfolderDataProvider(this);
        }
        
        /// <summary>
        /// 索引站点数据表。
        /// </summary>
        public MySqlDmsIndexsiteDataProvider CreateDmsIndexsiteDataProvider()
        {
            // The TABLE_dms_indexsite object comes from CreateDmsIndexsiteDataTable.
            return new MySqlDmsIndexsiteDataProvider(this);
        }
        
        /// <summary>
        /// 实例数据表。
        /// </summary>
        public MySqlDmsInstanceDataProvider CreateDmsInstanceDataProvider()
        {
            // Configuration and image records have their own providers below; this table object
            // comes from CreateDmsInstanceDataTable.
            return new MySqlDmsInstanceDataProvider(this);
        }
        /// <summary>
        /// 实例配置信息数据表。
        /// </summary>
        public MySqlDmsInstanceCfgDataProvider CreateDmsInstanceCfgDataProvider()
        {
            return new MySqlDmsInstanceCfgDataProvider(this);
        }

        /// <summary>
        /// 实例图片数据表。
        /// </summary>
        public MySqlDmsInstanceImageDataProvider CreateDmsInstanceImageDataProvider()
        {
            return new MySqlDmsInstanceImageDataProvider(this);
        }

        /// <summary>
        /// (邀请注册)数据提供程序。
        /// </summary>
        /// <returns>(邀请注册)数据提供程序。</returns>
        public MySqlDmsInviteRegisterDataProvider CreateDmsInviteRegisterDataProvider()
        {
            // CreateDms_InviteRegisterDataProvider in the tables part builds this same type from
            // this factory; the table object comes from CreateDms_InviteRegisterDataTable.
            return new MySqlDmsInviteRegisterDataProvider(this);
        }
        /// <summary>
        /// （邀请注册表中成员数据库操作类）数据提供程序。
        /// </summary>
        /// <returns>（邀请注册表中成员数据库操作类）数据提供程序。</returns>
        public MySqlDmsInviteRegisterMemberDataProvider CreateDmsInviteRegisterMemberDataProvider()
        {
            // CreateDms_InviteRegisterMemberDataProvider builds this same type too; the table
            // object comes from CreateDms_InviteRegisterMemberDataTable.
            return new MySqlDmsInviteRegisterMemberDataProvider(this);
        }
        /// <summary>
        /// 对话消息语言表
        /// </summary>
        /// <returns>对话消息语言表</returns>
        public MySqlDmsLanguageDataProvider CreateDmsLanguageDataProvider()
        {
            // The TABLE_dms_language object comes from CreateDmsLanguageDataTable.
            return new MySqlDmsLanguageDataProvider(this);
        }



        /// <summary>
        ///  邮件档案规则表
        /// </summary>
        /// <returns></returns>
        public MySqlDmsMailArchiveRuleDataProvider CreateDmsMailArchiveRuleDataProvider()
        {
            // The TABLE_dms_mailArchiveRule object comes from CreateDmsMailArchiveRuleDataTable.
            return new MySqlDmsMailArchiveRuleDataProvider(this);
        }
        /// <summary>
        ///  邮件档案服务信息表
        /// </summary>
        /// <returns></returns>
        public MySqlDmsMailArchiveServerDataProvider CreateDmsMailArchiveServerDataProvider()
        {
            // The TABLE_dms_mailArchiveServer object comes from
            // CreateDmsMailArchiveServerDataTable.
            return new MySqlDmsMailArchiveServerDataProvider(this);
        }
        
        /// <summary>
        /// 邮件敏感词提供程序。
        /// </summary>
        /// <returns>邮件敏感词提供程序。</returns>
        public MySqlDmsSensitiveWordDataProvider CreateDmsSensitiveWordDataProvider()
        {
            return new MySqlDmsSensitiveWordDataProvider(this);
        }

        
        /// <summary>
        /// 图节点数据提供程序。
        /// </summary>
        /// <returns>图节点数据提供程序。</returns>
        public MySqlDmsMapNodeDataProvider CreateDmsMapNodeDataProvider()
        {
            // The TABLE_dms_mapNode object comes from CreateDmsMapNodeDataTable.
            return new MySqlDmsMapNodeDataProvider(this);
        }

        /// <summary>
        /// 图节点成员数据提供程序。
        /// </summary>
        /// <returns>图节点成员数据提供程序。</returns>
        public MySqlDmsMapNodeMemberDataProvider CreateDmsMapNodeMemberDataProvider()
        {
            // The TABLE_dms_mapNodeMember object comes from CreateDmsMapNodeMemberDataTable.
            return new MySqlDmsMapNodeMemberDataProvider(this);
        }
        
        /// <summary>
        /// 菜单配置数据表。
        /// </summary>
        public MySqlDmsMenuConfigDataProvider CreateDmsMenuConfigDataProvider()
        {
            // A separate type from CreateDmsModuleMenuDataProvider further down.
            return new MySqlDmsMenuConfigDataProvider(this);
        }

        /// <summary>
        /// 会话数据表。
        /// </summary>
        public MySqlDmsMessageDataProvider CreateDmsMessageDataProvider()
        {
            // The receive and send lists and their attachment links each get their own provider
            // below; this table object comes from CreateDmsMessageDataTable.
            return new MySqlDmsMessageDataProvider(this);
        }
        /// <summary>
        /// 会话消息收件人附件关联表数据提供程序。
        /// </summary>
        public MySqlDmsMessageInceptAttachListDataProvider CreateDmsMessageInceptAttachListDataProvider()
        {
            // The TABLE_dms_messageInceptAttachList object comes from
            // CreateDmsMessageInceptAttachListDataTable.
            return new MySqlDmsMessageInceptAttachListDataProvider(this);
        }

        /// <summary>
        /// 会话消息接收者表数据提供程序。
        /// </summary>
        public MySqlDmsMessageInceptListDataProvider CreateDmsMessageInceptListDataProvider()
        {
            // The TABLE_dms_messageInceptList object comes from
            // CreateDmsMessageInceptListDataTable.
            return new MySqlDmsMessageInceptListDataProvider(this);
        }
        /// <summary>
        /// 会话消息发送附件关联表数据提供程序。
        /// </summary>
        public MySqlDmsMessageSendAttachListDataProvider CreateDmsMessageSendAttachListDataProvider()
        {
            // The TABLE_dms_messageSendAttachList object comes from
            // CreateDmsMessageSendAttachListDataTable.
            return new MySqlDmsMessageSendAttachListDataProvider(this);
        }

        /// <summary>
        /// 会话消息发送列表数据提供程序。
        /// </summary>
        public MySqlDmsMessageSendListDataProvider CreateDmsMessageSendListDataProvider()
        {
            // The TABLE_dms_messageSendList object comes from CreateDmsMessageSendListDataTable.
            return new MySqlDmsMessageSendListDataProvider(this);
        }

        /// <summary>
        /// 模块菜单数据表。
        /// </summary>
        public MySqlDmsModuleMenuDataProvider CreateDmsModuleMenuDataProvider()
        {
            // The TABLE_dms_moduleMenu object comes from CreateDmsModuleMenuDataTable.
            return new MySqlDmsModuleMenuDataProvider(this);
        }

        /// <summary>
        /// 自定义标签数据表。
        /// </summary>
        public MySqlDmsObjtagsDataProvider CreateDmsObjtagsDataProvider()
        {
            // Shares its summary with CreateDmsUserTagsDataProvider in the tables part, which
            // builds MySqlDmsUsertagsDataProvider instead; the two are different types.
            return new MySqlDmsObjtagsDataProvider(this);
        }

        /// <summary>
        /// OCR策略表(dms_ocrStrategy)数据提供程序。
        /// </summary>
        public MySqlDmsOcrStrategyDataProvider CreateDmsOcrStrategyDataProvider()
        {
            // The TABLE_dms_ocrStrategy object comes from CreateDmsOcrStrategyDataTable.
            return new MySqlDmsOcrStrategyDataProvider(this);
        }

        /// <summary>
        /// OCR类型表(dms_ocrType)数据提供程序。
        /// </summary>
        public MySqlDmsOcrTypeDataProvider CreateDmsOcrTypeDataProvider()
        {
            // The TABLE_dms_ocrType object comes from CreateDmsOcrTypeDataTable.
            return new MySqlDmsOcrTypeDataProvider(this);
        }

        /// <summary>
        /// OCR任务表(dms_ocrTask)数据提供程序。
        /// </summary>
        public MySqlDmsOcrTaskDataProvider CreateDmsOcrTaskDataProvider()
        {
            // The TABLE_dms_ocrTask object comes from CreateDmsOcrTaskDataTable.
            return new MySqlDmsOcrTaskDataProvider(this);
        }

        /// <summary>
        /// 分发文件数据提供程序。
        /// </summary>
        /// <returns>分发文件数据提供程序。</returns>
        public MySqlDmsOutDispenseFileDataProvider CreateDmsOutDispenseFileDataProvider()
        {
            // The TABLE_dms_outDispenseFile object comes from CreateDmsOutDispenseFileDataTable.
            return new MySqlDmsOutDispenseFileDataProvider(this);
        }

        /// <summary>
        /// (分发文件)回执信息数据程序。
        /// </summary>
        /// <returns>(分发文件)回执信息数据程序。</returns>
        public MySqlDmsOutDispenseFileProcessDataProvider CreateDmsOutDispenseFileProcessDataProvider()
        {
            // The TABLE_dms_outDispenseFileProcess object comes from
            // CreateDmsOutDispenseFileProcessDataTable.
            return new MySqlDmsOutDispenseFileProcessDataProvider(this);
        }

        /// <summary>
        /// (分发文件)回执人信息数据程序。
        /// </summary>
        /// <returns>(分发文件)回执人信息数据程序。</returns>
        public MySqlDmsOutDispenseFileUserDataProvider CreateDmsOutDispenseFileUserDataProvider()
        {
            // The TABLE_dms_outDispenseFileUser object comes from
            // CreateDmsOutDispenseFileUserDataTable.
            return new MySqlDmsOutDispenseFileUserDataProvider(this);
        }
        /// <summary>
        /// 权限分类数据表。
        /// </summary>
        public MySqlDmsPermCateDataProvider CreateDmsPermCateDataProvider()
        {
            return new MySqlDmsPermCateDataProvider(this);
        }

        /// <summary>
        /// 权限设置数据表
        /// </summary>
        public MySqlDmsPermissionDataProvider CreateDmsPermissionDataProvider()
        {
            return new MySqlDmsPermissionDataProvider(this);
        }

        /// <summary>
        /// （权限申请）数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDmsPermissionApplyDataProvider CreateDmsPermissionApplyDataProvider()
        {
            // A different type from CreatePermApplicationDataProvider despite the similar summary;
            // this table object comes from CreateDmsPermissionApplyDataTable.
            return new MySqlDmsPermissionApplyDataProvider(this);
        }


        /// <summary>
        /// (权限策略)数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDmsPermissionStrategyDataProvider CreateDmsPermissionStrategyDataProvider()
        {
            // The TABLE_dms_permissionStrategy object comes from
            // CreateDmsPermissionStrategyDataTable.
            return new MySqlDmsPermissionStrategyDataProvider(this);
        }
        
       /// <summary>
       /// （文件或者文件夹模板管理）数据提供程序
       /// </summary>
       /// <returns></returns>
       public MySqlDmsPermTemplateDataProvider CreateDmsPermTemplateDataProvider()
       {
            // A different type from the file and folder perm template providers; this table object
            // comes from CreateDmsPermTemplateDataTable.
            return new MySqlDmsPermTemplateDataProvider(this);
       }
        /// <summary>
        /// 通过模板构建的文件或者文件夹数据库专用类（权限表）
        /// </summary>
        /// <returns></returns>
        public MySqlDmsPermTemplatePermDataProvider CreateDmsPermTemplatePermDataProvider()
        {
            // The TABLE_dms_permTemplatePerm object comes from CreateDmsPermTemplatePermDataTable.
            return new MySqlDmsPermTemplatePermDataProvider(this);
        }


        /// <summary>
        /// 计划数据表。
        /// </summary>
        public MySqlDmsPlanDataProvider CreateDmsPlanDataProvider()
        {
            // The TABLE_dms_plan object comes from CreateDmsPlanDataTable.
            return new MySqlDmsPlanDataProvider(this);
        }

        /// <summary>
        /// 插件安装记录数据表。
        /// </summary>
        public MySqlDmsPluginInstallLogDataProvider CreateDmsPluginInstallLogDataProvider()
        {
            // Two table methods, CreateDmsPluginInstallLogDataTable and
            // CreatedDmsPluginInstallLogDataTable, build its table object with the same arguments.
            return new MySqlDmsPluginInstallLogDataProvider(this);
        }

        /// <summary>
        /// 打印任务数据表。
        /// </summary>
        public MySqlDmsPrintTaskDataProvider CreateDmsPrintTaskDataProvider()
        {
            // The TABLE_dms_printTask object comes from CreateDmsPrintTaskDataTable.
            return new MySqlDmsPrintTaskDataProvider(this);
        }

        /// <summary>
        /// 存储区域(dms_region)数据提供程序。
        /// </summary>
        public MySqlDmsRegionDataProvider CreateDmsRegionDataProvider()
        {
            // The TABLE_dms_region object comes from CreateDmsRegionDataTable; the region plan,
            // task, log and other region providers are separate types in the tables part.
            return new MySqlDmsRegionDataProvider(this);
        }

        /// <summary>
        /// （文件与文件关系表）数据提供程序。
        /// </summary>
        /// <returns></returns>
        public MySqlDmsRelationshipFileToFileDataProvider CreateDmsRelationshipFileToFileDataProvider()
        {
            // The TABLE_dms_relationshipFileToFile object comes from
            // CreateDmsRelationshipFileToFileDataTable.
            return new MySqlDmsRelationshipFileToFileDataProvider(this);
        }
        /// <summary>
        /// 文件夹与文件关系表
        /// </summary>
        /// <returns></returns>
        public MySqlDmsRelationshipFileToFolderDataProvider CreateDmsRelationshipFileToFolderDataProvider()
        {
            // The TABLE_dms_relationshipFileToFolder object comes from
            // CreateDmsRelationshipFileToFolderDataTable.
            return new MySqlDmsRelationshipFileToFolderDataProvider(this);
        }
        
         /// <summary>
        /// 规则数据表。
        /// </summary>
        public MySqlDmsRuleDataProvider CreateDmsRuleDataProvider()
        {
            // Separate from the catalog provider that follows and from the rule condition
            // providers built in the tables part.
            return new MySqlDmsRuleDataProvider(this);
        }

        /// <summary>
        /// 规则目录数据表。
        /// </summary>
        public MySqlDmsRuleCatalogDataProvider CreateDmsRuleCatalogDataProvider()
        {
            return new MySqlDmsRuleCatalogDataProvider(this);
        }

        /// <summary>
        /// 搜索词数据表
        /// </summary>
        public MySqlDmsSearchLabelDataProvider CreateDmsSearchLabelDataProvider()
        {
            // The TABLE_dms_searchLabel object comes from CreateDmsSearchLabelDataTable.
            return new MySqlDmsSearchLabelDataProvider(this);
        }

        /// <summary>
        /// 保密（含权限）分类数据表。
        /// </summary>
        public MySqlDmsSecCateDataProvider CreateDmsSecCateDataProvider()
        {
            // One of four sec providers (cate, entry, mem, perm), each paired with a
            // CreateDmsSec...DataTable; this one's table object comes from
            // CreateDmsSecCateDataTable.
            return new MySqlDmsSecCateDataProvider(this);
        }

        /// <summary>
        /// 保密（含权限）入口数据表。
        /// </summary>
        public MySqlDmsSecEntryDataProvider CreateDmsSecEntryDataProvider()
        {
            // The TABLE_dms_secEntry object comes from CreateDmsSecEntryDataTable.
            return new MySqlDmsSecEntryDataProvider(this);
        }

        /// <summary>
        /// 保密（含权限）成员数据表。
        /// </summary>
        public MySqlDmsSecMemDataProvider CreateDmsSecMemDataProvider()
        {
            // The TABLE_dms_secMem object comes from CreateDmsSecMemDataTable.
            return new MySqlDmsSecMemDataProvider(this);
        }

        /// <summary>
        /// 保密（含权限）参数数据表。
        /// </summary>
        public MySqlDmsSecPermDataProvider CreateDmsSecPermDataProvider()
        {
            // The TABLE_dms_secPerm object comes from CreateDmsSecPermDataTable.
            return new MySqlDmsSecPermDataProvider(this);
        }

        /// <summary>
        /// 保密等级数据表。
        /// </summary>
        public MySqlDmsSecurityLevelDataProvider CreateDmsSecurityLevelDataProvider()
        {
            // The TABLE_dms_securityLevel object comes from CreateDmsSecurityLevelDataTable.
            return new MySqlDmsSecurityLevelDataProvider(this);
        }
        /// <summary>
        /// 对象共享
        /// </summary>
        public MySqlDmsShareDataProvider CreateDmsShareDataProvider()
        {
            // Same summary as CreateDmsShareDocDataProvider next, yet a different type; the table
            // object comes from CreateDmsShareDataTable.
            return new MySqlDmsShareDataProvider(this);
        }
        /// <summary>
        /// 对象共享
        /// </summary>
        public MySqlDmsShareDocDataProvider CreateDmsShareDocDataProvider()
        {
            // The TABLE_dms_shareDoc object comes from CreateDmsShareDocDataTable.
            return new MySqlDmsShareDocDataProvider(this);
        }
        /// <summary>
        /// 共享对象信息表
        /// </summary>
        /// <returns></returns>
        public MySqlDmsShareMemberDataProvider CreateDmsShareMemberDataProvider()
        {
            // The TABLE_dms_shareMember object comes from CreateDmsShareMemberDataTable.
            return new MySqlDmsShareMemberDataProvider(this);
        }

        /// <summary>
        /// 收到的共享数据表。
        /// </summary>
        /// <returns></returns>
        public MySqlDmsShareToMeDataProvider CreateDmsShareToMeDataProvider()
        {
            // CreateDms_shareToMeDataProvider builds this same type; both
            // CreateDmsShareToMeDataTable and CreateDms_ShareToMeDataTable build its table object
            // with the same arguments.
            return new MySqlDmsShareToMeDataProvider(this);
        }
        /// <summary>
        /// dms_Shortcut数据表。
        /// </summary>
        public MySqlDmsShortcutDataProvider CreateDmsShortcutDataProvider()
        {
            // The TABLE_dms_shortcut object comes from CreateDmsShortcutDataTable.
            return new MySqlDmsShortcutDataProvider(this);
        }

        /// <summary>
        /// 顶置数据表。
        /// </summary>
        /// <returns></returns>
        public MySqlDmsStickDataProvider CreateDmsStickDataProvider()
        {
            // The TABLE_dms_stick object comes from CreateDmsStickDataTable.
            return new MySqlDmsStickDataProvider(this);
        }

        /// <summary>
        /// 存储区域数据表。
        /// </summary>
        public MySqlDmsStorageAreaDataProvider CreateDmsStorageAreaDataProvider()
        {
            return new MySqlDmsStorageAreaDataProvider(this);
        }

        /// <summary>
        /// 存储区下的子区域数据表。
        /// </summary>
        public MySqlDmsStorageDirectoryDataProvider CreateDmsStorageDirectoryDataProvider()
        {
            // The TABLE_dms_storageDirectory object comes from CreateDmsStorageDirectoryDataTable.
            return new MySqlDmsStorageDirectoryDataProvider(this);
        }

        /// <summary>
        /// 存储规则数据表。
        /// </summary>
        public MySqlDmsStorageRuleDataProvider CreateDmsStorageRuleDataProvider()
        {
            // The TABLE_dms_storageRule object comes from CreateDmsStorageRuleDataTable, further
            // down in the tables part.
            return new MySqlDmsStorageRuleDataProvider(this);
        }
        
        /// <summary>
        /// 存储服务器数据表。
        /// </summary>
        public MySqlDmsStorageServerDataProvider CreateDmsStorageServerDataProvider()
        {
            // The TABLE_dms_storageServer object comes from CreateDmsStorageServerDataTable.
            return new MySqlDmsStorageServerDataProvider(this);
        }
        
        /// <summary>
        /// 字符串资源数据表。
        /// </summary>
        public MySqlDmsStringResourceDataProvider CreateDmsStringResourceDataProvider()
        {
            return new MySqlDmsStringResourceDataProvider(this);
        }

        /// <summary>
        /// 同步执行数据表。
        /// </summary>
        public MySqlDmsSyncExecDataProvider CreateDmsSyncExecDataProvider()
        {
            // The TABLE_dms_syncExec object comes from CreateDmsSyncExecDataTable.
            return new MySqlDmsSyncExecDataProvider(this);
        }
        /// <summary>
        /// 同步策略数据表。
        /// </summary>
        public MySqlDmsSyncStrategyDataProvider CreateDmsSyncStrategyDataProvider()
        {
            // The TABLE_dms_syncStrategy object comes from CreateDmsSyncStrategyDataTable.
            return new MySqlDmsSyncStrategyDataProvider(this);
        }

        /// <summary>
        /// 各表主键生成器数据表。
        /// </summary>
        public MySqlDmsTableIdentityDataProvider CreateDmsTableIdentityDataProvider()
        {
            return new MySqlDmsTableIdentityDataProvider(this);
        }
        /// <summary>
        /// 标签（个人标签）数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDmsTagDataProvider CreateDmsTagDataProvider()
        {
            // File tags go through CreateDmsFileTagDataProvider; this table object comes from
            // CreateDmsTagDataTable.
            return new MySqlDmsTagDataProvider(this);
        }
        /// <summary>
        /// 任务数据表。
        /// </summary>
        public MySqlDmsTaskDataProvider CreateDmsTaskDataProvider()
        {
            // The TABLE_dms_task object comes from CreateDmsTaskDataTable.
            return new MySqlDmsTaskDataProvider(this);
        }
        
        /// <summary>
        /// 团队数据表。
        /// </summary>
        public MySqlDmsTeamDataProvider CreateDmsTeamDataProvider()
        {
            // The TABLE_dms_team object comes from CreateDmsTeamDataTable.
            return new MySqlDmsTeamDataProvider(this);
        }

        /// <summary>
        /// 团队日志数据表。
        /// </summary>
        public MySqlDmsTeamlogDataProvider CreateDmsTeamlogDataProvider()
        {
            // The TABLE_dms_teamlog object comes from CreateDmsTeamlogDataTable.
            return new MySqlDmsTeamlogDataProvider(this);
        }

        /// <summary>
        /// 团队成员数据表。
        /// </summary>
        public MySqlDmsTeamUserDataProvider CreateDmsTeamUserDataProvider()
        {
            // The TABLE_dms_teamUser object comes from CreateDmsTeamUserDataTable.
            return new MySqlDmsTeamUserDataProvider(this);
        }
        /// <summary>
        /// 团队意见数据表。
        /// </summary>
        public MySqlDmsTeamNoticeDataProvider CreateDmsTeamNoticeDataProvider()
        {
            // The table object comes from CreateDmsTeamNoticeDataTable, whose type is spelled
            // TABLE_dms_teamnotice in lower case.
            return new MySqlDmsTeamNoticeDataProvider(this);
        }


        /// <summary>
        /// 模版数据表。
        /// </summary>
        public MySqlDmsTemplateDataProvider CreateDmsTemplateDataProvider()
        {
            // The TABLE_dms_template object comes from CreateDmsTemplateDataTable.
            return new MySqlDmsTemplateDataProvider(this);
        }


        /// <summary>
        /// 主题数据表。
        /// </summary>
        public MySqlDmsThemeDataProvider CreateDmsThemeDataProvider()
        {
            // Same summary as CreateDms_SysThemeDataProvider, which builds
            // MySqlDmsSysThemeDataProvider instead; this table object comes from
            // CreateDmsThemeDataTable.
            return new MySqlDmsThemeDataProvider(this);
        }

        /// <summary>
        /// 联合接收区域数据表
        /// </summary>
        public MySqlDmsUnionAreaDataProvider CreateDmsUnionAreaDataProvider()
        {
            // The TABLE_dms_unionArea object comes from CreateDmsUnionAreaDataTable.
            return new MySqlDmsUnionAreaDataProvider(this);
        }

        /// <summary>
        /// 联合同步配置数据表。
        /// </summary>
        public MySqlDmsUnionConfigDataProvider CreateDmsUnionConfigDataProvider()
        {
            return new MySqlDmsUnionConfigDataProvider(this);
        }

        /// <summary>
        /// 联合同步计划数据表。
        /// </summary>
        public MySqlDmsUnionSyncDataProvider CreateDmsUnionSyncDataProvider()
        {
            // Separate from the union plan, task and log providers in the tables part; this table
            // object comes from CreateDmsUnionSyncDataTable.
            return new MySqlDmsUnionSyncDataProvider(this);
        }

        /// <summary>
        /// 联合同步日志数据表。
        /// </summary>
        public MySqlDmsUnionSyncLogDataProvider CreateDmsUnionSyncLogDataProvider()
        {
            // A different type from CreateDmsUnionLogDataProvider; this table object comes from
            // CreateDmsUnionSyncLogDataTable.
            return new MySqlDmsUnionSyncLogDataProvider(this);
        }

        /// <summary>
        /// 用户客户端数据提供程序。
        /// </summary>
        /// <returns>用户客户端数据提供程序。</returns>
        public MySqlDmsUserClientDataProvider CreateDmsUserClientDataProvider()
        {
            // The TABLE_dms_userClient object comes from CreateDmsUserClientDataTable.
            return new MySqlDmsUserClientDataProvider(this);
        }

        /// <summary>
        /// 个人文件关注数据表。
        /// </summary>
        public MySqlDmsUserFileGradeDataProvider CreateDmsUserFileGradeDataProvider()
        {
            // The TABLE_dms_userFileGrade object comes from CreateDmsUserFileGradeDataTable.
            return new MySqlDmsUserFileGradeDataProvider(this);
        }

        /// <summary>
        /// 个人文件夹关注数据表。
        /// </summary>
        public MySqlDmsUserFolderGradeDataProvider CreateDmsUserFolderGradeDataProvider()
        {
            // The TABLE_dms_userFolderGrade object comes from CreateDmsUserFolderGradeDataTable.
            return new MySqlDmsUserFolderGradeDataProvider(this);
        }
        /// <summary>
        /// (个人公共置顶文件表)
        /// </summary>
        /// <returns></returns>
        public MySqlDmsUserPublicTopFilesDataProvider CreateDmsUserPublicTopFilesDataProvider()
        {
            // The TABLE_dms_userPublicTopFiles object comes from
            // CreateDmsUserPublicTopFilesDataTable.
            return new MySqlDmsUserPublicTopFilesDataProvider(this);
        }


        /// <summary>
        /// (个人公共置顶文件夹表)
        /// </summary>
        /// <returns></returns>
        public MySqlDmsUserPublicTopFoldersDataProvider CreateDmsUserPublicTopFoldersDataProvider()
        {
            // The TABLE_dms_userPublicTopFolders object comes from
            // CreateDmsUserPublicTopFoldersDataTable.
            return new MySqlDmsUserPublicTopFoldersDataProvider(this);
        }

        /// <summary>
        /// 版本策略数据表。
        /// </summary>
        public MySqlDmsVersionStrategyDataProvider CreateDmsVersionStrategyDataProvider()
        {
            // The TABLE_dms_versionStrategy object comes from CreateDmsVersionStrategyDataTable.
            return new MySqlDmsVersionStrategyDataProvider(this);
        }
        /// <summary>
        /// 站点数据表。
        /// </summary>
        public MySqlDmsWebsiteDataProvider CreateDmsWebsiteDataProvider()
        {
            // The TABLE_dms_website object comes from CreateDmsWebsiteDataTable.
            return new MySqlDmsWebsiteDataProvider(this);
        }

        /// <summary>
        /// 收取名单表提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlFileEReceiveMemberDataProvider CreateFileEReceiveMemberDataProvider()
        {
            // The table object comes from CreateFileEReceiveMemberDataTable, which builds
            // TABLE_fileE_receiveMember.
            return new MySqlFileEReceiveMemberDataProvider(this);
        }
        /// <summary>
        /// 文件请求表提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlFileNRequestInfoDataProvider CreateFileNRequestInfoDataProvider()
        {
            // The TABLE_fileN_requestInfo object comes from CreateFileNRequestInfoDataTable.
            return new MySqlFileNRequestInfoDataProvider(this);

        }
        /// <summary>
        /// 文件上传请求信息表提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlFileURequestInfoDataProvider CreateFileURequestInfoDataProvider()
        {
            // The TABLE_fileU_requestInfo object comes from CreateFileURequestInfoDataTable.
            return new MySqlFileURequestInfoDataProvider(this);
        }
        /// <summary>
        /// （文件操作日志）操作文件得描述信息表提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlLogDocOptDescDataProvider CreateLogDocOptDescDataProvider()
        {
            // The TABLE_log_docOptDesc object comes from CreateLogDocOptDescDataTable.
            return new MySqlLogDocOptDescDataProvider(this);
        }
        /// <summary>
        /// 日志（登录）数据表提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlLogLoginDataProvider CreateLogLoginDataProvider()
        {
            // The TABLE_log_login object comes from CreateLogLoginDataTable.
            return new MySqlLogLoginDataProvider(this);
        }
        /// <summary>
        /// 日志（管理操作）数据表提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlLogManagerOptDescDataProvider CreateLogManagerOptDescDataProvider()
        {
            // The TABLE_log_managerOptDesc object comes from CreateLogManagerOptDescDataTable.
            return new MySqlLogManagerOptDescDataProvider(this);
        }
        /// <summary>
        /// 元数据属性数据提供程序。
        /// </summary>
        /// <returns>元数据属性数据提供程序。</returns>
        public MySqlMetaAttrDataProvider CreateMetaAttrDataProvider()
        {
            // First of seven meta providers (attr, attr config, attr type, middle, obj type, type,
            // value), each paired with a CreateMeta...DataTable; this one's is
            // CreateMetaAttrDataTable.
            return new MySqlMetaAttrDataProvider(this);
        }

        /// <summary>
        /// 元数据属性配置数据提供程序。
        /// </summary>
        /// <returns>元数据属性配置数据提供程序。</returns>
        public MySqlMetaAttrConfigDataProvider CreateMetaAttrConfigDataProvider()
        {
            // The TABLE_meta_attrConfig object comes from CreateMetaAttrConfigDataTable.
            return new MySqlMetaAttrConfigDataProvider(this);
        }

        /// <summary>
        /// 元数据属性类型数据提供程序。
        /// </summary>
        /// <returns>元数据属性类型数据提供程序。</returns>
        public MySqlMetaAttrTypeDataProvider CreateMetaAttrTypeDataProvider()
        {
            // The TABLE_meta_attrType object comes from CreateMetaAttrTypeDataTable.
            return new MySqlMetaAttrTypeDataProvider(this);
        }

        /// <summary>
        /// 元数据中间数据提供程序。
        /// </summary>
        /// <returns>元数据中间数据提供程序。</returns>
        public MySqlMetaMiddleDataProvider CreateMetaMiddleDataProvider()
        {
            // The TABLE_meta_middle object comes from CreateMetaMiddleDataTable.
            return new MySqlMetaMiddleDataProvider(this);
        }
        
        /// <summary>
        /// 元数据层级关系数据提供程序。
        /// </summary>
        /// <returns>元数据层级关系数据提供程序。</returns>
        public MySqlMetaObjTypeDataProvider CreateMetaObjTypeDataProvider()
        {
            // The TABLE_meta_objType object comes from CreateMetaObjTypeDataTable.
            return new MySqlMetaObjTypeDataProvider(this);
        }

        /// <summary>
        /// 元数据类型数据提供程序。
        /// </summary>
        /// <returns>元数据类型数据提供程序。</returns>
        public MySqlMetaTypeDataProvider CreateMetaTypeDataProvider()
        {
            // The TABLE_meta_type object comes from CreateMetaTypeDataTable.
            return new MySqlMetaTypeDataProvider(this);
        }
        
        /// <summary>
        /// 元数据值数据提供程序。
        /// </summary>
        /// <returns>元数据值数据提供程序。</returns>
        public MySqlMetaValueDataProvider CreateMetaValueDataProvider()
        {
            // The TABLE_meta_value object comes from CreateMetaValueDataTable.
            return new MySqlMetaValueDataProvider(this);
        }

        /// <summary>
        /// (文件包发文件与收文件关系表)提供程序
        /// </summary>
        /// <returns>(文件包发文件与收文件关系表)提供程序</returns>
        public MySqlMwDocIncRelationDataProvider CreateMwDocIncRelationDataProvider()
        {
            // The TABLE_mw_docIncRelation object comes from CreateMwDocIncRelationDataTable.
            return new MySqlMwDocIncRelationDataProvider(this);
        }

        /// <summary>
        /// （紧急文件策略表）提供程序
        /// </summary>
        /// <returns>（紧急文件策略表）提供程序</returns>
        public MySqlMwProcessStrategyDataProvider CreateMwProcessStrategyDataProvider()
        {
            // The TABLE_mw_processStrategy object comes from CreateMwProcessStrategyDataTable.
            return new MySqlMwProcessStrategyDataProvider(this);
        }
        /// <summary>
        /// （OA文档中心数据表）数据提供程序。
        /// </summary>
        /// <returns>（OA文档中心数据表）数据提供程序。</returns>
        public MySqlOaNewsDataProvider CreateOaNewsDataProvider()
        {
            // The TABLE_oa_news object comes from CreateOaNewsDataTable.
            return new MySqlOaNewsDataProvider(this);
        }

        /// <summary>
        /// OA文档分类数据提供程序。
        /// </summary>
        /// <returns>OA文档分类数据提供程序。</returns>
        public MySqlOaNewsCategoryDataProvider CreateOaNewsCategoryDataProvider()
        {
            // The TABLE_oa_newsCategory object comes from CreateOaNewsCategoryDataTable.
            return new MySqlOaNewsCategoryDataProvider(this);
        }
        /// <summary>
        /// （权限申请）数据表。
        /// </summary>
        public MySqlPermApplicationDataProvider CreatePermApplicationDataProvider()
        {
            // A different type from CreateDmsPermissionApplyDataProvider; this table object comes
            // from CreatePermApplicationDataTable.
            return new MySqlPermApplicationDataProvider(this);
        }
        /// <summary>
        /// 统计（文件操作个数）数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlRptFileOperationCountDataProvider CreateRptFileOperationCountDataProvider()
        {
            // The TABLE_rpt_fileOperationCount object comes from
            // CreateRptFileOperationCountDataTable.
            return new MySqlRptFileOperationCountDataProvider(this);
        }
        /// <summary>
        ///  统计报表（文件天操作数量表）数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlRptFileOptDailyCountDataProvider CreateRptFileOptDailyCountDataProvider()
        {
            return new MySqlRptFileOptDailyCountDataProvider(this);
        }
        /// <summary>
        /// 文件操作排行数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlRptFileOptRankDataProvider CreateRptFileOptRankDataProvider()
        {
            // A separate type from CreateRptFileOptRankArcDataProvider below.
            return new MySqlRptFileOptRankDataProvider(this);
        }

        /// <summary>
        /// 文件操作排行归档数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlRptFileOptRankArcDataProvider CreateRptFileOptRankArcDataProvider()
        {
            // The TABLE_rpt_fileOptRankArc object comes from CreateRptFileOptRankArcDataTable.
            return new MySqlRptFileOptRankArcDataProvider(this);
        }

        /// <summary>
        /// 统计（文件最近操作）数据表
        /// </summary>
        /// <returns></returns>
        public MySqlRptFileRecentOptDataProvider CreateRptFileRecentOptDataProvider()
        {
            // The TABLE_rpt_fileRecentOpt object comes from CreateRptFileRecentOptDataTable.
            return new MySqlRptFileRecentOptDataProvider(this);
        }
        /// <summary>
        /// 统计（用户操作数）数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlRptUserOperationCountDataProvider CreateRptUserOperationCountDataProvider()
        {
            return new MySqlRptUserOperationCountDataProvider(this);
        }
        /// <summary>
        /// 保密文件夹策略表
        /// </summary>
        /// <returns></returns>
        public MySqlSecFolderStrategyDataProvider CreateSecFolderStrategyDataProvider()
        {
            // The TABLE_sec_folderStrategy object comes from CreateSecFolderStrategyDataTable.
            return new MySqlSecFolderStrategyDataProvider(this);
        }
        /// <summary>
        /// 离线申请表
        /// </summary>
        /// <returns></returns>
        public MySqlSecOfflineApplyDataProvider CreateSecOfflineApplyDataProvider()
        {
            // The TABLE_sec_offlineApply object comes from CreateSecOfflineApplyDataTable.
            return new MySqlSecOfflineApplyDataProvider(this);
        }
        /// <summary>
        /// 全宗条件表
        /// </summary>
        /// <returns></returns>
        public MySqlSecQyConditionDataProvider CreateSecQyConditionDataProvider()
        {
            // The TABLE_sec_qyCondition object comes from CreateSecQyConditionDataTable.
            return new MySqlSecQyConditionDataProvider(this);
        }
        /// <summary>
        /// 全宗策略表
        /// </summary>
        /// <returns></returns>
        public MySqlSecQyfolderStrategyDataProvider CreateSecQyfolderStrategyDataProvider()
        {
            // The TABLE_sec_qyfolderStrategy object comes from CreateSecQyfolderStrategyDataTable.
            return new MySqlSecQyfolderStrategyDataProvider(this);
        }
        /// <summary>
        /// 会话数据表
        /// </summary>
        /// <returns></returns>
        public MySqlTblSessionsDataProvider CreateTblSessionsDataProvider()
        {
            // The TABLE_tblSessions object comes from CreateTblSessionsDataTable.
            return new MySqlTblSessionsDataProvider(this);
        }
        /// <summary>
        /// （UI）菜单栏主菜单数据表
        /// </summary>
        /// <returns></returns>
        public MySqlUiMainNavigateDataProvider CreateUiMainNavigateDataProvider()
        {
            // The TABLE_ui_mainNavigate object comes from CreateUiMainNavigateDataTable.
            return new MySqlUiMainNavigateDataProvider(this);
        }
        /// <summary>
        /// （UI）菜单栏次菜单数据表
        /// </summary>
        /// <returns></returns>
        public MySqlUiSubnavigationDataProvider CreateUiSubnavigationDataProvider()
        {
            // The TABLE_ui_subnavigation object comes from CreateUiSubnavigationDataTable.
            return new MySqlUiSubnavigationDataProvider(this);
        }
        /// <summary>
        /// 微信关联记录数据表数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlWeChatAssociatedDataProvider CreateWeChatAssociatedDataProvider()
        {
            // The TABLE_weChatAssociated object comes from CreateWeChatAssociatedDataTable in the
            // tables part.
            return new MySqlWeChatAssociatedDataProvider(this);
        }
        /// <summary>
        /// 策略归档报告表提供程序
        /// </summary>
        /// <returns>策略归档报告表</returns>
        public MySqlDmsReportListDataProvider CreateDmsReportListDataProvider()
        {
            return new MySqlDmsReportListDataProvider(this);
        }

        /// <summary>
        /// 存储之间同步数据提供程序
        /// </summary>
        /// <returns></returns>
        public MySqlDmsRegionStorageDataProvider CreateDmsRegionStorageDataProvider()
        {
            return new MySqlDmsRegionStorageDataProvider(this);
        }
    }
}
