/*
 * Reads and writes per-user daily operation counters through the NHibernate base access class, and
 * builds a paged report that sums those counters per user. The constructor resolves each counter's
 * mapped property name once through P, and the user id name is the one used later, for the HQL
 * delete and the descending sort. Single-row reads are keyed by user id plus today's date, so each
 * user is expected to hold one row per day. SelectUserOperation opens its own session and first
 * runs a distinct-user count. It then runs a grouped projection mapped back into entities, with
 * GetOrderBy turning a client sort key into a property expression.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// Bound to RptUserOperationCountDataEntity through AccessBase, whose SelectOne, Select,
    /// SelectAll, DeleteByHQL and UpdateByPrimaryKeys carry out the queries used below.
    /// </summary>
    public class MySqlRptUserOperationCountDataProvider : AccessBase<RptUserOperationCountDataEntity>, IRptUserOperationCountDataProvider
    {

        #region Protected Fileds
        /// <summary>
        /// Property names for the entity's columns, filled once in the constructor and then read as
        /// plain strings for HQL text and criteria orders.
        /// </summary>
        protected string _columnUserId;
        protected string _columnRptLoginCount;
        protected string _columnRptCreateFolderCount;
        protected string _columnRptCreateFileCount;
        protected string _columnRptUpdateFileCount;
        protected string _columnRptPreviewFileCount;
        protected string _columnRptDownloadFileCount;
        protected string _columnRptCommentFileCount;
        protected string _columnRptOtherOperationCount;
        protected string _columnRptShareCount;
        protected string _columnRptOutgoingCount;
        protected string _columnRptCollectCount;
        protected string _columnRptSubscriptionCount;
        protected string _columnRptSearchCount;
        protected string _columnRptOperationTime;
        /// <summary>
        /// Factory passed in at construction and kept for the lifetime of the provider.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;
        #endregion

        #region constructor
        public MySqlRptUserOperationCountDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // P's result is passed where NHibernate expects a property name, so these strings
            // follow the entity's property names rather than hand-written literals.
            _columnUserId = P(r => r.UserId);
            _columnRptLoginCount = P(r => r.RptLoginCount);
            _columnRptCreateFolderCount = P(r => r.RptCreateFolderCount);
            _columnRptCreateFileCount = P(r => r.RptCreateFileCount);
            _columnRptUpdateFileCount = P(r => r.RptUpdateFileCount);
            _columnRptPreviewFileCount = P(r => r.RptPreviewFileCount);
            _columnRptDownloadFileCount = P(r => r.RptDownloadFileCount);
            _columnRptCommentFileCount = P(r => r.RptCommentFileCount);
            _columnRptOtherOperationCount = P(r => r.RptOtherOperationCount);
            _columnRptShareCount = P(r => r.RptShareCount);
            _columnRptOutgoingCount = P(r => r.RptOutgoingCount);
            _columnRptCollectCount = P(r => r.RptCollectCount);
            _columnRptSubscriptionCount = P(r => r.RptSubscriptionCount);
            _columnRptSearchCount = P(r => r.RptSearchCount);
            _columnRptOperationTime = P(r => r.RptOperationTime);
        }
        #endregion

        #region public methods

        /// <summary>
        /// 按用户Id删除
        /// </summary>
        /// <param name="userId"></param>
        public void DeleteByUserId(int userId)
        {
            // Builds a named-parameter condition that uses the same name twice, e.g. a name of
            // UserId gives "UserId=:UserId", so the dictionary key below must match the parameter
            // after the colon.
            var hql = string.Format("{0}=:{0}", _columnUserId);

            IDictionary paramter = new System.Collections.Generic.Dictionary<string, object>()
            {
                {_columnUserId, userId}
            };

            // The condition tests only the user id, so rows of that user for every date are
            // removed.
            DeleteByHQL(hql, paramter);
        }

        /// <summary>
        /// 按主键保存
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="userId"></param>
        public void UpdateByPrimaryKeys(RptUserOperationCountDataEntity entity, int userId)
        {
            // A null entity is ignored without error or update.
            if (entity == null) return;

            // The userId argument overrides whatever id the entity carried, so it decides which
            // row the base update targets.
            entity.UserId = userId;
            UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// 按主键读取
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public RptUserOperationCountDataEntity SelectByPrimaryKeys(int userId)
        {
            //添加查询条件
            var queryCriterion = Restrictions.Eq(P(p => p.UserId), userId)
                && Restrictions.Eq(P(p => p.RptOperationTime), DateTime.Today);

            // Matches only the row whose operation time equals today's midnight from
            // DateTime.Today, so a row for another date, or one stored with a time of day, is not
            // returned.
            return SelectOne(queryCriterion);
        }

        /// <summary>
        /// 读取全部
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        public List<RptUserOperationCountDataEntity> SelectAll(bool isSortDesc)
        {
            // An ascending request returns the base SelectAll in whatever order it gives; only the
            // descending case sets an explicit order.
            if (!isSortDesc)
                return SelectAll().ToList();

            // An Order with its ascending flag set to false sorts by user id descending.
            IList<Order> orders = new List<Order>()
            {
                new Order(_columnUserId,false)
            };

            return Select(new NHibernateQueryParameter { QueryOrders = orders }).ToList();
        }

        /// <summary>
        /// 用户运营统计查询
        /// </summary>
        /// <param name="expression">查询条件表达式</param>
        /// <param name="sortFiled">排序字段</param>
        /// <param name="desc">是否倒序</param>
        /// <param name="pageSize">分页每页数量</param>
        /// <param name="pageNum">分页码数</param>
        /// <param name="total">总数</param>
        /// <returns></returns>
        public List<RptUserOperationCountDataEntity> SelectUserOperation(System.Linq.Expressions.Expression<Func<RptUserOperationCountDataEntity, bool>> expression, string sortFiled, bool desc, int pageSize, int pageNum, out int total)
        {
            // Pages are numbered from 1: pageNum 3 with pageSize 20 skips 40 grouped rows and
            // returns rows 41 to 60.
            var skip = (pageNum - 1) * pageSize;

            // A fresh session is opened here and disposed when the block ends, so both queries are
            // fully listed inside it.
            using (var session = new DataAccessor().OpenSession())
            {
                // Counts distinct user ids among the rows matching expression, which equals the
                // number of groups the page query below can produce; e.g. 3 rows for user 7 and 2
                // for user 9 give a total of 2.
                total = session.QueryOver<RptUserOperationCountDataEntity>().Where(expression).SelectList(ops =>
                 {
                     return ops.SelectGroup(op => op.UserId);
                 }).SelectList(ops =>
                 {
                     return ops.SelectCountDistinct(op => op.UserId);//分组后重新计算总数
                 }).SingleOrDefault<int>();

                // The null alias only supplies property names inside the WithAlias expressions and
                // is never dereferenced.
                RptUserOperationCountDataEntity reportAlias = null;

                var sessionQuey = session.QueryOver<RptUserOperationCountDataEntity>()
                                          .Where(expression).SelectList(ops =>
                                          {
                                              // One output row per user: each counter is summed
                                              // across the matching rows and the latest operation
                                              // time is kept, so daily rows of 2 and 5 logins
                                              // report 7.
                                              return ops.SelectGroup(op => op.UserId).WithAlias(() => reportAlias.UserId)
                                                         .SelectSum(op => op.RptLoginCount).WithAlias(() => reportAlias.RptLoginCount)
                                                         .SelectSum(op => op.RptCreateFolderCount).WithAlias(() => reportAlias.RptCreateFolderCount)
                                                         .SelectSum(op => op.RptCreateFileCount).WithAlias(() => reportAlias.RptCreateFileCount)
                                                         .SelectSum(op => op.RptUpdateFileCount).WithAlias(() => reportAlias.RptUpdateFileCount)
                                                         .SelectSum(op => op.RptPreviewFileCount).WithAlias(() => reportAlias.RptPreviewFileCount)
                                                         .SelectSum(op => op.RptDownloadFileCount).WithAlias(() => reportAlias.RptDownloadFileCount)
                                                         .SelectSum(op => op.RptCommentFileCount).WithAlias(() => reportAlias.RptCommentFileCount)
                                                         .SelectSum(op => op.RptOtherOperationCount).WithAlias(() => reportAlias.RptOtherOperationCount)
                                                         .SelectSum(op => op.RptShareCount).WithAlias(() => reportAlias.RptShareCount)
                                                         .SelectSum(op => op.RptOutgoingCount).WithAlias(() => reportAlias.RptOutgoingCount)
                                                         .SelectSum(op => op.RptCollectCount).WithAlias(() => reportAlias.RptCollectCount)
                                                         .SelectSum(op => op.RptSubscriptionCount).WithAlias(() => reportAlias.RptSubscriptionCount)
                                                         .SelectSum(op => op.RptSearchCount).WithAlias(() => reportAlias.RptSearchCount)
                                                         .SelectMax(op => op.RptOperationTime).WithAlias(() => reportAlias.RptOperationTime);
                                          });
                // AliasToBeanResultTransformer fills new entities by matching alias names to
                // properties, so each alias above must equal a settable property of the entity.
                var query = sessionQuey.TransformUsing(new AliasToBeanResultTransformer(typeof(RptUserOperationCountDataEntity)));

                // user_id is skipped here because the user id order is always appended below.
                if (!string.IsNullOrEmpty(sortFiled) && !sortFiled.Equals("user_id", StringComparison.OrdinalIgnoreCase))
                {
                    // An unrecognized key yields null, which leaves the user id order as the only
                    // sort.
                    var exp = GetOrderBy(sortFiled);

                    if (exp != null)
                    {
                        if (desc)
                            query = query.OrderBy(exp).Desc;
                        else
                            query = query.OrderBy(exp).Asc;
                    }
                }

                // The user id order follows any chosen sort as a secondary key in the same
                // direction, so rows with equal sort values keep one order from page to page.
                if (!desc)
                    return query.OrderBy(op => op.UserId).Asc.Skip(skip).Take(pageSize).List().ToList();

                return query.OrderBy(op => op.UserId).Desc.Skip(skip).Take(pageSize).List().ToList();
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Maps client sort keys to entity properties, comparing case-insensitively, so
        /// rpt_logincount and RPT_LOGINCOUNT both select RptLoginCount; any other key returns null,
        /// and the caller only passes non-empty keys.
        /// </summary>
        private System.Linq.Expressions.Expression<Func<RptUserOperationCountDataEntity, object>> GetOrderBy(string field)
        {
            System.Linq.Expressions.Expression<Func<RptUserOperationCountDataEntity, object>> exp = null;
            if (field.Equals("rpt_loginCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptLoginCount;
            }
            else if (field.Equals("rpt_createFolderCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptCreateFolderCount;
            }
            else if (field.Equals("rpt_createFileCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptCreateFileCount;
            }
            else if (field.Equals("rpt_updateFileCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptUpdateFileCount;
            }
            else if (field.Equals("rpt_previewFileCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptPreviewFileCount;
            }
            else if (field.Equals("rpt_downloadFileCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptDownloadFileCount;
            }
            else if (field.Equals("rpt_commentFileCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptCommentFileCount;
            }
            else if (field.Equals("rpt_otherOperationCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptOtherOperationCount;
            }
            else if (field.Equals("rpt_shareCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptShareCount;
            }
            else if (field.Equals("rpt_outgoingCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptOutgoingCount;
            }
            else if (field.Equals("rpt_collectCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptCollectCount;
            }
            else if (field.Equals("rpt_subscriptionCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptSubscriptionCount;
            }
            else if (field.Equals("rpt_searchCount", StringComparison.OrdinalIgnoreCase))
            {
                exp = op => op.RptSearchCount;
            }
            else if (field.Equals("rpt_OperationTime", StringComparison.OrdinalIgnoreCase))
            {
                // The key uses an upper-case O, but it still matches lower-case input because the
                // comparison ignores case.
                exp = op => op.RptOperationTime;
            }
            return exp;
        }


        #endregion
    }
}
