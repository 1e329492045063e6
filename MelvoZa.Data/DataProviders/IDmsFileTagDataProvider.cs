/*
 * Declares access to file keyword records keyed by fileId alone, with condition-string queries
 * beside the key methods.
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
    /// 文件关键字
    /// </summary>
    public interface IDmsFileTagDataProvider
    {
        void Insert(DmsFileTagDataEntity entity);
        void DeleteByPrimaryKeys(Int32 fileId);
        /// <summary>
        /// Removes rows matching a condition string rather than a key.
        /// </summary>
        void Delete(string whereCause);
        void UpdateByPrimaryKeys(DmsFileTagDataEntity entity, Int32 fileId);
        DmsFileTagDataEntity SelectByPrimaryKeys(Int32 fileId);
        /// <summary>
        /// Returns one entity for the condition string.
        /// </summary>
        DmsFileTagDataEntity SelectSingle(string whereCause);
        List<DmsFileTagDataEntity> SelectAll(bool isSortDesc);
        List<DmsFileTagDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Takes a whole statement string instead of a condition.
        /// </summary>
        List<DmsFileTagDataEntity> SelectCustom(string sql);
        /// <summary>
        /// Reports whether any row matches the condition string.
        /// </summary>
        bool IsExists(string whereCause);
    }
}
