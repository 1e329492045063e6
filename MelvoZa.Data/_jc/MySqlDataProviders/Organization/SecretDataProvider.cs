/*
 * Stores and queries SecretModel records, each tied to a user, a client type and a client id and
 * stamped with a LastTime. Every method opens its own NHibernate session and disposes it before
 * returning, so returned models are detached; Update reattaches one and flushes it. Lists are
 * ordered newest LastTime first. SelectByUserId combines optional filters into one criterion, then
 * runs a count query and a paged query against it.
 */
using MelvoZa.Data._jc.DataProviders.Organization;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class SecretDataProvider : AccessBase<SecretModel>, ISecretDataProvider
    {
        public SecretDataProvider()
        {
        }

        #region 接口
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model"></param>
        public void Create(SecretModel model)
        {
            // The id is a new GUID in 'N' format (32 hex digits without hyphens). It is assigned
            // before Insert, so the caller's model carries it afterwards.
            model.ID = Guid.NewGuid().ToString("N");
            Insert(model);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        public void Delete(string id)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Uses the NHibernate LINQ Delete extension, which removes matching rows with one
                // bulk statement instead of loading entities; an id that matches nothing deletes
                // nothing.
                session.Query<SecretModel>().Where(u => u.ID == id).Delete();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public List<SecretModel> Select()
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var list = session.QueryOver<SecretModel>().OrderBy(x => x.LastTime).Desc.List();
                if (list != null)
                {
                    return list.ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// 查询用户
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public SecretModel Select(string Id)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var list = session.QueryOver<SecretModel>().Where(x => x.ID == Id);
                if (list != null)
                {
                    // SingleOrDefault returns null when no row matches and throws if more than one
                    // row has the id.
                    return list.List().SingleOrDefault();
                }
            }

            return null;
        }

        /// <summary>
        /// Each filter is optional and ANDed onto the criterion built so far. count receives the
        /// total number of matching rows before paging, and the returned list holds one page of
        /// them.
        /// </summary>
        public List<SecretModel> SelectByUserId(SecretSearachInfo searachInfo, out int count)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                count = 0;
                ICriterion criterion = null;
                if (!string.IsNullOrEmpty(searachInfo.UserId))
                {
                    criterion = Restrictions.Where<SecretModel>(x => x.UserId == searachInfo.UserId);
                }
                if (searachInfo.LastStartTime != null)
                {
                    if (searachInfo.LastStartTime.HasValue)
                    {
                        if (criterion != null)
                        {
                            var timLimit = Restrictions.Where<SecretModel>(x => x.LastTime >= searachInfo.LastStartTime);
                            criterion = Restrictions.And(criterion, timLimit);
                        }
                        else
                        {
                            criterion = Restrictions.Where<SecretModel>(x => x.LastTime >= searachInfo.LastStartTime);
                        }
                    }
                }
                // The upper bound is added only when LastEndTime differs from LastStartTime. Equal
                // start and end values therefore give just the lower bound, and both null gives no
                // time filter.
                if (searachInfo.LastStartTime != searachInfo.LastEndTime)
                {
                    if (searachInfo.LastEndTime.HasValue)
                    {
                        if (searachInfo.LastEndTime.HasValue)
                        {
                            if (criterion != null)
                            {
                                var timLimit = Restrictions.Where<SecretModel>(x => x.LastTime <= searachInfo.LastEndTime);
                                criterion = Restrictions.And(criterion, timLimit);
                            }
                            else
                            {
                                criterion = Restrictions.Where<SecretModel>(x => x.LastTime <= searachInfo.LastEndTime);
                            }
                        }
                    }
                }
                // A ClientTypeId of -1 means no client-type filter.
                if (searachInfo.ClientTypeId != -1)
                {
                    if (criterion != null)
                    {
                        var timLimit = Restrictions.Where<SecretModel>(x => x.ClientType == searachInfo.ClientTypeId);
                        criterion = Restrictions.And(criterion, timLimit);
                    }
                    else
                    {
                        criterion = Restrictions.Where<SecretModel>(x => x.ClientType == searachInfo.ClientTypeId);
                    }
                }
                if (criterion == null)
                {
                    // An empty conjunction matches every row, so the queries below can use one
                    // Where call whatever filters were given.
                    criterion = Restrictions.Conjunction();
                }
                count = session.QueryOver<SecretModel>().Where(criterion).RowCount();
                // pageNum is 1-based: pageNum 3 with pageSize 20 skips 40 rows and takes the next
                // 20, after sorting by LastTime descending.
                return session.QueryOver<SecretModel>().Where(criterion).OrderBy(x => x.LastTime).Desc.Skip((searachInfo.pageNum - 1) * searachInfo.pageSize).Take(searachInfo.pageSize).List().ToList();
            }
        }

        /// <summary>
        /// 用户id和客户端类型查询
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="ClientType"></param>
        /// <returns></returns>
        public List<SecretModel> Select(string userId, int ClientType)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var list = session.QueryOver<SecretModel>().Where(x => x.UserId == userId && x.ClientType == ClientType).OrderBy(x => x.LastTime).Desc;
                if (list != null)
                {
                    return list.List().ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// Returns all of one user's records across every client type, newest LastTime first.
        /// </summary>
        public List<SecretModel> SelectUserAll(string userId)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var list = session.QueryOver<SecretModel>().Where(x => x.UserId == userId).OrderBy(x => x.LastTime).Desc;
                if (list != null)
                {
                    return list.List().ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// 用户id,客户端类型，客户端id查询
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="ClientType"></param>
        /// <param name="clientId"></param>
        /// <returns></returns>
        public SecretModel Select(string userId, int ClientType, string clientId)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var list = session.QueryOver<SecretModel>().Where(x => x.UserId == userId && x.ClientType == ClientType && x.ClientId == clientId);
                if (list != null)
                {
                    // Throws if the user, client type and client id combination matches more than
                    // one row.
                    return list.List().SingleOrDefault();
                }
            }

            return null;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        public void Update(SecretModel model)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                session.Update(model);
                // Flush writes the pending update to the database before the session is disposed.
                session.Flush();
            }
        }
        #endregion
    }
}
