/*
 * Wraps AccessBase for installation-log entities. Inserts, listing, HQL counting and paged
 * criteria queries all go through base-class methods. Sorting and counting are done in memory on
 * the loaded results.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using NHibernate;
using MelvoZa.Package.DataAccess;
using System.Linq.Expressions;
using System.Collections;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDms_installationLogDataProvider : AccessBase<Dms_installationLogDataEntity>,IDms_installationLogDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDms_installationLogDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 插入
        /// </summary>
        public void Insert(Dms_installationLogDataEntity entity)
        {
            // base. is required, since a plain Insert(entity) would call this method again and
            // recurse without end.
            base.Insert(entity);
        }

        public List<Dms_installationLogDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                // The UpdateTime sort happens in memory after every row is loaded; the other path
                // keeps the base order and does not sort by UpdateTime.
                return SelectAll().OrderByDescending(o => o.UpdateTime).ToList();
            }

            return SelectAll().ToList();
        }

        public int GetSelectCount(string whereCause, IDictionary parameters)
        {
            // The alias a lets whereCause refer to properties as a.Property, with values bound
            // from parameters. The count is taken by loading all matching entities and counting
            // them.
            string queryString = "FROM " + TableName + " a WHERE " + whereCause;
            return SelectByHQL(queryString, parameters).ToList().Count();
        }

        public List<Dms_installationLogDataEntity> Select(ICriterion criterion, Expression<Func<Dms_installationLogDataEntity, object>> orderBy, bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            // Forwards to the base paging overload with its final argument fixed to false;
            // totalCount is filled by that call.
            return base.Select(criterion, orderBy, descending, pageIndex, pageSize, out totalCount, false);
        }
    }
}
