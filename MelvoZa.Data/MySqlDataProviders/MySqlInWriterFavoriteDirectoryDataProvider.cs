/*
 * Reads favorite directory rows through NHibernate criteria, and inherits insert behaviour
 * unchanged from AccessBase. GetFavByUserId returns a user's live (Status 0) directory rows whose
 * FavoriteId is in a given list. Each call opens and disposes its own session.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MelvoZa.Data.DataEntities;
using Newtonsoft.Json;
using MelvoZa.Data.DataProviders;
using System.Linq.Expressions;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace MelvoZa.Data.MySqlDataProviders
{
    [Injection(Named = "MelvoZa.Data.DataProviders.IInWriterFavoriteDirectoryDataProvider")]
    public class MySqlInWriterFavoriteDirectoryDataProvider : AccessBase<IWFavoriteDirectoryDataEntity>, IInWriterFavoriteDirectoryDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlInWriterFavoriteDirectoryDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        
        public override object Insert(IWFavoriteDirectoryDataEntity entity)
        {
            return base.Insert(entity);
        }

        public List<IWFavoriteDirectoryDataEntity> GetFavByUserId(int userId, List<int> favIds)
        {
            // A null or empty id list returns an empty result right away, without opening a
            // session or building an IN restriction with no values.
            if (favIds == null || favIds.Count == 0)
            {
                return new List<IWFavoriteDirectoryDataEntity>();
            }

            using (var session = new DataAccessor().OpenSession())
            {
                // The lambda restriction covers the user and live-status tests. The next line ANDs
                // on an IN over FavoriteId, so a row must pass all three tests.
                var lct = Restrictions.Where<IWFavoriteDirectoryDataEntity>(s=>s.UserId==userId && s.Status==0);
                lct = Restrictions.And(lct,Restrictions.In(P<IWFavoriteDirectoryDataEntity>(d => d.FavoriteId), favIds));
                return session.QueryOver<IWFavoriteDirectoryDataEntity>().Where(lct).List().ToList();
            }
        }
    }
}
