/*
 * Provides the MySQL data provider for DmsFolderUpdaterDataEntity, inheriting its behaviour from
 * AccessBase and keeping only the factory passed to its constructor.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFolderUpdaterDataProvider : AccessBase<DmsFolderUpdaterDataEntity>, IDmsFolderUpdaterDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsFolderUpdaterDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
    }
}
