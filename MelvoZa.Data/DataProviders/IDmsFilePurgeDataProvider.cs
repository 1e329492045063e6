/*
 * Declares insert, delete, update and lookup for file purge records keyed by an integer fileVerId.
 */
using System;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件主清除记录表
    /// </summary>
    public interface IDmsFilePurgeDataProvider
    {
        /// <summary>
        /// Returns an object, unlike the void Insert of most providers here.
        /// </summary>
        object Insert(DmsFilePurgeDataEntity entity);
        void DeleteByPrimaryKeys(Int32 fileVerId);
        /// <summary>
        /// No separate key argument is passed, unlike the UpdateByPrimaryKeys members that take the
        /// key beside the entity.
        /// </summary>
        void UpdateByPrimaryKeys(DmsFilePurgeDataEntity entity);
        DmsFilePurgeDataEntity SelectByPrimaryKeys(Int32 fileVerId);
    }
}
