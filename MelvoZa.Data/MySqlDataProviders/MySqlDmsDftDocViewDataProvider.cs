/*
 * Ties DmsDftDocViewDataEntity to the generic AccessBase operations and its provider interface;
 * the only added member is the stored factory.
 */
using System.Linq.Expressions;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Linq;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsDftDocViewDataProvider : AccessBase<DmsDftDocViewDataEntity>, IDmsDftDocViewDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsDftDocViewDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
    }

}
