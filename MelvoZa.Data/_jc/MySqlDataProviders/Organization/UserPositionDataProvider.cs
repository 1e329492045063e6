/*
 * Implements IUserPositionDataProvider for the user-to-position link rows (UserPositionModel),
 * whose Main value separates a main link (1) from other links (0). Most methods open their own
 * DataAccessor session; the Delete by user id instead runs on a session the caller passes in.
 * Exceptions are not caught here, so they reach the caller. UpdateUserPositionByPositionPath
 * changes the link table and the user table together inside one transaction. The join queries
 * project onto UserPositionModelExt, adding the position name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using NHibernate;
using System.Data;
using NHibernate.Transform;
using MelvoZa.Data._jc.DataProviders.Organization;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class UserPositionDataProvider : AccessBase<UserPositionModel>, IUserPositionDataProvider
    {
        /// <summary>
        /// These are filled in the constructor from P and are used both as HQL property paths and
        /// as parameter names.
        /// </summary>
        private string colUId;
        private string colPid;
        private string colId;
        /// <summary>
        /// colMian holds the name of the Main property.
        /// </summary>
        private string colMian;
        public UserPositionDataProvider()
        {
            colUId = P<UserPositionModel>(p => p.UserId);
            colPid = P<UserPositionModel>(p => p.PositionId);
            colMian = P<UserPositionModel>(p => p.Main);
            colId = P<UserPositionModel>(p => p.ID);
        }

        #region  实现接口

        /// <summary>
        /// 创建中间表数据
        /// </summary>
        /// <param name="model"></param>
        public void Create(UserPositionModel model)
        {
            // Insert returns the generated identifier as an object; it is cast to int and written
            // back, so the model carries its new ID after the call.
            model.ID = (int)this.Insert(model);
        }

        /// <summary>
        /// 删除中间表数据
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="positionId"></param>
        public void Delete(string userId, string positionId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The link is looked up by the pair of user id and position id; when no row
                // matches, nothing is deleted.
                UserPositionModel model = session.QueryOver<UserPositionModel>()
                    .Where(x => x.UserId == userId && x.PositionId == positionId).SingleOrDefault();
                if (model != null)
                {
                    session.Delete(model);
                    // Flush writes the delete to the database before the session is disposed;
                    // disposing an ISession does not flush pending changes.
                    session.Flush();
                }
            }
        }

        /// <summary>
        /// 根据userid删除
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public int Delete(string userId, NHibernate.ISession session = null)
        {
            // A missing session or an empty user id returns 0 without touching the database.
            if (session == null || string.IsNullOrEmpty(userId))
            {
                return 0;
            }
            string hql = string.Format("delete from {0} where {1}=:{1}", TableName, colUId);
            return session.CreateQuery(hql).SetParameter<string>(colUId, userId).ExecuteUpdate();
        }

        /// <summary>
        /// 更新中间表数据
        /// </summary>
        /// <param name="model"></param>
        public void Update(UserPositionModel model)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The update uses the model's own ID; Flush sends it because no transaction is
                // opened here.
                session.Update(model, model.ID);
                session.Flush();
            }
        }

        /// <summary>
        /// For every position whose path starts with positionPath, this drops the non-main links,
        /// moves the main links to the top position, and moves users whose main position was one of
        /// those positions onto the top position and its department. It returns true when no
        /// position matches.
        /// </summary>
        public bool UpdateUserPositionByPositionPath(string positionPath)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Unless DatabaseType is configured as DM (MySql is the default when unset), each
                // backslash gets the escape character '/' before it, so "a\b" becomes "a/\b" and
                // matches literally in LIKE.
                if (PageHelper.GetConfigurationSettingsValue("DatabaseType", (int)DatabaseTypes.MySql) != (int)DatabaseTypes.DM)
                {
                    positionPath = positionPath.Replace(@"\", @"/\");
                }
                string hql = "select p.ID AS ID from PositionModel as p where p.PositionPath like :PositionPath  escape '/' ";
                // The trailing '%' turns the path into a prefix match, so the position itself and
                // everything beneath it are selected.
                List<string> positionIds = session.CreateQuery(hql).SetParameter<string>("PositionPath", string.Format("{0}%", positionPath)).List<string>().ToList();
                // The transaction is only opened when at least one position matches; otherwise
                // execution falls through to return true with no writes.
                if (positionIds.Count > 0)
                using (ITransaction tx = session.BeginTransaction())
                {
                    // Step one removes the links whose Main is 0 for the affected positions.
                    hql = "delete from " + TableName + " where " + colMian + "=0 and " + colPid + " in(:" + colPid + ")";
                    // ExecuteUpdate returns the affected row count, so this test also passes when
                    // zero rows are deleted; database errors surface as exceptions.
                    if (session.CreateQuery(hql).SetParameterList(colPid, positionIds).ExecuteUpdate() >= 0)
                    {
                        // The top position is read through DataProviderManager, outside this
                        // session and its transaction.
                        PositionModel model = DataProviderManager.Instance.PositionDataProvider.SelectTopPosition();
                        // Step two moves the remaining main links (Main is 1) onto the top
                        // position's ID.
                        hql = "update " + TableName + " set " + colPid + "=:setPid where " + colMian + "=1 and " + colPid + " in(:" + colPid + ")";
                        if (session.CreateQuery(hql).SetParameter<string>("setPid", model.ID)
                            .SetParameterList(colPid, positionIds).ExecuteUpdate() >= 0)
                        {
                            string userModelName = typeof(UserModel).Name;
                            // Step three rewrites the users' MainPid and MainDid; it must come
                            // after the link updates so both tables point at the same top
                            // position.
                            hql = "update " + userModelName + " set MainDid=:MainDid,MainPid=:MainPid where MainPid in(:MainPids)";
                            if (session.CreateQuery(hql).SetParameter<string>("MainDid", model.DeptId)
                                .SetParameter<string>("MainPid", model.ID).SetParameterList("MainPids", positionIds).ExecuteUpdate() >= 0)
                            {
                                // The commit happens only after all three statements; any earlier
                                // return disposes the transaction without committing, which rolls
                                // it back.
                                tx.Commit();
                                return true;
                            }
                        }
                        return false;
                    }
                    return false;
                }
                // This is reached only when no position matched the path.
                return true;
            }
        }
        #endregion 实现接口

        /// <summary>
        /// 通过userid 获取数据
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<UserPositionModelExt> SelectByUserId(string userId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                string positionModelName = typeof(PositionModel).Name;
                // This is a theta join between the link rows and PositionModel; each alias must
                // equal a property name of UserPositionModelExt for AliasToBean to fill it.
                string hql = "select up." + colId + " as " + colId + ",up." + colUId + " as " + colUId + ",up." + colPid + " as " + colPid + ",up." + colMian + " as " + colMian + ",p.Name as PositionName" +
                    " from " + TableName + " up, " + positionModelName + " p" +
                    " where up." + colPid + "=p.ID and up." + colUId + "=:userid";
                return session.CreateQuery(hql)
                    .SetParameter<string>("userid", userId)
                    .SetResultTransformer(Transformers.AliasToBean<UserPositionModelExt>())
                    .List<UserPositionModelExt>().ToList();
            }
        }

        /// <summary>
        /// 通过userid以及positionId 获取数据
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="positionId">兼职岗位id</param>
        /// <returns></returns>
        public UserPositionModelExt SelectByUserIdAndPositionId(string userId, string positionId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                string positionModelName = typeof(PositionModel).Name;
                // Same projection as SelectByUserId, narrowed to one position, with FirstOrDefault
                // giving null when there is no link.
                string hql = "select up." + colId + " as " + colId + ",up." + colUId + " as " + colUId + ",up." + colPid + " as " + colPid + ",up." + colMian + " as " + colMian + ",p.Name as PositionName" +
                    " from " + TableName + " up, " + positionModelName + " p" +
                    " where up." + colPid + "=p.ID and up." + colUId + "=:userid and up." + colPid + "=:upId";
                return session.CreateQuery(hql)
                    .SetParameter<string>("userid", userId)
                    .SetParameter<string>("upId", positionId)
                    .SetResultTransformer(Transformers.AliasToBean<UserPositionModelExt>())
                    .List<UserPositionModelExt>().FirstOrDefault();
            }

        }

        /// <summary>
        /// 获取中间表数据
        /// </summary>
        /// <returns></returns>
        public List<UserPositionModel> Select()
        {
            // The list starts as null and is returned as null if QueryOver yields no query object.
            List<UserPositionModel> list = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<UserPositionModel>();
                if (query != null)
                {
                    list = query.List().ToList();
                }
            }
            return list;
        }

        /// <summary>
        /// 根据positionId和userId得到数据
        /// </summary>
        /// <param name="positionId"></param>
        /// <param name="uIds"></param>
        /// <returns></returns>
        public List<UserPositionModel> Select(string positionId, List<string> uIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Returns the links of one position whose user id appears in uIds.
                string hql = " from " + TableName + " where  " + colPid + "=:" + colPid + " and " + colUId + " in(:" + colUId + ")";
                return session.CreateQuery(hql).SetParameter<string>(colPid, positionId).SetParameterList(colUId, uIds).List<UserPositionModel>().ToList();
            }
        }
    }
}
