/*
 * Stores and reads preview URL records through the inherited generic data access base. Each record
 * carries a config id and a region id. Inserts go one entity at a time, and deletes and lookups
 * filter on the config id alone or on the config id and region id together.
 */
namespace MelvoZa.Data.MySqlDataProviders
{
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using MelvoZa.Data;
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Data.DataProviders;
    using MelvoZa.Package.DataAccess;
    using NHibernate;
    using NHibernate.Criterion;

    /// <summary>
    /// 区域搜索预览URL
    /// </summary>
    public class MySqlDmsRegionPreviewUrlDataProvider : AccessBase<DmsRegionPreviewUrlDataEntity>, IDmsRegionPreviewUrlDataProvider
    {
        /// <summary>
        /// The _data provider factory
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="MySqlDmsRegionPreviewUrlDataProvider" /> class.
        /// </summary>
        /// <param name="dataProviderFactory">The data provider factory.</param>
        public MySqlDmsRegionPreviewUrlDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 插入区域基础信息，写入数据库的Id将会替换掉实体Id
        /// </summary>
        /// <param name="entity">待插入的区域信息</param>
        void IDmsRegionPreviewUrlDataProvider.Insert(DmsRegionPreviewUrlDataEntity entity)
        {
            // This is an explicit interface implementation, so inside the class the name Insert
            // resolves to the inherited Insert; the call goes to the base class and does not
            // recurse into this method.
            this.Insert(entity);
        }

        /// <summary>
        /// 批量插入预览URL
        /// </summary>
        /// <param name="entityList">待插入的预览URL列表</param>
        public void InsertPreviewUrls(List<DmsRegionPreviewUrlDataEntity> entityList)
        {
            // A null or empty list is a no-op: nothing is written and no exception is raised.
            if (entityList == null || entityList.Count < 1)
            {
                return;
            }

            // Each entity gets its own Insert call, in list order; this method opens no
            // transaction around the loop.
            foreach (var entity in entityList)
            {
                this.Insert(entity);
            }
        }

        /// <summary>
        /// 根据配置ID删除预览URL
        /// </summary>
        /// <param name="configId">配置ID</param>
        public void DeletePreviewUrlsByConfigId(int configId)
        {
            // Removes every row whose ConfigId equals the argument. If no row matches, nothing is
            // removed.
            this.Delete(entity => entity.ConfigId == configId);
        }

        /// <summary>
        /// 根据配置ID获取关联的预览URL列表
        /// </summary>
        /// <param name="configId">配置ID</param>
        /// <returns>List{DmsRegionPreviewUrlDataEntity}.预览URL的列表</returns>
        public List<DmsRegionPreviewUrlDataEntity> GetPreviewUrlListByConfigId(int configId)
        {
            // Only ConfigId is filtered, so rows for every region under that config are returned.
            ICriterion critertion = Restrictions.Eq(this.P(p => p.ConfigId), configId);

            return this.Select(critertion);
        }

        /// <summary>
        /// 根据配置ID和区域ID获取关联的预览URL列表
        /// </summary>
        /// <param name="configId">配置ID</param>
        /// <param name="regionId">区域ID</param>
        /// <returns>List{DmsRegionPreviewUrlDataEntity}.预览URL的列表</returns>
        public List<DmsRegionPreviewUrlDataEntity> GetPreviewUrlListByParams(int configId, int regionId)
        {
            // Both conditions must hold. For example, config 5 and region 2 return only rows with
            // ConfigId 5 and RegionId 2, not other regions of config 5.
            ICriterion critertion = Restrictions.And(Restrictions.Eq(this.P(p => p.ConfigId), configId), Restrictions.Eq(this.P(p => p.RegionId), regionId));
            return this.Select(critertion);
        }
    }
}
