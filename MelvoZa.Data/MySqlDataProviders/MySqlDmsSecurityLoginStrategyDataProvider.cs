/*
 * Reads security login strategy rows for the IDmsSecurityLoginStrategyDataProvider interface: a
 * full listing that can be reversed by SecurityLoginStrategyId, a page of rows ordered by
 * SecurityDomainId, a lookup of one row by member id and member type, and a yes/no check for rows
 * whose SecurityDomainId contains a given text. Every query goes through inherited AccessBase
 * members, and the DataProviderFactory is only stored here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsSecurityLoginStrategyDataProvider : AccessBase<DmsSecurityLoginStrategyDataEntity>, IDmsSecurityLoginStrategyDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsSecurityLoginStrategyDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        public List<DmsSecurityLoginStrategyDataEntity> SelectAll(bool isSortDesc)
        {
            // Descending order is applied in memory after SelectAll returns, while the ascending
            // branch sets no explicit order at all.
            if (isSortDesc)
            {
                return SelectAll().OrderByDescending(o => o.SecurityLoginStrategyId).ToList();
            }

            return SelectAll().ToList();
        }

        public List<DmsSecurityLoginStrategyDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount)
        {
            totalCount = 0;
            // The filter dom => true keeps every row, so only the paging and the SecurityDomainId
            // sort apply, and Query sets totalCount.
            return Query<string>(dom => true, dom => dom.SecurityDomainId, isSortDesc, pageNumber, pageSize, out totalCount);
        }

        public DmsSecurityLoginStrategyDataEntity SelectByMemberID(int memberId, int memberType)
        {
            ICriterion C = Restrictions.Where<DmsSecurityLoginStrategyDataEntity>(f => f.MemberId == memberId);
            C = Restrictions.And(C, Restrictions.Where<DmsSecurityLoginStrategyDataEntity>(f => f.MemberType == memberType));
            List<DmsSecurityLoginStrategyDataEntity> list = this.Select(C).ToList();
            // When several rows share the member id and type, the first one returned wins; no
            // match gives null.
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        public bool SecdLoginByDomainId(string SecurityDomainId)
        {
            ICriterion c = Restrictions.Where<DmsSecurityLoginStrategyDataEntity>(t => t.CreatorId > 0);
            // This is a substring match, so a search for "12" also matches "312" and "1205", and
            // only rows with CreatorId above zero count.
            c = Restrictions.And(c, Restrictions.Like(GetProjection(f => f.SecurityDomainId), SecurityDomainId, MatchMode.Anywhere));
            List<DmsSecurityLoginStrategyDataEntity> list = this.Select(c).ToList();
            if (list.Count > 0)
                return true;
            return false;
        }

    }
}
