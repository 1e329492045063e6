namespace MelvoZa.Data.MySqlDataProviders
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using MelvoZa;
    using MelvoZa.Data;
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Data.DataProviders;
    using MelvoZa.Package.DataAccess;
    using MelvoZa.Package.Log;
    using NHibernate;
    using NHibernate.Criterion;

    /// <summary>
    /// 区域搜索
    /// </summary>
    public class MySqlDmsRegionDataProvider : AccessBase<DmsRegionDataEntity>, IDmsRegionDataProvider
    {
        /// <summary>
        /// The _data provider factory
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="MySqlDmsRegionDataProvider" /> class.
        /// </summary>
        /// <param name="dataProviderFactory">The data provider factory.</param>
        public MySqlDmsRegionDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>List{DmsRegionDataEntity}.</returns>
        public List<DmsRegionDataEntity> SelectAll(bool isSortDesc)
        {
            // The sort runs in memory over every row the base SelectAll returns, ordered by
            // RegionId only.
            if (isSortDesc)
            {
                // OrderByDescending is stable, so rows with equal RegionId keep the order they
                // were loaded in.
                return this.SelectAll()
                .OrderByDescending(o => o.RegionId)
                .ToList();
            }

            // No ordering is applied here, so rows come back in whatever order the base SelectAll
            // yields.
            return SelectAll().ToList();
        }
    }
}
