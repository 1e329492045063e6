/*
 * Provides data access for RptFileOptRankArcDataEntity records by inheriting all query and
 * persistence behaviour from AccessBase. It adds no queries of its own and keeps the factory
 * passed to its constructor.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySql数据访问
    /// </summary>
    public class MySqlRptFileOptRankArcDataProvider : AccessBase<RptFileOptRankArcDataEntity>, IRptFileOptRankArcDataProvider
    {
        /// <summary>
        /// 数据访问工厂对象
        /// </summary>
        protected DataProviderFactory _dataProviderFactory = null;

        /// <summary>
        /// 构造一个MySqlRptFileOptRankArcData数据访问对象
        /// </summary>
        /// <param name="dataProviderFactory">数据访问对象工厂</param>
        public MySqlRptFileOptRankArcDataProvider(DataProviderFactory dataProviderFactory)
        {
            // The factory is kept in a protected field so that derived classes can reach it.
            this._dataProviderFactory = dataProviderFactory;
        }
    }
}
