/*
 * Provides the file purge data provider, which stores the factory it receives and otherwise
 * depends entirely on members inherited from AccessBase for DmsFilePurgeDataEntity.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using MySql.Data.MySqlClient;
using NHibernate.Criterion;
namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFilePurgeDataProvider : AccessBase<DmsFilePurgeDataEntity>, IDmsFilePurgeDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFilePurgeDataProvider(DataProviderFactory dataProviderFactory)
            : base()
        {
            _dataProviderFactory = dataProviderFactory;
        }
    }
}
