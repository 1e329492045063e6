/*
 * Serves security domain rows through caller-built HQL, a full listing optionally sorted by
 * DomainId, and paging, all on top of AccessBase. Its methods follow the same shape as the region
 * plan provider's, with DomainId in place of PlanId.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsSecurityDomainDataProvider : AccessBase<DmsSecurityDomainDataEntity>, IDmsSecurityDomainDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsSecurityDomainDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

        }

        /// <summary>
        /// 根据条件获取安全域数据
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="criterion">NHIbatis属性与值表</param>
        /// <returns></returns>
        public List<DmsSecurityDomainDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            // Without sortOrder the HQL is "FROM table WHERE whereCause"; with one, "ORDER BY
            // sortOrder" is appended. For example, whereCause "DomainId = :id" with sortOrder
            // "DomainId desc" needs criterion to supply id.
            if (string.IsNullOrEmpty(sortOrder))
            {
                string hql = "FROM " + TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, criterion).ToList();
            }
            else
            {
                string hql = "FROM " + TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
                return SelectByHQL(hql, criterion).ToList();
            }
        }


        /// <summary>
        /// 重写SelectAll方法
        /// </summary>
        /// <returns></returns>
        public List<DmsSecurityDomainDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                // Sorting happens in memory after every domain has been loaded.
                return SelectAll().OrderByDescending(o => o.DomainId).ToList();
            }
            else
            {
                return SelectAll().ToList();
            }
        }

        public List<DmsSecurityDomainDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount)
        {
            totalCount = 0;
            // The always-true filter pages over all domains keyed by DomainId, with isSortDesc
            // choosing the direction and totalCount filled by Query.
            return this.Query(dom => true, dom => dom.DomainId, isSortDesc, pageNumber, pageSize, out totalCount);
        }
    }
}
