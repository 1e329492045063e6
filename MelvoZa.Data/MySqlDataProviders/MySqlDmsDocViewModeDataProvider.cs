/*
 * Gives document view mode records the inherited AccessBase operations under
 * IDmsDocViewModeDataProvider, and only stores the factory passed to the constructor without
 * defining queries.
 */
using System.Linq.Expressions;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Linq;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsDocViewModeDataProvider : AccessBase<DmsDocViewModeDataEntity>, IDmsDocViewModeDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsDocViewModeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
    }

}
