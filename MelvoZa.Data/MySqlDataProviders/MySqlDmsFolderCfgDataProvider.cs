/*
 * Gives NHibernate-based access to folder configuration entities keyed by the pair FolderId and
 * CfgType, layering key-based helpers on the generic AccessBase operations. The constructor stores
 * the strings that P returns for the two key properties; each of them is used both as the property
 * name in criteria and HQL and as the HQL parameter name. Deletes go through HQL text with named
 * parameters, lookups through lists of criteria, and SelectByFolderIds opens its own session for a
 * single criteria query.
 */
using MelvoZa.Package.DataAccess;
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using MelvoZa;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFolderCfgDataProvider : AccessBase<DmsFolderCfgDataEntity>,IDmsFolderCfgDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        protected string folderIdKey;
        protected string cfgTypeKey;

        public MySqlDmsFolderCfgDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            // Fixed once per instance; DeleteByPrimaryKeys, SelectByPrimaryKeys and
            // SelectByFolderIds all rely on these two strings.
            folderIdKey = P(p => p.FolderId);
            cfgTypeKey=P(p => p.CfgType);
        }
        public void DeleteByPrimaryKeys(int FolderId, int CfgType)
        {
            IDictionary para = new Dictionary<string, object>();
            para.Add(folderIdKey, FolderId);
            para.Add(cfgTypeKey, CfgType);

            // Each key string serves as both property and parameter name: for keys f and c the
            // clause is " f=:f AND c=:c ", and the dictionary entries above supply the values
            // under the same names.
            string whereCause = string.Format(" {0}=:{0} AND {1}=:{1} ", folderIdKey, cfgTypeKey);
            DeleteByHQL(whereCause, para);
        }

        public void Delete(string whereCause, IDictionary parameters)
        {
            DeleteByHQL(whereCause, parameters);
        }

        /// <summary>
        /// Overwrites the entity's key fields with the arguments, so the passed object is changed
        /// before the base update runs.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFolderCfgDataEntity entity, int FolderId, int CfgType)
        {
            entity.FolderId = FolderId;
            entity.CfgType = CfgType;
            UpdateByPrimaryKeys(entity);
        }

        public DmsFolderCfgDataEntity SelectByPrimaryKeys(int FolderId, int CfgType)
        {
            IList<ICriterion> expresses = new List<ICriterion>
            {
                Restrictions.Eq(folderIdKey,FolderId),
                Restrictions.Eq(cfgTypeKey,CfgType)
            };
            return SelectOne(expresses);
        }

        /// <summary>
        /// The cast selects the ICollection overload of Restrictions.In; List executes the query
        /// inside the using block, so results are loaded before the session is disposed.
        /// </summary>
        public IList<DmsFolderCfgDataEntity> SelectByFolderIds(List<int> folderIds,int cfgType)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var crit = session.CreateCriteria(typeof(DmsFolderCfgDataEntity));
                crit.Add(Restrictions.Eq(cfgTypeKey,cfgType));
                crit.Add(Restrictions.In(folderIdKey,(ICollection)folderIds));
                return crit.List<DmsFolderCfgDataEntity>();
            }
        }

        public List<DmsFolderCfgDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc)
        {
            IList<Order> orders = new List<Order>();
            if (!string.IsNullOrEmpty(sortOrder))
            {
                // Order takes an ascending flag, hence the negation; only one sort property is
                // supported and paging is switched off.
                orders.Add(new Order(sortOrder, !isDesc));
            }
            var ctx = new NHibernateQueryParameter()
            {
                QueryExpresses = expresses,
                QueryOrders = orders,
                QueryPagingContext = null
            };
            return Select(ctx).ToList();
        }

        public bool IsExists(IList<ICriterion> expresses)
        {
            return this.SelectOne(expresses) == null ? false : true;
        }
    }
}
