/*
 * Reads storage rule records in two ways. One returns all of them ordered by StorageRuleId in the
 * chosen direction; the other returns only those of one StorageRuleType, through an equality
 * predicate given to Query.
 */
using NHibernate.Criterion;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsStorageRuleDataProvider : AccessBase<DmsStorageRuleDataEntity>, IDmsStorageRuleDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsStorageRuleDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public List<DmsStorageRuleDataEntity> SelectAll(bool isSortDesc)
        {
            // The ascending flag of Order is the negation of isSortDesc, so false sorts by
            // StorageRuleId from low to high.
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter
            {
                QueryOrders = new List<Order> { new Order(P(p => p.StorageRuleId), !isSortDesc) }
            };
            List<DmsStorageRuleDataEntity> list = new List<DmsStorageRuleDataEntity>();
            list.AddRange(Select(queryParameter));
            return list;
        }

        public List<DmsStorageRuleDataEntity> SelectByStorageRuleType(int storagteRuleType)
        {
            // Only rows whose StorageRuleType equals the given integer are returned.
            return Query(s => s.StorageRuleType == storagteRuleType);
        }
    }
}
