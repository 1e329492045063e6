/*
 * Declares access to file relation rule records keyed by fileId together with ruleType, with
 * key-based and condition-string operations.
 */
using System;
using System.Collections.Generic;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件关联规则表（特殊元数据）
    /// </summary>
    public interface IDmsFileRelationRuleDataProvider
    {
        void Insert(DmsFileRelationRuleDataEntity entity);
        /// <summary>
        /// Both fileId and ruleType are needed to name one rule row.
        /// </summary>
        void DeleteByPrimaryKeys(Int32 fileId, Int32 ruleType);
        void Delete(string whereCause);
        void UpdateByPrimaryKeys(DmsFileRelationRuleDataEntity entity, Int32 fileId, Int32 ruleType);
        DmsFileRelationRuleDataEntity SelectByPrimaryKeys(Int32 fileId, Int32 ruleType);
        /// <summary>
        /// Returns one entity for the condition string.
        /// </summary>
        DmsFileRelationRuleDataEntity SelectSingle(string whereCause);
        List<DmsFileRelationRuleDataEntity> SelectAll(bool isSortDesc);
        List<DmsFileRelationRuleDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Takes a complete statement string rather than a condition.
        /// </summary>
        List<DmsFileRelationRuleDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
