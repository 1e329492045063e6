/*
 * Gives access to file-version feature records through the AccessBase helpers: deletion by an HQL
 * where clause, filtered listing with optional single-property ordering, and an existence test.
 * Each method wraps its arguments in the shapes the base methods take instead of opening sessions
 * itself.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileVerFeaturesDataProvider : AccessBase<DmsFileVerFeaturesDataEntity>, IDmsFileVerFeaturesDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Property name for FileVerId, resolved once through P when the provider is built.
        /// </summary>
        protected string fileVerIdKey;
        public MySqlDmsFileVerFeaturesDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            fileVerIdKey = P<DmsFileVerFeaturesDataEntity>(p => p.FileVerId);
        }
                
        public void Delete(string whereCause,IDictionary parameters)
        {
            DeleteByHQL(whereCause, parameters);
        }

        public List<DmsFileVerFeaturesDataEntity> Select(IList<ICriterion> expresses,string sortOrder, bool isDesc)
        {
            IList<Order> queryOrders =new List<Order>();
            // sortOrder holds a property name, not a direction; null or empty leaves the query
            // unordered, and isDesc is inverted because Order expects an ascending flag.
            if (!string.IsNullOrEmpty(sortOrder))
            {
                queryOrders.Add(new Order(sortOrder, !isDesc));
            }
            NHibernateQueryParameter parameters = new NHibernateQueryParameter() { QueryExpresses = expresses, QueryOrders = queryOrders, QueryPagingContext = null };

            return Select(parameters).Cast<DmsFileVerFeaturesDataEntity>().ToList();
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool IsExists(IList<ICriterion> expresses)
        {
            var parameters = new NHibernateQueryParameter { QueryExpresses = expresses };
            // Only the FileVerId scalar is requested; a null result is read as no matching row.
            return SelectExecuteScalar(p => p.FileVerId, parameters) != null;
        }
        
    }
}
