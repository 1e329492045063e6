/*
 * Writes, searches and deletes sign-in log records through NHibernate.
 * GetICriterionBySignInLogSearchInfo turns the shared filters of a SignInLogSearchInfo (time
 * range, accounts, client type, results) into one ANDed criterion, or null. Select adds IP and
 * department filters on top, counts all matches, sorts and returns one page. Delete removes every
 * row matching the shared filters. Each call uses its own session, disposed before returning.
 */
using MelvoZa.Data._jc.DataProviders.Organization;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.MySqlDataProviders;
using MelvoZa.Dto.Org;
using NHibernate.Criterion;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class SignInLogDataProvider : AccessBase<SignInLogModel>, ISignInLogDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public SignInLogDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void Create(SignInLogModel model)
        {
            // Insert returns the generated identifier as an object; casting it to long writes the
            // new id back onto the caller's model.
            model.ID = (long)this.Insert(model);
        }

        public List<SignInLogModel> Select(SignInLogSearchInfo searchInfo, out int count)
        {
            var critertion = GetICriterionBySignInLogSearchInfo(searchInfo);
            List<SignInLogModel> ret;
            if (!string.IsNullOrEmpty(searchInfo.Ip))
            {
                // Matches the IP text anywhere in the column, so '10.0' finds any address
                // containing that text.
                ICriterion criterionIp = Restrictions.Like("Ip", searchInfo.Ip, MatchMode.Anywhere);
                critertion = critertion == null ? criterionIp : Restrictions.And(critertion, criterionIp);
            }

            if (!string.IsNullOrEmpty(searchInfo.deptName))
            {
                // Searches the raw JsonContent text for the fragment "department":"<name>"
                // anywhere in it. Only JSON written with no spaces around that colon can match.
                var like = Restrictions.Where<SignInLogModel>(log => log.JsonContent.IsLike($"\"department\":\"{searchInfo.deptName}\"", MatchMode.Anywhere));
                critertion = critertion == null ? like : Restrictions.And(critertion, like);
            }
            NHibernate.IQueryOver<SignInLogModel, SignInLogModel> query = null;
            using (var session = new DataAccessor().OpenSession())
            {
                if (critertion != null)
                {
                    // The count uses the same filter but no ordering or paging, so it is the total
                    // of all matching rows.
                    count = session.QueryOver<SignInLogModel>().Where(critertion).RowCount();
                    query = session.QueryOver<SignInLogModel>().Where(critertion);
                }
                else
                {
                    count = session.QueryOver<SignInLogModel>().RowCount();
                    query = session.QueryOver<SignInLogModel>();
                }

                // Without an explicit Order, rows are sorted by SignInTime newest first. An Order
                // value not listed in the switch leaves the query unsorted.
                if (searchInfo.Order != null)
                {
                    // Only an explicit true selects descending order; any other value gives
                    // ascending.
                    if (searchInfo.OrderByDescending == true)
                    {
                        switch (searchInfo.Order.Value)
                        {
                            case SignInLogOrder.Account: query = query.OrderBy(x => x.Account).Desc; break;
                            case SignInLogOrder.ClientType: query = query.OrderBy(x => x.ClientType).Desc; break;
                            case SignInLogOrder.SignInResult: query = query.OrderBy(x => x.SignInResult).Desc; break;
                            case SignInLogOrder.SignInTime: query = query.OrderBy(x => x.SignInTime).Desc; break;
                            case SignInLogOrder.TenantID: query = query.OrderBy(x => x.Ip).Desc; break;
                        }
                        ;
                    }
                    else
                    {
                        switch (searchInfo.Order.Value)
                        {
                            case SignInLogOrder.Account: query = query.OrderBy(x => x.Account).Asc; break;
                            case SignInLogOrder.ClientType: query = query.OrderBy(x => x.ClientType).Asc; break;
                            case SignInLogOrder.SignInResult: query = query.OrderBy(x => x.SignInResult).Asc; break;
                            case SignInLogOrder.SignInTime: query = query.OrderBy(x => x.SignInTime).Asc; break;
                            case SignInLogOrder.TenantID: query = query.OrderBy(x => x.Ip).Asc; break;
                        }
                    }
                }
                else
                {
                    query = query.OrderBy(x => x.SignInTime).Desc;
                }
                //跳过多少条
                var startIndex = searchInfo.StartIndex;
                //取多少条
                int num = searchInfo.EndIndex - searchInfo.StartIndex + 1;
                // StartIndex and EndIndex are inclusive zero-based positions: StartIndex 0 and
                // EndIndex 19 skip nothing and take 20 rows.
                ret = query.Skip(startIndex).Take(num).List().ToList();
            }
            return ret;
        }

        /// <summary>
        /// Deletes every log matching the shared filters and ignores Ip and deptName. With no
        /// filter set the criterion is null, and every log is deleted.
        /// </summary>
        public void Delete(SignInLogSearchInfo searchInfo)
        {
            var critertion = GetICriterionBySignInLogSearchInfo(searchInfo);
            using (var sesssion = new DataAccessor().OpenSession())
            {
                var query = critertion == null ? sesssion.QueryOver<SignInLogModel>() : sesssion.QueryOver<SignInLogModel>().Where(critertion);
                if (query != null)
                {
                    // Rows are loaded and deleted one by one through the session; Flush then sends
                    // the deletes before the session is disposed.
                    foreach (var model in query.List().ToList())
                    {
                        sesssion.Delete(model);
                    }
                    sesssion.Flush();
                }
            }
        }

        /// <summary>
        /// 统一一下创建 ICriterion拼接查询条件的代码写法
        /// </summary>
        /// <param name="searchInfo"></param>
        /// <returns></returns>
        ICriterion GetICriterionBySignInLogSearchInfo(SignInLogSearchInfo searchInfo)
        {
            ICriterion critertion = null;
            // The time range is half-open: SignInStartDate is inclusive and SignInEndDate
            // exclusive, and either end may be left null.
            if (searchInfo.SignInStartDate != null && searchInfo.SignInEndDate != null)
            {
                critertion = Restrictions.Where<SignInLogModel>(x => x.SignInTime >= searchInfo.SignInStartDate && x.SignInTime < searchInfo.SignInEndDate);
            }
            else if (searchInfo.SignInStartDate != null)
            {
                critertion = Restrictions.Where<SignInLogModel>(x => x.SignInTime >= searchInfo.SignInStartDate);
            }
            else if (searchInfo.SignInEndDate != null)
            {
                critertion = Restrictions.Where<SignInLogModel>(x => x.SignInTime < searchInfo.SignInEndDate);
            }

            if (!string.IsNullOrWhiteSpace(searchInfo.Account))
            {
                var key = "Account";
                // Account may hold several comma-separated names. Empty entries are dropped, so
                // 'a,,b' becomes the set a and b, and a value of only commas yields an empty set
                // for In.
                var valueSet = searchInfo.Account.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                //创建Account In valueSet的“键值对”
                AbstractCriterion expressionAccount = Restrictions.In(key, valueSet);
                if (critertion != null)
                {
                    critertion = Restrictions.And(critertion, expressionAccount);
                }
                else
                {
                    critertion = expressionAccount;
                }
            }

            if (searchInfo.ClientType != null)
            {
                // The client type enum is compared by its integer value.
                SimpleExpression expression = Restrictions.Eq("ClientType", (int)searchInfo.ClientType);
                if (critertion != null)
                {
                    critertion = Restrictions.And(critertion, expression);
                }
                else
                {
                    critertion = expression;
                }
            }

            // An empty Result list adds no filter, the same as null.
            if (searchInfo.Result != null && searchInfo.Result.Count > 0)
            {
                var key = "SignInResult";
                AbstractCriterion expression = Restrictions.In(key, searchInfo.Result);
                if (critertion != null)
                {
                    critertion = Restrictions.And(critertion, expression);
                }
                else
                {
                    critertion = expression;
                }
            }
            // Returns null when no shared filter is set; both callers check for null before using
            // the criterion.
            return critertion;
        }
    }
}
