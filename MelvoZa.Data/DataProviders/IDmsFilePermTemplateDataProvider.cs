/*
 * Declares access to file permission template links keyed by fileId and templateId together, with
 * extra delete and select members that match on templateId alone.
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
    /// 文件权限模版表
    /// </summary>
    public interface IDmsFilePermTemplateDataProvider
    {
        void Insert(DmsFilePermTemplateDataEntity entity);
        void DeleteByPrimaryKeys(Int32 fileId, Int32 templateId);
        void Delete(string whereCause);
        /// <summary>
        /// Matches on templateId only, whereas DeleteByPrimaryKeys also needs fileId.
        /// </summary>
        void DeleteByTemplateId(int templateId);
        void UpdateByPrimaryKeys(DmsFilePermTemplateDataEntity entity, Int32 fileId, Int32 templateId);
        DmsFilePermTemplateDataEntity SelectByPrimaryKeys(Int32 fileId, Int32 templateId);
        DmsFilePermTemplateDataEntity SelectSingle(string whereCause);
        List<DmsFilePermTemplateDataEntity> SelectAll(bool isSortDesc);
        List<DmsFilePermTemplateDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Returns a list because a templateId alone can match several rows under the two-part key.
        /// </summary>
        List<DmsFilePermTemplateDataEntity> SelectByTemplateId(int templateId);
        List<DmsFilePermTemplateDataEntity> SelectCustom(string sql);
        /// <summary>
        /// Reports whether any record matches the condition string.
        /// </summary>
        bool IsExists(string whereCause);
    }
}
