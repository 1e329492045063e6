/*
 * Data access contract for file content index rows, each keyed by a file version id.
 */
using System;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件内容索引表
    /// </summary>
    public interface IDmsFileIndexDataProvider
    {
        /// <summary>
        /// Returns the generated key as object; callers cast it.
        /// </summary>
        object Insert(DmsFileIndexDataEntity entity);
        void DeleteByPrimaryKeys(Int32 fileVerId);
        /// <summary>
        /// The row to overwrite is picked by the key already set on the entity.
        /// </summary>
        void UpdateByPrimaryKeys(DmsFileIndexDataEntity entity);
        DmsFileIndexDataEntity SelectByPrimaryKeys(Int32 fileVerId);
    }
}
