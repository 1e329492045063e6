/*
 * Writes and queries membership rows that link users to teams. Generic cases use AccessBase
 * operations, and the pin flag uses raw SQL on dms_teamuser. Pinning sets isstick to 1 and stamps
 * sticktime with the server's local time. Unpinning sets isstick to 0 and clears sticktime, the
 * column the team provider's paged SQL query sorts on.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 知识空间用户表
    /// </summary>
    public class MySqlDmsTeamUserDataProvider : AccessBase<DmsTeamUserDataEntity>, IDmsTeamUserDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsTeamUserDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #region 基本操作

        public void BatchInsert(List<DmsTeamUserDataEntity> entityList)
        {
            // Inserts one row per call in list order; an exception thrown by Insert stops the loop
            // at that entity.
            foreach (DmsTeamUserDataEntity entity in entityList)
            {
                this.Insert(entity);
            }
        }

        public void Delete(string hqlWhere, IDictionary parameters)
        {
            DeleteByHQL(hqlWhere, parameters);
        }

        public void UpdateByPrimaryKeys(int teamId, int userId, DmsTeamUserDataEntity entity)
        {
            // The keys are written onto the passed entity before the update, so the caller's
            // object is changed and any TeamId or UserId it already held is replaced.
            entity.TeamId = teamId;
            entity.UserId = userId;
            UpdateByPrimaryKeys(entity);
        }

        public bool IsExists(IList<ICriterion> expressions)
        {
            // Reads the UserId of a row matching the criteria. The result is true only when a
            // value is found and it parses to a positive integer, so a null result, a non-numeric
            // value or a zero id all give false.
            var userId = SelectExecuteScalar(p => p.UserId,
                new NHibernateQueryParameter
                {
                    QueryExpresses = expressions
                });
            if (userId == null)
            {
                return false;
            }
            int tmpUserid = 0;
            int.TryParse(userId.ToString(), out tmpUserid);
            if (tmpUserid > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        public bool IsStick(int teamId, int userId)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                string sql = "select count(*) from dms_teamuser where team_id=:team_Id and user_id=:user_id and isstick=1 ";
                var count = session.CreateSQLQuery(sql).SetParameter<int>("team_Id", teamId).SetParameter<int>("user_id", userId).UniqueResult<long>();

                return count > 0;
            }
        }

        public bool StickTeam(int teamId, int userId, bool sticked)
        {
            // The value stored in isstick: 1 pins the team for this user, 0 unpins it.
            int sortOrder = sticked ? 1 : 0;
            using (var session = new DataAccessor().OpenSession())
            {
                string sql = sticked ? "update  dms_teamuser set isstick=:isstick,sticktime=:sticktime where team_id=:team_Id and user_id=:user_id" :
                  "update  dms_teamuser set isstick=:isstick,sticktime=null where team_id=:team_Id and user_id=:user_id";
                var query = session.CreateSQLQuery(sql).SetParameter<int>("team_Id", teamId).SetParameter<int>("user_id", userId).SetParameter<int>("isstick", sortOrder);
                if (sticked)
                {
                    query.SetParameter<System.DateTime>("sticktime", System.DateTime.Now);
                }

                // True when at least one row changed; false when the user has no membership row
                // for that team.
                return query.ExecuteUpdate() > 0;
            }
        }
    }
}
