/*
 * Binds DmsLanguageDataEntity to the AccessBase data-access base and adds no members of its own.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsLanguageDataProvider : AccessBase<DmsLanguageDataEntity>, IDmsLanguageDataProvider
    {
        
        public MySqlDmsLanguageDataProvider(DataProviderFactory dataProviderFactory)
        {
        }
    }
}
