/*
 * Declares access to file upload sync records keyed by an integer syncId, with condition-string
 * queries beside the key methods.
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
    /// 文件上传同步表
    /// </summary>
    public interface IDmsFileSyncDataProvider
    {
        void Insert(DmsFileSyncDataEntity entity);
        void DeleteByPrimaryKeys(Int32 syncId);
        /// <summary>
        /// Removes rows matching a condition string rather than a key.
        /// </summary>
        void Delete(string whereCause);
        void UpdateByPrimaryKeys(DmsFileSyncDataEntity entity, Int32 syncId);
        DmsFileSyncDataEntity SelectByPrimaryKeys(Int32 syncId);
        /// <summary>
        /// Returns one entity for the condition string.
        /// </summary>
        DmsFileSyncDataEntity SelectSingle(string whereCause);
        List<DmsFileSyncDataEntity> SelectAll(bool isSortDesc);
        List<DmsFileSyncDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Takes a whole statement string instead of a condition.
        /// </summary>
        List<DmsFileSyncDataEntity> SelectCustom(string sql);
        /// <summary>
        /// Reports whether any row matches the condition string.
        /// </summary>
        bool IsExists(string whereCause);
    }
}
