/*
 * Reads and writes integration records through NHibernate sessions, and each method opens its own
 * session from a new DataAccessor and disposes it before returning. Create fills in the key, the
 * creation time and a UserRole of 0 inside a transaction. Delete and the parameterless Select act
 * only on rows with UserRole 0. The lookups by id, account or token return at most one record, and
 * UpdateToken loads a record by id and writes back only its token.
 */
using MelvoZa.Data.DataEntities;
using Newtonsoft.Json;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;


namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class AppintegrationDataProvider : AccessBase<AppintegrationModel>
    {
        /// <summary>
        /// Names P yields for ID and UserRole, used in Delete's HQL both as column names and as
        /// parameter names.
        /// </summary>
        private readonly string _colId;
        private readonly string _userRole;

        public AppintegrationDataProvider()
        {
            _colId = P(p => p.ID);
            _userRole = P(p => p.UserRole);
        }

        public void Create(AppintegrationModel model)
        {
            // The "N" format gives the Guid as 32 hex digits with no hyphens.
            model.ID = Guid.NewGuid().ToString("N");
            model.CreateTime = DateTime.Now;
            model.UserRole = 0;
            using (var session = new DataAccessor().OpenSession())
            {
                try
                {
                    session.BeginTransaction();
                    session.Save(model);
                    session.Flush();
                    session.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    // On any failure the transaction is rolled back before the exception is thrown
                    // again to the caller.
                    session.Transaction.Rollback();
                    throw ex;
                }
            }
        }

        public void Delete(string id)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // The UserRole filter means a row with this id but any other role is left in
                // place.
                string hql = "delete from " + TableName + " where " + _colId + "=:" + _colId + " and " + _userRole + "=:" + _userRole;
                session.CreateQuery(hql)
                    .SetParameter(_colId, id)
                    .SetParameter(_userRole, 0)
                    .ExecuteUpdate();
            }
        }
        public List<AppintegrationModel> Select()
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Restricted to UserRole 0 and sorted newest first by CreateTime.
                var list = session.QueryOver<AppintegrationModel>()
                                 .Where(x => x.UserRole == 0)
                                  .OrderBy(x => x.CreateTime).Desc;
                if (list != null)
                {
                    return list.List().ToList();
                }
                return null;
            }
        }

        public AppintegrationModel Select(string Id)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var list = session.QueryOver<AppintegrationModel>()
                                 .Where(x => x.ID == Id);
                if (list != null)
                {
                    // SingleOrDefault returns null when no row matches and throws when more than
                    // one does.
                    return list.List().SingleOrDefault();
                }
                return null;
            }

        }

        public AppintegrationModel SelectByAccount(string account)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var list = session.QueryOver<AppintegrationModel>()
                            .Where(x => x.Account == account && x.UserRole == 2);
                if (list != null)
                {
                    return list.List().SingleOrDefault();
                }
                return null;
            }
        }

        public AppintegrationModel SelectByUserAccount(string account)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var list = session.QueryOver<AppintegrationModel>()
                            .Where(x => x.Account == account);
                // There is no role filter here, so an account stored under more than one role
                // makes SingleOrDefault throw.
                if (list != null)
                {
                    return list.List().SingleOrDefault();
                }
                return null;
            }
        }

        public AppintegrationModel SelectByToken(string token)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var list = session.QueryOver<AppintegrationModel>()
                        .Where(x => x.Token == token);
                if (list != null)
                {
                    return list.List().SingleOrDefault();
                }
                return null;
            }
        }

        public void Update(AppintegrationModel model)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Update attaches the given model to this new session, and Flush writes the change
                // out before the session is disposed.
                session.Update(model);
                session.Flush();
            }
        }

        public void UpdateToken(string Id, string token)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                AppintegrationModel model = null;
                var list = session.QueryOver<AppintegrationModel>()
                                 .Where(x => x.ID == Id);
                if (list != null)
                {
                    model = list.List().SingleOrDefault();
                }
                // An unknown Id leaves the table unchanged and raises nothing.
                if (model != null)
                {
                    model.Token = token;
                    session.Update(model);
                    session.Flush();
                }
            }

        }
    }
}
