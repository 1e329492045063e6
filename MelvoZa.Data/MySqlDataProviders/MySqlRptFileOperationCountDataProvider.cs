/*
 * Provides data access for RptFileOperationCountDataEntity records by inheriting all query and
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
    public class MySqlRptFileOperationCountDataProvider : AccessBase<RptFileOperationCountDataEntity>, IRptFileOperationCountDataProvider
    {
        /// <summary>
        /// 数据访问工厂对象
        /// </summary>
        protected DataProviderFactory _dataProviderFactory = null;

        /// <summary>
        /// 构造一个MySqlRptFileOperationCountData数据访问对象
        /// </summary>
        /// <param name="dataProviderFactory">数据访问对象工厂</param>
        public MySqlRptFileOperationCountDataProvider(DataProviderFactory dataProviderFactory)
        {
            // The factory is kept in a protected field so that derived classes can reach it.
            this._dataProviderFactory = dataProviderFactory;
        }
    }
}
