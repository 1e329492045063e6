/*
 * Reads plan records. Some methods build HQL from the mapped table name and clauses that callers
 * supply; others use the inherited Query helper for paged reads. Callers pass the where text, with
 * named placeholders, and a dictionary whose keys give those placeholders their values. The clause
 * text goes into the query as written, so it must be valid HQL against this entity.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlFtoPlanDataProvider : AccessBase<FtoPlanDataEntity>, IFtoPlanDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlFtoPlanDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public FtoPlanDataEntity SelectSingleWhere(string whereCause, Dictionary<string, object> parameter)
        {
            // whereCause follows "where" unchanged, so each :name inside it needs a matching key
            // in parameter. FirstOrDefault returns null when no plan matches.
            string hql = "from " + TableName + " where " + whereCause;
            return SelectByHQL(hql, parameter).FirstOrDefault();
        }

        public List<FtoPlanDataEntity> SelectAll(bool isSortDesc)
        {
            // Descending order is applied in memory to the loaded records by Id. The ascending
            // branch returns them in whatever order SelectAll yields.
            if (isSortDesc)
            {
                return SelectAll().OrderByDescending(c => c.Id).ToList();
            }
            return SelectAll().ToList();
        }

        public List<FtoPlanDataEntity> SelectWhere(string whereCause, string sortOrder, Dictionary<string, object> parameter)
        {
            string hql = string.Empty;
            // A null or empty sortOrder leaves out ORDER BY. Otherwise the text, for example "Id
            // desc", is appended after ORDER BY as given.
            if (string.IsNullOrEmpty(sortOrder))
            {
                hql = string.Format("FROM " + TableName + " WHERE " + whereCause);
            }
            else
            {
                hql = string.Format("FROM " + TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder);
            }

            return SelectByHQL(hql, parameter).ToList();
        }

        public List<FtoPlanDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount)
        {
            totalCount = 0;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Pages only over plans with a positive Id and a Status above -1, sorted by Id.
                // Query also sets totalCount, which the zero assigned above would otherwise leave.
                return Query(plan => plan.Id > 0 && plan.Status > -1, plan => plan.Id, isSortDesc, pageNumber, pageSize, out totalCount);
            }
        }
    }
}
