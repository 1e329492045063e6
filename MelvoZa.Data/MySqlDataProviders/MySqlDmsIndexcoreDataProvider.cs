/*
 * Deletes and lists DmsIndexcoreDataEntity records by SiteId on top of AccessBase. Deletion runs
 * an HQL condition built from the property key returned by P, while listing opens its own
 * NHibernate session and queries with QueryOver.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDmsIndexcoreDataProvider : AccessBase<DmsIndexcoreDataEntity>, IDmsIndexcoreDataProvider
	{
    protected DataProviderFactory _dataProviderFactory;

    /// <summary>
    /// Constract Function
    /// </summary>
    /// <param name ="dataProviderFactory">DataProviderFactory.</param> 
    public MySqlDmsIndexcoreDataProvider(DataProviderFactory dataProviderFactory)
    {
      _dataProviderFactory = dataProviderFactory;
    }

    public void DeleteBySiteId(int siteId)
    {
      string siteIdKey = this.P<DmsIndexcoreDataEntity>(e => e.SiteId);
      // The key and the parameter name differ: a key k gives "k = :SiteId", and :SiteId is bound
      // from the dictionary entry below.
      var hql = siteIdKey + " = :SiteId";

      var index = new Dictionary<string, object>();
      index.Add("SiteId", siteId);
      this.DeleteByHQL(hql, index);
    }

    public List<DmsIndexcoreDataEntity> SelectBySiteId(int siteId)
    {
      List<DmsIndexcoreDataEntity> list = null;
      // The session is disposed on leaving the block, so List().ToList() materializes the results
      // before it closes; a site with no records yields an empty list.
      using (ISession session = new DataAccessor().OpenSession())
      {
        list = session.QueryOver<DmsIndexcoreDataEntity>().Where(index => index.SiteId == siteId).List().ToList();
      }

      return list;
    }
	}
}
