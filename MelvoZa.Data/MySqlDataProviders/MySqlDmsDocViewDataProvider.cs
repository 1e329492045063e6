/*
 * Exposes document view records through the inherited AccessBase operations alone; the class
 * itself only keeps the DataProviderFactory handed to its constructor.
 */
using System.Linq.Expressions;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Linq;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsDocViewDataProvider : AccessBase<DmsDocViewDataEntity>, IDmsDocViewDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsDocViewDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
    }

}
