/*
 * Serves LogManagerOptDescDataEntity rows through the AccessBase<LogManagerOptDescDataEntity> base
 * class. This class adds only a constructor that stores the given DataProviderFactory.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlLogManagerOptDescDataProvider : AccessBase<LogManagerOptDescDataEntity>, ILogManagerOptDescDataProvider
    {
		protected DataProviderFactory _dataProviderFactory;
		
		public MySqlLogManagerOptDescDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
        
    }
}
