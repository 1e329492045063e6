/*
 * Stores and reads conversion-core records, each keyed by a string CoreId and tagged with a
 * RegionId. The constructor caches property-name strings from P once so that later queries can
 * reuse them. Most methods forward to AccessBase, while DeleteByRegionId builds an HQL condition
 * and SelectAll supplies only an ordering. Core items that point at these cores by CoreId are
 * removed through the items provider, and its region delete must run before this one.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// DmsFileConversionCore数据访问者
    /// </summary>
    public class MySqlDmsFileConversionCoreDataProvider : AccessBase<DmsFileConversionCoreDataEntity>, IDmsFileConversionCoreDataProvider
    {
        /// <summary>
        /// 属性
        /// </summary>
        private readonly string _columnCoreId;
        private readonly string _columnCoreName;
        private readonly string _columnCoreServer;
        private readonly string _columnEnabled;
        private readonly string _columnRegionId;
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileConversionCoreDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // Computed once per provider instance; DeleteByRegionId and SelectAll read these
            // strings instead of calling P on every query.
            _columnCoreId = P<DmsFileConversionCoreDataEntity>(p => p.CoreId);
            _columnCoreName = P<DmsFileConversionCoreDataEntity>(p => p.CoreName);
            _columnCoreServer = P<DmsFileConversionCoreDataEntity>(p => p.CoreServer);
            _columnEnabled = P<DmsFileConversionCoreDataEntity>(p => p.Enabled);
            _columnRegionId = P<DmsFileConversionCoreDataEntity>(p => p.RegionId);
        }

        /// <summary>
        /// 添加内核
        /// </summary>
        /// <param name="entity">内核实体</param>
        public void Insert(DmsFileConversionCoreDataEntity entity)
        {
            base.Insert(entity);
        }

        /// <summary>
        /// 根据主键删除记录
        /// </summary>
        /// <param name="CoreId">内核标识</param>
        public void DeleteByPrimaryKeys(string CoreId)
        {
            base.DeleteByPrimaryKeys(CoreId);
        }

        /// <summary>
        /// 根据区域ID删除内核
        /// </summary>
        /// <param name="regionId">区域ID</param>
        public void DeleteByRegionId(int regionId)
        {
            // The column string doubles as the parameter name, giving a condition of the form
            // name=:name. The dictionary key below must therefore be that same string for the
            // region id to bind.
            string criteriaExpression = _columnRegionId + "=" + ":" + _columnRegionId;
            IDictionary criteriaParam = new Dictionary<string, object>
            {
                { _columnRegionId, regionId }
            };

            DeleteByHQL(criteriaExpression, criteriaParam);
        }

        /// <summary>
        /// 根据主键更新记录
        /// </summary>
        /// <param name="entity">内核实体</param>
        /// <param name="CoreId">内核标识</param>
        public void UpdateByPrimaryKeys(DmsFileConversionCoreDataEntity entity, string CoreId)
        {
            // The key argument overwrites whatever CoreId the entity held, and it changes the
            // caller's own object, before the one-argument overload performs the update.
            entity.CoreId = CoreId;
            UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <param name="CoreId">内核标识</param>
        /// <returns>内核实体</returns>
        public DmsFileConversionCoreDataEntity SelectByPrimaryKeys(string CoreId)
        {
            return base.SelectByPrimaryKeys(CoreId);
        }

        /// <summary>
        /// 查询所有内核列表
        /// </summary>
        /// <param name="isSortDesc">是否倒序</param>
        /// <returns>内核列表</returns>
        public List<DmsFileConversionCoreDataEntity> SelectAll(bool isSortDesc)
        {
            List<Order> orders = new List<Order>();
            // NHibernate's Order takes an ascending flag, so the flag is the negation of
            // isSortDesc: passing true yields descending CoreId order. No filter or paging context
            // is given, only this ordering.
            orders.Add(new Order(_columnCoreId, !isSortDesc));
            return Select(new NHibernateQueryParameter() { QueryExpresses = null, QueryPagingContext = null, QueryOrders = orders }).ToList();
        }
    }
}
