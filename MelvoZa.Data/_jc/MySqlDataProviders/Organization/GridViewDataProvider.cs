/*
 * Create, read, update and delete for GridViewModel records through NHibernate. Each method opens
 * and disposes its own session from DataAccessor, so calls share no session state. Create writes
 * the integer key produced by Insert back into model.ID, and Update then uses that key to find the
 * row. Single-record lookups return null when nothing matches.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data._jc.DataProviders;
using NHibernate.Linq;
using System.Linq;
using MelvoZa.Data.MySqlDataProviders;
using NHibernate;
using MelvoZa.Data._jc.DataProviders.Organization;
namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class GridViewDataProvider : AccessBase<GridViewModel>, IGridViewDataProvider
    {
        protected MelvoZa.Data.MySqlDataProviders.DataProviderFactory _dataProviderFactory;

        public GridViewDataProvider(MelvoZa.Data.MySqlDataProviders.DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        public void Create(GridViewModel model)
        {
            // Insert returns the new key as an object, and the cast assumes it is an integer.
            // Storing it on the model lets the caller pass the same instance to Update or Delete
            // later.
            model.ID = (int)Insert(model);
        }

        public void Delete(int id)
        {
            DeleteByPrimaryKeys(id);
        }

        public void Update(GridViewModel model)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {

                // Update attaches the model to this new session under model.ID. No transaction is
                // opened here, so Flush is what sends the UPDATE before the session is disposed.
                session.Update(model, model.ID);
                session.Flush();
            }
        }

        public List<GridViewModel> Select()
        {
            List<GridViewModel> list = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Rows come back sorted by ascending ID, which makes the list order stable across
                // calls.
                var criteria = session.QueryOver<GridViewModel>().OrderBy(x => x.ID).Asc;
                if (criteria != null)
                {
                    list = criteria.List().ToList();
                }
            }
            return list;
        }

        public GridViewModel Select(int id)
        {
            GridViewModel model;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Get looks the row up by primary key and yields null when no row has that id.
                model = session.Get<GridViewModel>(id);
            }
            return model;
        }


        public GridViewModel SelectByUserId(string userId)
        {
            GridViewModel model;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // All matches are loaded, then the first is taken. If several rows share a user
                // id, the first one the database returns wins. If none match, the result is null.
                model = session.Query<GridViewModel>().Where(x => x.UserId == userId).ToList().FirstOrDefault();
            }
            return model;
        }
    }
}
