/*
 * Stores and looks up InWriterPermissionSettingModel rows, which are keyed by ID and tied to users
 * through Account. The single-row methods each open and dispose their own session. The search
 * method builds an HQL join of the settings with UserModel from property-name strings and adds
 * optional text and status filters. It then runs the query through SelectByHQL twice: once to
 * count the matches and once to fetch the ordered page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data._jc.DataProviders.Organization;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class InWriterPermissionSettingDataProvider : AccessBase<InWriterPermissionSettingModel>, IInWriterPermissionSettingDataProvider
    {
        protected MelvoZa.Data.MySqlDataProviders.DataProviderFactory _dataProviderFactory;
        public InWriterPermissionSettingDataProvider(MelvoZa.Data.MySqlDataProviders.DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        public void Create(InWriterPermissionSettingModel model)
        {
            Insert(model);
        }
        public void Delete(int id)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The LINQ Delete issues a bulk delete for the matching ID without first loading
                // the entity. A missing id deletes nothing.
                session.Query<InWriterPermissionSettingModel>()
                   .Where(u => u.ID == id)
                   .Delete();
            }
        }
        public InWriterPermissionSettingModel Select(int id)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<InWriterPermissionSettingModel>().Where(x => x.ID == id);
                if (query != null)
                {
                    // SingleOrDefault gives null when no row has this ID.
                    return query.List().SingleOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// count receives the number of all rows in the settings table, ignoring every filter.
        /// TotalCount receives the number of rows matching the search.
        /// </summary>
        public List<MelvoZa.Dto.Org.InwriterPermissInfo> Select(MelvoZa.Dto.Org.InWriterSearachInfo inWriterSearachInfo , out int count,out int TotalCount   ) {
            count = 0;
            var dataAccess = new DataProviderManager();
            dataAccess.InWriterPermissionSettingDataProvider.P(p=>p.Account);
            using (ISession session = new DataAccessor().OpenSession())
            {
                count = session.QueryOver<InWriterPermissionSettingModel>().RowCount();
            }
            string UserModelTableName = typeof(UserModel).Name;
            string Account = this.P<InWriterPermissionSettingModel>(p => p.Account);
            string ModelAccount = this.P<UserModel>(p => p.Account);
            string ID = this.P<InWriterPermissionSettingModel>(p => p.ID);
            string IsAuthority = this.P<InWriterPermissionSettingModel>(p => p.IsAuthority);
            string Name = this.P<UserModel>(p => p.Name);
            string Email = this.P<UserModel>(p => p.Email);
            string Status = this.P<UserModel>(p => p.Status);
            string MainDid = this.P<UserModel>(p => p.MainDid);
            PagingContext pagingContext = new PagingContext
            {
                PageIndex = inWriterSearachInfo.pageNum,
                PageSize = inWriterSearachInfo.pageSize,
            };
            Dictionary<string, object> parameters = null;
            // Joins each setting to the user whose Account equals the setting's Account. Each
            // selected column is aliased with its own property name.
            var hql = "select a." + ID + " as " + ID + ",a." + IsAuthority + " as " + IsAuthority + ",b." + ModelAccount + " as " + ModelAccount + ",b." + Name + " as " + Name + ",b." + Status + " as " + Status + ",b." + Email + " as " + Email + " from " + TableName + " a," + UserModelTableName + " b where  a." + Account + "=b." + ModelAccount + " ";
            if (inWriterSearachInfo.SearachValue != "") {
                // A single :searchValue parameter is reused for all three LIKE clauses. For
                // example, "abc" matches any account, name or email containing "abc".
                hql = hql + " and(a." + Account + " like :searchValue or b." + Name + " like :searchValue or b." + Email + " like :searchValue)";
                parameters = new Dictionary<string, object>();
                parameters["searchValue"] = "%" + inWriterSearachInfo.SearachValue + "%";
            }
            // State picks the status filter: isAbled keeps users with Status 0, and isDisable
            // keeps users with any other status. Any other State value adds no status filter.
            if (inWriterSearachInfo.State == (int)(InwriterSertting.isAbled))
            {
                hql = hql + " and (b." + Status + " = 0)";
            }
            else if(inWriterSearachInfo.State== (int)(InwriterSertting.isDisable)) {
                hql = hql + " and (b." + Status + " != 0)";
            }

            // Runs the full filtered query without paging and counts the results in memory to fill
            // TotalCount.
            TotalCount = SelectByHQL<InwriterPermissInfo>(hql, parameters).Count();
            // Ordering by Account happens in the query before paging, so pages follow one order.
            return  SelectByHQL<InwriterPermissInfo>(hql + " order by b." + ModelAccount + ",a." + ID, parameters , pagingContext).ToList();
        }

        public InWriterPermissionSettingModel SelectByAccunt(string Account)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // An empty Conjunction matches every row. With an empty Account, the query is
                // therefore unfiltered, and SingleOrDefault returns a row only if the table holds
                // at most one; more rows make it throw.
                ICriterion cn = Restrictions.Conjunction();
                if (!string.IsNullOrEmpty(Account))
                {
                    cn = Restrictions.Where<InWriterPermissionSettingModel>(x => x.Account == Account);
                }
                var query = session.QueryOver<InWriterPermissionSettingModel>().Where(cn);
                return query.List().SingleOrDefault();
            }
        }

        public void Update(InWriterPermissionSettingModel model)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Update attaches the model under its ID. Flush then writes the change, since no
                // transaction is committed here.
                session.Update(model, model.ID);
                session.Flush();
            }
        }
    }
}
