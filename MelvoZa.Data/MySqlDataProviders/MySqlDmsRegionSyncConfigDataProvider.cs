/*
 * Exposes region sync configuration rows through inherited AccessBase operations only. The
 * constructor just keeps the given factory and adds no queries.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRegionSyncConfigDataProvider : AccessBase<DmsRegionSyncConfig>, IDmsRegionSyncConfigDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsRegionSyncConfigDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

        }
    }
}
