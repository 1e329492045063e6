/*
 * Declares access to file conversion core records keyed by a string coreId, with insert, update,
 * lookup by key and deletion either by key or by region.
 */
using System.Collections.Generic;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件转换内核表
    /// </summary>
    public interface IDmsFileConversionCoreDataProvider
    {
        void Insert(DmsFileConversionCoreDataEntity entity);
        void DeleteByPrimaryKeys(string coreId);
        /// <summary>
        /// Deletes by regionId rather than by coreId, so one call can match more than one core row.
        /// </summary>
        void DeleteByRegionId(int regionId);
        /// <summary>
        /// The coreId argument names the row to update, separate from the values carried in entity.
        /// </summary>
        void UpdateByPrimaryKeys(DmsFileConversionCoreDataEntity entity, string coreId);
        DmsFileConversionCoreDataEntity SelectByPrimaryKeys(string coreId);
        /// <summary>
        /// 查询所有转换内核
        /// </summary>
        /// <param name="isSortDesc">是否倒叙</param>
        /// <returns></returns>
        List<DmsFileConversionCoreDataEntity> SelectAll(bool isSortDesc);
    }
}
