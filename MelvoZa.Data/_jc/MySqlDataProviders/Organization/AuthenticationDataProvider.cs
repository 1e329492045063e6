/*
 * Stores and removes authentication token records through NHibernate. Create goes through
 * AccessBase's Insert and copies the returned key onto the model. Every other method opens its own
 * session from a new DataAccessor, loads the matching rows, changes or deletes them, and flushes
 * before the session is disposed. Single tokens are found by their Token value, while the
 * DeleteToken overloads remove every row that matches a client type and account, plus a status or
 * client id where given. GetADServerInfos reads raw JSON strings from the sync_config table rather
 * than the mapped entity.
 */
using MelvoZa.Data._jc.DataProviders.Organization;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.MySqlDataProviders;
using NHibernate.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class AuthenticationDataProvider : AccessBase<AuthenticatedTokenModel>, IAuthenticationDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
       
        public AuthenticationDataProvider(DataProviderFactory dataProviderFactory)
            : base()
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        public void Create(AuthenticatedTokenModel model)
        {
            // The object Insert returns is cast to long and stored as the model's ID; the cast
            // throws if that object is not a boxed long.
            model.ID = (long)Insert(model);
        }

        public void Delete(string id)
        {
            throw new NotImplementedException();
        }

        public void Update(AuthenticatedTokenModel model)
        {
            throw new NotImplementedException();
        }

        public void UpdateStatus(string token, int status)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Expects at most one row with this token; when none exists, the method returns
                // without writing anything.
                var model = session.QueryOver<AuthenticatedTokenModel>()
                                    .Where(t => t.Token == token)
                                    .SingleOrDefault();
                if (model != null)
                {
                    model.Status = status;
                    session.Update(model);
                    session.Flush();
                }
            }
        }

        public void UpdateLastVisitTime(string token, DateTime lastVisitTime)
        { 
            using (var session = new DataAccessor().OpenSession())
            {
                var model = session.QueryOver<AuthenticatedTokenModel>()
                                    .Where(t => t.Token == token)
                                    .SingleOrDefault();
                if (model != null)
                {
                    // Only the loaded model changes here, until Flush sends the update to the
                    // database.
                    model.LastVisitTime =  lastVisitTime;
                    session.Update(model);
                    session.Flush();
                }
            }
        }


        public List<AuthenticatedTokenModel> Select(int clientType)
        {
            List<AuthenticatedTokenModel> list = null;
            // The criterion names the property by the string "ClientType", so the string must
            // match the mapped property name.
            NHibernate.Criterion.ICriterion eqclientType = NHibernate.Criterion.Restrictions.Eq("ClientType", clientType);
            using (var session = new DataAccessor().OpenSession())
            {
                var models = session.QueryOver<AuthenticatedTokenModel>()
                    .Where(eqclientType)
                    .OrderBy(x=>x.LoginTime).Desc;
                if (models != null)
                {
                    list = models.List().ToList();
                }
            }
            return list;
        }


        public void DeleteToken(string token)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var model = session.QueryOver<AuthenticatedTokenModel>()
                                 .Where(t => t.Token == token)
                                 .SingleOrDefault();
                if (model != null)
                {
                    session.Delete(model);
                    session.Flush();
                }
            }
        }

        public void DeleteToken(int clientType, string account, int status)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var models = session.QueryOver<AuthenticatedTokenModel>()
                     .Where(x => x.ClientType == clientType && x.Account==account && x.Status==status).List();
                if (models != null)
                {
                    // ToList copies the results before the loop deletes each entity. Flush then
                    // issues all the deletes together, and when nothing matched it writes nothing.
                    foreach (var model in models.ToList())
                    {
                        session.Delete(model);
                    }
                    session.Flush();
                }
            }
        }

        public void DeleteToken(int clientType, string account, string clientId)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Works like the overload above but narrows by ClientID instead of Status.
                var models = session.QueryOver<AuthenticatedTokenModel>()
                                     .Where(x => x.ClientType == clientType && x.Account == account && x.ClientID == clientId).List();
                                if (models != null)
                {
                    foreach (var model in models.ToList())
                    {
                        session.Delete(model);
                    }
                    session.Flush();
                }
            }
        }
        public void DeleteToken(int clientType, string account)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // The broadest overload: removes every token of this client type and account,
                // whatever their status or client id.
                var models = session.QueryOver<AuthenticatedTokenModel>()
                    .Where(x => x.ClientType == clientType && x.Account == account).List();
                if (models != null)
                {
                    foreach (var model in models.ToList())
                    {
                        session.Delete(model);
                    }
                    session.Flush();
                }
            }
        }

        public List<string> GetADServerInfos()
        {
            List<string> list = new List<string>();
            try
            {
                // Raw SQL on sync_config returns only the config_valuejson column for rows whose
                // config_synctype is 2 or 3.
                string sql = "select config_valuejson as valuejson from sync_config where config_synctype=2 or config_synctype=3";
                using (var session = new DataAccessor().OpenSession())
                {
                    list = session.CreateSQLQuery(sql).List<string>().ToList();
                }
            }
            catch(Exception)
            {

            }
            // Any exception, whether from opening the session or running the query, is swallowed,
            // so the caller gets an empty list instead of an error.
            return list;
        }
    }
}
