/*
 * Joins DmsCurFileContentIndexDataEntity to the inherited AccessBase operations and its provider
 * interface, defining no queries of its own and only keeping the factory passed in.
 */
using System.Linq.Expressions;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Linq;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsCurFileContentIndexDataProvider : AccessBase<DmsCurFileContentIndexDataEntity>, IDmsCurFileContentIndexDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsCurFileContentIndexDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
    }

}
