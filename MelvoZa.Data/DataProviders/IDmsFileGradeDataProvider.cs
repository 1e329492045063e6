/*
 * Declares access to file grade records keyed by fileId alone, with the same key-based and
 * condition-string members as the eigenvalue, tag and sync providers.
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
    /// 文件评分表
    /// </summary>
    public interface IDmsFileGradeDataProvider
    {
        void Insert(DmsFileGradeDataEntity entity);
        void DeleteByPrimaryKeys(Int32 fileId);
        /// <summary>
        /// Removes rows matching a condition string rather than a key.
        /// </summary>
        void Delete(string whereCause);
        void UpdateByPrimaryKeys(DmsFileGradeDataEntity entity, Int32 fileId);
        DmsFileGradeDataEntity SelectByPrimaryKeys(Int32 fileId);
        /// <summary>
        /// Returns a single entity for the condition string.
        /// </summary>
        DmsFileGradeDataEntity SelectSingle(string whereCause);
        List<DmsFileGradeDataEntity> SelectAll(bool isSortDesc);
        List<DmsFileGradeDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Takes a full statement string, not a condition.
        /// </summary>
        List<DmsFileGradeDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
