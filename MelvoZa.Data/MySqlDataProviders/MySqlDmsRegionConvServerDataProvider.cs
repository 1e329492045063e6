/*
 * Binds region conversion-server entities to the generic AccessBase operations and keeps the
 * factory it is built with. It declares no further members.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRegionConvServerDataProvider : AccessBase<DmsRegionConvServerDataEntity>, IDmsRegionConvServerDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsRegionConvServerDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
    }
}
