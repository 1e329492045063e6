/*
 * Declares insert, delete and lookup for file content version index records keyed by one integer
 * fileVerId.
 */
using System;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件内容版本索引表
    /// </summary>
    public interface IDmsFileContentIndexDataProvider
    {
        /// <summary>
        /// Unlike the delete and select members, Insert returns an object.
        /// </summary>
        object Insert(DmsFileContentIndexDataEntity entity);
        void DeleteByPrimaryKeys(Int32 fileVerId);
        DmsFileContentIndexDataEntity SelectByPrimaryKeys(Int32 fileVerId);
    }
}
