/*
 * Data provider for file index entities; it adds nothing beyond AccessBase except keeping the
 * factory it receives.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileIndexDataProvider : AccessBase<DmsFileIndexDataEntity>, IDmsFileIndexDataProvider
    {
        #region constructor

        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsFileIndexDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion
    }
}
