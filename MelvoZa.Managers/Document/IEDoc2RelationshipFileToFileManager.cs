using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// Relations between two files plus per-file relation rules. CreateRelationship takes a
    /// relationType, but RemoveRelationship takes only the two file ids, so a removal is not
    /// limited to a single type. Relation rules are keyed by file and ruleType, and their content
    /// is stored as a plain string. DeleteFileRelationRule removes them by that same pair of
    /// values.
    /// </summary>
    public interface IEDoc2RelationshipFileToFileManager
    {
        /// <summary>
        /// 创建文档关联
        /// </summary>
        /// <param name="fileId">文件1</param>
        /// <param name="relatedFileId">文件2</param>
        /// <param name="relationType">关联类型</param>
        int CreateRelationship(int fileId, int relatedFileId, int relationType);
       
        /// <summary>
        /// 删除文件关联
        /// </summary>
        int RemoveRelationship(int fileId, int relatedFileId);
      
        /// <summary>
        /// 获取文件的所有关联
        /// </summary>
        /// <param name="fileId">文件id</param>
        int GetAllRelatedFileDataEntityList(int fileId, out List<DmsFileDataEntity> fileDataEntityList);
        
        /// <summary>
        /// 得到指定类型的文件关联
        /// </summary>
        int GetRelatedFileDataEntityListByType(int fileId, int relateType, out List<DmsFileDataEntity> fileDataEntityList);

        /// <summary>
        /// 获取文档配置的关联关系
        /// </summary>
        int GetFileRelationRule(int FileId, out List<DmsFileRelationRuleDataEntity> fileRelateRuleEntryList);

        /// <summary>
        /// 批量删除文档的关联关系
        /// </summary>
        int DeleteFileRelationRule(int FileId, int ruleType);

        /// <summary>
        /// 保存文档c关联关系
        /// </summary>
        int SaveFileRelationRule(int fileId, int ruleType, string content);
    }
}
