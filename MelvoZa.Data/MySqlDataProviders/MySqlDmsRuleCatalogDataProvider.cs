/*
 * Gives access to rule catalog records, either as a single record chosen by NHibernate criteria or
 * as every record ordered by CatalogId. The constructor resolves the catalog name property once
 * through P and keeps it, so callers can build criteria on it.
 */
using NHibernate.Criterion;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRuleCatalogDataProvider : AccessBase<DmsRuleCatalogDataEntity>, IDmsRuleCatalogDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;
        public string Field_CatalogName { get; set; }

        public MySqlDmsRuleCatalogDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            // The value P yields for CatalogName is kept here so callers can build ICriterion
            // lists for SelectSingle without naming the property themselves.
            Field_CatalogName = P(p => p.CatalogName);
        }

        public DmsRuleCatalogDataEntity SelectSingle(List<ICriterion> whereExpresses)
        {
            return SelectOne(whereExpresses);
        }

        public List<DmsRuleCatalogDataEntity> SelectAll(bool isSortDesc)
        {
            // NHibernate's Order takes an ascending flag, so isSortDesc is negated: passing true
            // sorts by CatalogId from high to low.
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter
            {
                QueryOrders = new List<Order> { new Order(P(p => p.CatalogId), !isSortDesc) }
            };

            List<DmsRuleCatalogDataEntity> list = new List<DmsRuleCatalogDataEntity>();
            // Select's result is copied into a new List, so callers always get a List whatever
            // collection Select yields.
            list.AddRange(Select(queryParameter));
            return list;
        }
    }
}
