/*
 * Stores and reads conversion-core items, each keyed by a string CoreItemId and linked to a core
 * through CoreId. The constructor caches property-name strings from P, and most methods then
 * forward to AccessBase. DeleteByRegionId reaches a region through a subquery on the core entity,
 * so it finds items only while their cores still exist. It must therefore run before the core
 * provider's DeleteByRegionId.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// DmsFileConversionCoreItems数据访问者
    /// </summary>
    public class MySqlDmsFileConversionCoreItemsDataProvider : AccessBase<DmsFileConversionCoreItemsDataEntity>, IDmsFileConversionCoreItemsDataProvider
    {
        /// <summary>
        /// 属性
        /// </summary>
        private readonly string _columnCoreItemId;
        private readonly string _columnCoreId;
        private readonly string _columnConvertType;
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileConversionCoreItemsDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // Cached once here; DeleteByRegionId uses _columnCoreId as the left side of its
            // in-condition.
            _columnCoreItemId = P<DmsFileConversionCoreItemsDataEntity>(p => p.CoreItemId);
            _columnCoreId = P<DmsFileConversionCoreItemsDataEntity>(p => p.CoreId);
            _columnConvertType = P<DmsFileConversionCoreItemsDataEntity>(p => p.ConvertType);
        }

        /// <summary>
        /// 添加子项实体
        /// </summary>
        /// <param name="entity">子项实体</param>
        public void Insert(DmsFileConversionCoreItemsDataEntity entity)
        {
            base.Insert(entity);
        }

        /// <summary>
        /// 根据主键删除记录
        /// </summary>
        /// <param name="CoreItemId">内核子项标识</param>
        public void DeleteByPrimaryKeys(string CoreItemId)
        {
            base.DeleteByPrimaryKeys(CoreItemId);
        }

        /// <summary>
        /// 根据区域ID删除内核
        /// </summary>
        /// <param name="regionId">区域ID</param>
        public void DeleteByRegionId(int regionId)
        {
            // These names come from the core entity rather than the item entity because the
            // subquery reads cores.
            string entityName = typeof(DmsFileConversionCoreDataEntity).Name;
            string columnCoreId = P<DmsFileConversionCoreDataEntity>(p => p.CoreId);
            string columnRegionId = P<DmsFileConversionCoreDataEntity>(p => p.RegionId);

            // The subquery selects the CoreId of every core in the region, and the outer condition
            // matches items by their own CoreId. For example, cores A and B in region 3 and core C
            // in region 4 give CoreId in (A, B) for region 3, so C's items stay. The parameter is
            // named after the core entity's RegionId string, and the dictionary key below must
            // match it.
            string criteriaExpression = _columnCoreId + " in (select " + columnCoreId + " from " + entityName + " where " + columnRegionId + "=" + ":" + columnRegionId + ")";
            IDictionary criteriaParam = new Dictionary<string, object>
            {
                { columnRegionId, regionId }
            };

            DeleteByHQL(criteriaExpression, criteriaParam);
        }

        /// <summary>
        /// 根据主键更新记录
        /// </summary>
        /// <param name="entity">内核子项实体</param>
        /// <param name="CoreItemId">内核子项标识</param>
        public void UpdateByPrimaryKeys(DmsFileConversionCoreItemsDataEntity entity, string CoreItemId)
        {
            // The key argument replaces the entity's CoreItemId, changing the caller's object,
            // before the one-argument overload runs the update.
            entity.CoreItemId = CoreItemId;
            UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <param name="CoreItemId">内核子项标识</param>
        /// <returns>内核子项实体</returns>
        public DmsFileConversionCoreItemsDataEntity SelectByPrimaryKeys(string CoreItemId)
        {
            return base.SelectByPrimaryKeys(CoreItemId);
        }
    }
}
