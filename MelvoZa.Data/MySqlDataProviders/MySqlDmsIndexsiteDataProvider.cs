/*
 * Loads every index-site row through an HQL query, using the site-id property name that the
 * constructor caches.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsIndexsiteDataProvider : AccessBase<DmsIndexsiteDataEntity>, IDmsIndexsiteDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        private string _siteIdPropertyName;

        public MySqlDmsIndexsiteDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _siteIdPropertyName = P(e => e.SiteId);
        }

        public List<DmsIndexsiteDataEntity> SelectAllOrderBySiteId()
        {
            // The query has no where clause and no paging, so it returns all rows with the highest
            // SiteId first, copied into a List.
            string hql = "FROM " + TableName + " ORDER BY " + _siteIdPropertyName + " DESC";
            return SelectByHQL(hql, (IDictionary)null).ToList();
        }
    }
}
