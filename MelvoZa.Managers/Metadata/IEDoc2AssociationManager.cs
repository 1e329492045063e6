/*
 * Declares document association management: rules with their conditions, and the binding of rules
 * to individual files or folders. Each binding can be removed by rule and target id together, or
 * all at once by the target id alone.
 */
namespace MelvoZa.Managers.Metadata
{
    using MelvoZa.Data.DataEntities;

    /// <summary> 文档关联规则管理类 </summary>
    public interface IEDoc2AssociationManager
    {
        /// <summary> 设置文件夹关联规则 </summary>
        int SetAssociationRule(DmsAssociationRuleDataEntity associationRuleEntity);

        /// <summary> 编辑文件夹关联规则 </summary>
        int ChangeAssociationRule(DmsAssociationRuleDataEntity associationRuleEntity);

        /// <summary> 删除规则 </summary>
        int DeleteAssociationRule(int ruleId);

        /// <summary> 设置关联条件 </summary>
        int SetAssociationCondition(DmsAssociationConditionDataEntity associationConditionEntity);

        /// <summary>
        /// Conditions are changed through a whole entity but deleted by conditionId alone.
        /// </summary>
        int ChangeAssociationCondition(DmsAssociationConditionDataEntity associationConditionEntity);

        int DeleteAssociationCondition(int conditionId);

        int SetFileAssociationRule(DmsFileAssociationRuleDataEntity fileAssociationRuleEntity);

        int ChangeFileAssociationRule(DmsFileAssociationRuleDataEntity fileAssociationRuleEntity);

        /// <summary>
        /// Needs both the rule id and the file id; DeleteFileAssociationRuleByFileId drops the rule
        /// id.
        /// </summary>
        int DeleteFileAssociationRule(int ruleId, int fileId);

        int DeleteFileAssociationRuleByFileId(int fileId);

        /// <summary>
        /// Takes a file id and a rule id but returns only an int, with no list out parameter.
        /// </summary>
        int GetAssociationFileList(int fileId, int ruleId);

        int SetFolderAssociationRule(DmsFolderAssociationRuleDataEntity folderAssociationRuleEntity);

        int ChangeFolderAssociationRule(DmsFolderAssociationRuleDataEntity folderAssociationRuleEntity);

        /// <summary>
        /// Folder bindings follow the file pattern: delete by rule and folder, or by folder only.
        /// </summary>
        int DeleteFolderAssociationRule(int ruleId, int folderId);

        int DeleteFolderAssociationRuleByFolderId(int folderId);
    }
}
