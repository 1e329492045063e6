/*
 * Stores links between a leader position id and a position id as LeaderPositionModel rows. Each
 * method opens and disposes its own session through DataAccessor. Lookups go by either side of the
 * link, and deletes remove one link identified by both ids.
 */
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using NHibernate;
using System.Transactions;
using NHibernate.Criterion;
using NHibernate.Linq;

using MelvoZa.Data._jc.DataProviders.Organization;
using MelvoZa.Data.MySqlDataProviders;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class LeaderPositionDataProvider : AccessBase<LeaderPositionModel>, ILeaderPositionDataProvider
    {
        protected MelvoZa.Data.MySqlDataProviders.DataProviderFactory _dataProviderFactory;
        public LeaderPositionDataProvider(MelvoZa.Data.MySqlDataProviders.DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        /// <summary>
        /// 添加领导职位关系数据
        /// </summary>
        /// <param name="leaderPositionId"></param>
        /// <param name="positionId"></param>
        public void Create(string leaderPositionId, string positionId)
        {
            // Unlike Create(LeaderPositionModel), this overload does not keep the value returned
            // by Insert.
            Insert(new LeaderPositionModel { LeaderPositionId = leaderPositionId, PositionId = positionId });
        }

        public void Create(LeaderPositionModel model)
        {
            // The value returned by Insert is cast to int and stored as the model's ID, so the
            // caller can use it right away.
            model.ID = (int)Insert(model);
        }

        /// <summary>
        /// 删除一条领导职位关系表
        /// </summary>
        /// <param name="leaderPositionId">领导职位ID</param>
        /// <param name="positionId">职位ID</param>
        public void Delete(string leaderPositionId, string positionId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Loads the link matching both ids. When none exists, the method returns without
                // changing anything.
                LeaderPositionModel model = session.QueryOver<LeaderPositionModel>().Where(x => x.LeaderPositionId == leaderPositionId && x.PositionId == positionId).SingleOrDefault();
                if (model != null)
                {
                    session.Delete(model);
                    // Flush sends the delete to the database, because no transaction is committed
                    // in this method.
                    session.Flush();
                }
            }
        }
        /// <summary>
        /// 根据职位ID查询所有的领导职位ID
        /// </summary>
        /// <param name="positionId"></param>
        /// <returns></returns>
        public List<string> Select(string positionId)
        {
            // Projects the links of one position down to their leader position ids. Duplicate
            // links yield duplicate ids.
            List<string> model = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<LeaderPositionModel>().Where(x => x.PositionId == positionId);
                if (query != null)
                {
                    var models = query.List();
                    if (models != null)
                    {
                        model = models.Select(x => x.LeaderPositionId).ToList();
                    }
                }
            }
            return model;
        }
        /// <summary>
        /// 根据领导职位ID查询其下的所有成员
        /// </summary>
        /// <param name="leaderPositionId"></param>
        /// <returns></returns>
        public List<LeaderPositionModel> GetByLeaderPositionId(string leaderPositionId)
        {
            // Starts as an empty list, so callers receive an empty list rather than null when
            // nothing matches.
            List<LeaderPositionModel> list = new List<LeaderPositionModel>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<LeaderPositionModel>().Where(x => x.LeaderPositionId == leaderPositionId);
                if (query != null)
                {
                    list = query.List<LeaderPositionModel>().ToList();
                }
            }
            return list;
        }
        /// <summary>
        /// Returns every link row, with no filter or ordering.
        /// </summary>
        public List<LeaderPositionModel> Select()
        {
            List<LeaderPositionModel> list = new List<LeaderPositionModel>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<LeaderPositionModel>();
                if (query != null)
                {
                    list = query.List<LeaderPositionModel>().ToList();
                }
            }
            return list;
        }
    }
}
