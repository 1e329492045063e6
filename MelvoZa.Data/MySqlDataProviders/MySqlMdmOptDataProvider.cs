/*
 * Serves MdmOptDataEntity rows through the AccessBase<MdmOptDataEntity> base class. This class
 * adds only a constructor that stores the given DataProviderFactory.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlMdmOptDataProvider : AccessBase<MdmOptDataEntity>, IMdmOptDataProvider
    {
		protected DataProviderFactory _dataProviderFactory;
		
		public MySqlMdmOptDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
        
    }
}
