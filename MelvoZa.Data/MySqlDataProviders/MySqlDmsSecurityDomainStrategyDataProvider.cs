/*
 * Exposes security domain strategy rows through inherited AccessBase operations alone. The
 * constructor only stores the given factory.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsSecurityDomainStrategyDataProvider : AccessBase<DmsSecurityDomainStrategyDataEntity>, IDmsSecurityDomainStrategyDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsSecurityDomainStrategyDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

        }
    }
}
