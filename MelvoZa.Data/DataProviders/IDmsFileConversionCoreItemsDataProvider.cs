/*
 * Declares access to conversion core item parameter records keyed by a string coreItemId, with a
 * region-wide delete beside the key-based operations.
 */
using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 转换组件模块参数表
    /// </summary>
    public interface IDmsFileConversionCoreItemsDataProvider
    {
        void Insert(DmsFileConversionCoreItemsDataEntity entity);
        void DeleteByPrimaryKeys(string coreItemId);
        /// <summary>
        /// Matches on regionId instead of a single coreItemId.
        /// </summary>
        void DeleteByRegionId(int regionId);
        void UpdateByPrimaryKeys(DmsFileConversionCoreItemsDataEntity entity, string coreItemId);
        DmsFileConversionCoreItemsDataEntity SelectByPrimaryKeys(string coreItemId);
    }
}
