/*
 * Deletes and queries folder notify member rows through AccessBase, either by notify id or by raw
 * HQL conditions with named parameters.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using System.Collections;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFolderNotifyMemberDataProvider : AccessBase<DmsFolderNotifyMemberDataEntity>, IDmsFolderNotifyMemberDataProvider
    {
        #region Contructure
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFolderNotifyMemberDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        #endregion
        public void DeleteByNotifyId(int NotifyId)
        {
            // For a name N the clause is N=:N and the dictionary binds N to the notify id, so
            // every member row of that notify is removed.
            var hql = P(p => p.NotifyId) + "=:" + P(p => p.NotifyId);
            Dictionary<string, object> criterion = new Dictionary<string, object>();
            criterion.Add(P(p => p.NotifyId), NotifyId);
            DeleteByHQL(hql: hql, criterion: criterion);
        }

        public List<DmsFolderNotifyMemberDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            // The HQL is FROM, the table name and whereCause, with ORDER BY added only when
            // sortOrder is not null or empty; parameters in whereCause come from criterion.
            if (String.IsNullOrEmpty(sortOrder))
            {
                var hql = "FROM " + this.TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, criterion).ToList();
            }
            else
            {
                var hql = "FROM " + this.TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
                return SelectByHQL(hql, criterion).ToList();
            }
        }
    }
}
