/*
 * Stores and queries online-session records (UserOnlineModel) with HQL. The constructor resolves
 * the property names once; each method then opens its own session through DataAccessor and uses
 * the same string both as the HQL property path and as the named-parameter name. Every method
 * catches all exceptions: the delete and create methods return normally, and the query methods
 * return an empty list or 0. All methods log the error except Create, which does not log it. No
 * state is kept between calls apart from the cached name strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using NHibernate;
using MelvoZa.Package.Log;
using NHibernate.Transform;
using MelvoZa.Dto.Org.Api;
using System.Linq.Expressions;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class UserOnlineDataProvider : AccessBase<UserOnlineModel>
    {
        /// <summary>
        /// These are set once in the constructor and read by every query; a name such as X appears
        /// in HQL as "a.X = :X".
        /// </summary>
        private readonly string _colId;
        private readonly string _colAccount;
        private readonly string _colClientType;
        private readonly string _colHour;
        private readonly string _colLoginTime;
        private readonly string _colName;
        public UserOnlineDataProvider()
        {
            //****************在线会话*******************

            _colId = P<UserOnlineModel>(p => p.Id);
            // Each field stores the string that P returns for one UserOnlineModel property; the
            // fields are readonly, so they cannot change after construction.
            _colAccount = P<UserOnlineModel>(p => p.Account);
            _colName = P<UserOnlineModel>(p => p.Name);
            _colClientType = P<UserOnlineModel>(p => p.ClientType);
            _colHour = P<UserOnlineModel>(p => p.Hour);
            _colLoginTime = P<UserOnlineModel>(p => p.LoginTime);
        }

        #region 在线会话管理

        /// <summary>
        /// Saves one record and flushes it inside a short-lived session; a failure is swallowed
        /// without logging, so callers cannot detect it.
        /// </summary>
        public void Create(UserOnlineModel model)
        {
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    session.Save(model);
                    session.Flush();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hands the whole list to DataAccessor.BatchSave; any error is logged under
        /// "UserOnlineCreateError" and not rethrown.
        /// </summary>
        public void Creates(List<UserOnlineModel> models)
        {
            try
            {
                var accessor = new DataAccessor();
                accessor.BatchSave(models);
            }
            catch (Exception ex)
            {
                LogManager.Error("UserOnlineCreateError", string.Format("msg:{0}", ex), null);
            }
        }

        /// <summary>
        /// Deletes every session whose Hour is strictly less than the argument; for example, hour 5
        /// removes the rows with Hour 0 through 4.
        /// </summary>
        public void DelByHour(int hour)
        {
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    // "where 1=1" lets the Hour condition be added with a leading "and"; TableName
                    // is used as the HQL entity name.
                    string hql = "delete from " + TableName + " a where 1=1 ";
                    hql = hql + " and a." + _colHour + " <:" + _colHour + "";
                    // An argument of 0 is replaced by 24, so the delete covers every row whose
                    // Hour is below 24.
                    if (hour == 0)
                    {
                        hour = 24;
                    }
                    session.CreateQuery(hql)
                      .SetParameter(_colHour, hour)
                      .ExecuteUpdate();
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("UserOnlineDelByHourError", string.Format("msg:{0}", ex), null);
            }
        }

        /// <summary>
        /// Deletes the row with the given Id; errors are logged under the same key that DelByHour
        /// uses.
        /// </summary>
        public void DelById(string id)
        {
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    string hql = "delete from " + TableName + " a where a." + _colId + "=:" + _colId + " ";
                    session.CreateQuery(hql)
                       .SetParameter(_colId, id)
                       .ExecuteUpdate();
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("UserOnlineDelByHourError", string.Format("msg:{0}", ex), null);
            }
        }

        /// <summary>
        /// Removes every session for one account on one client type, whatever its Hour.
        /// </summary>
        public void DelByAccountAndClientType(string account, int type)
        {
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    string hql = "delete from " + TableName + " a where a." + _colClientType + "=:" + _colClientType + " and a." + _colAccount + "=:" + _colAccount;
                    session.CreateQuery(hql)
                        .SetParameter(_colClientType, type)
                        .SetParameter(_colAccount, account)
                        .ExecuteUpdate();
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("DelByAccountAndClientTypeError", string.Format("msg:{0}", ex), null);
            }
        }

        /// <summary>
        /// 查询在线会话
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<UserOnlineModel> GetUserOnlinesByPage(int pageIndex, int pageSize, out int totalCount)
        {
            // totalCount is set before the try block so the out parameter is assigned even if the
            // count query fails.
            totalCount = 0;
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    //总数量
                    var queryCount = session.CreateQuery("select count(distinct a) from " + TableName + " a");
                    // The long count is narrowed to int with a cast; if the later page query
                    // fails, totalCount keeps this count while the list returned is empty.
                    totalCount = (int)queryCount.UniqueResult<long>();

                    // The page query has no order by, so the rows on each page depend on the order
                    // the database returns them in.
                    string hql = "select distinct a  from " + TableName + " a";
                    int firstRow = (pageIndex - 1) * pageSize;
                    var queryData = session.CreateQuery(hql);
                    queryData.SetFirstResult(firstRow).SetMaxResults(pageSize);
                    return queryData.List<UserOnlineModel>().ToList();
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("GetUserOnlinesByPageError", string.Format("msg:{0}", ex), null);
            }
            return new List<UserOnlineModel>();
        }

        /// <summary>
        /// Unlike DelByHour, this matches Hour exactly rather than "less than".
        /// </summary>
        public List<UserOnlineModel> GetUserOnlines(int hour)
        {
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    string addHql = " where a." + _colHour + "=:" + _colHour + "";
                    string hql = "select distinct a  from " + TableName + " a" + addHql;
                    return session.CreateQuery(hql).SetParameter(_colHour, hour).List<UserOnlineModel>().ToList();
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("GetUserOnlinesByPageError", string.Format("msg:{0}", ex), null);
            }
            return new List<UserOnlineModel>();
        }

        /// <summary>
        /// Returns only those ids from the input that have a stored row; the result follows query
        /// order, not input order.
        /// </summary>
        public List<string> GetUserOnlineIdsByIds(List<string> Ids)
        {
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    string hql = "select distinct a from " + TableName + " a where a." + _colId + " in(:" + _colId + ")";
                    // SetParameterList expands the list into the "in" clause, and only the Id of
                    // each loaded entity is kept.
                    return session.CreateQuery(hql).SetParameterList(_colId, Ids).List<UserOnlineModel>().Select(x => x.Id).ToList();
                }

            }
            catch (Exception ex)
            {
                LogManager.Error("IsExistUserOnlineByAccountAnfHourError", string.Format("msg:{0}", ex), null);
            }
            return new List<string>();
        }

        #endregion 在线会话管理

        /// <summary>
        /// 获取账户组
        /// </summary>
        /// <returns></returns>
        public long GetCountGroupByAccount()
        {
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    string hql = "select a." + _colAccount + " as " + _colAccount + " from " + TableName + " a group by a." + _colAccount;
                    // Every grouped account string is loaded before Count runs, so the cost grows
                    // with the number of distinct accounts.
                    return session.CreateQuery(hql).List<string>().Count();
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("GetCountGroupByAccountError", string.Format("msg:{0}", ex), null);
            }
            return 0;
        }
    }
}
