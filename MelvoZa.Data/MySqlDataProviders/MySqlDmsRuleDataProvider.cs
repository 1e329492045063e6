/*
 * Reads rule records in two ways. One returns every rule sorted by RuleId in the chosen direction;
 * the other returns the rules of one catalog, found by matching CatalogId against the given id
 * through Query.
 */
using NHibernate.Criterion;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRuleDataProvider : AccessBase<DmsRuleDataEntity>, IDmsRuleDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsRuleDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public List<DmsRuleDataEntity> SelectAll(bool isSortDesc)
        {
            // Order's flag means ascending, hence the negation: SelectAll(true) lists the highest
            // RuleId first.
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter
            {
                QueryOrders = new List<Order> { new Order(P(p => p.RuleId), !isSortDesc) }
            };

            // Select's result is copied into a fresh List, which is what callers receive.
            List<DmsRuleDataEntity> list = new List<DmsRuleDataEntity>();
            list.AddRange(Select(queryParameter));
            return list;
        }

        public List<DmsRuleDataEntity> SelectByRuleCatalogId(int ruleCatalogId)
        {
            return Query(s => s.CatalogId == ruleCatalogId);
        }
    }
}
