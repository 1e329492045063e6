/*
 * Provides NHibernate-backed access to DmsFolderIndexDataEntity through AccessBase, and adds only
 * a constructor that stores the DataProviderFactory.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDmsFolderIndexDataProvider : AccessBase<DmsFolderIndexDataEntity>,
		IDmsFolderIndexDataProvider
	{

	    protected DataProviderFactory _dataProviderFactory;

	    #region Initialization

	    public MySqlDmsFolderIndexDataProvider(DataProviderFactory dataProviderFactory)
	    {
	        _dataProviderFactory = dataProviderFactory;
	    }

	    #endregion

    }
	
}
