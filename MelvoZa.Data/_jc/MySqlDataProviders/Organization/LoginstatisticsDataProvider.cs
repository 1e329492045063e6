/*
 * Stores and reads login-statistics records through NHibernate sessions. Every method except
 * Create opens its own short-lived session from a new DataAccessor and disposes it before
 * returning. The parameterless constructor records an entity name and member-name strings that the
 * date queries splice into HQL text, so it must run before any query. Writes go through the
 * inherited Insert, or through session Update and Delete followed by Flush. Reads return lists or
 * a single first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data._jc.DataProviders.Organization;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.MySqlDataProviders;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    
    /// <summary>
    /// 统计的登录记录Dao
    /// </summary>
    public class LoginstatisticsDataProvider : AccessBase<LoginstatisticsModel>, IloginstatisticsDataProvider
    {
        /// <summary>
        /// Set only by the constructor that takes a factory.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Chains to the parameterless constructor first, so the HQL name strings are set before
        /// the factory is stored.
        /// </summary>
        public LoginstatisticsDataProvider(DataProviderFactory dataProviderFactory) : this()
        {
            _dataProviderFactory = dataProviderFactory;
        }
        /// <summary>
        /// 初始化对象
        /// </summary>
        public LoginstatisticsDataProvider()
        {
            // Placed after "from" in the date-range HQL, so it has to name the mapped entity.
            tableName = "LoginstatisticsModel";
            // These strings are written after the alias "a." in the HQL, so they stand for mapped
            // member paths of the entity.
            loginDateTime = P<LoginstatisticsModel>(x => x.LoginDateTime);
            userId = P<LoginstatisticsModel>(x => x.UserId);

        }
        #region Private Properties
        /// <summary>
        /// 获取用户登录时间
        /// 
        /// </summary>
        private string loginDateTime { get; set; }

        /// <summary>
        /// 用户id
        /// 
        /// </summary>
        private string userId { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        private string tableName { get; set; }
      

        #endregion

        #region Public Methods
        /// <summary>
        /// 插入统计的登录数据
        /// 
        /// </summary>
        public void Create(LoginstatisticsModel model)
        {
            // Only a missing or empty ID is replaced. A caller-supplied ID is kept as it is, so a
            // repeated ID reaches Insert unchanged.
            if (string.IsNullOrEmpty(model.ID))
            {
                // Format "N" gives 32 lowercase hex digits with no hyphens.
                model.ID = Guid.NewGuid().ToString("N");
            }
            Insert(model);
        }

        /// <summary>
        /// 删除统计的登录数据
        /// 
        /// </summary>
        public void Delete(string Id)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<LoginstatisticsModel>().Where(x => x.ID == Id);
                if (query != null)
                {
                    // Every row whose ID equals Id is removed, and each delete is flushed straight
                    // away. When nothing matches, nothing happens.
                    var entities = query.List().ToList();
                    foreach (var en in entities)
                    {
                        session.Delete(en);
                        session.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// 查询所有统计的登录数据
        /// 
        /// </summary>
        public List<LoginstatisticsModel> Select()
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<LoginstatisticsModel>();
                return query.List().ToList();
            }
        }

        /// <summary>
        /// 修改统计的登录数据
        /// 
        /// </summary>

        public void Update(LoginstatisticsModel model)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Attaches the model under its own ID. Flush then writes the change before the
                // session is disposed; disposing without it would not send the update.
                session.Update(model, model.ID);
                session.Flush();
            }
        }


        /// <summary>
        /// 根据日期范围查询一段时间的登录记录
        /// 
        /// </summary>
        public List<LoginstatisticsModel> SelectByloginDateTimeStartAndloginDateTimeEnd(DateTime loginDateTimeStart,
            DateTime loginDateTimeEnd)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Time of day is dropped from both inputs. A start at day S 14:30 and an end on
                // day E give bounds of S 00:00:00 and the day after E at 00:00:00. So the whole of
                // E is covered, and because the upper test is <=, a login stamped exactly at the
                // following midnight also matches.
                var dataStart = loginDateTimeStart.ToString("yyyy-MM-dd") + " 00:00:00";
                var dataend = loginDateTimeEnd.AddDays(1).ToString("yyyy-MM-dd") + " 00:00:00";
                // Both bounds are written into the HQL as quoted literals rather than as bound
                // parameters.
                var hql = @"" + "from " + tableName + " as a where a." + loginDateTime + " >= '" + dataStart + "' and a." + loginDateTime + " <= '" + dataend + "'";
                var query = session.CreateQuery(hql);
                if (query != null)
                {
                    return query.List<LoginstatisticsModel>().ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// 根据一天的时间查询当天的登录数据
        /// 
        /// </summary>
        public List<LoginstatisticsModel> SelectByloginDateTime(DateTime loginDateTimestr)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // This is the range query with start and end on the same day: from that day's
                // midnight up to and including the next midnight.
                var dataStart = loginDateTimestr.ToString("yyyy-MM-dd") + " 00:00:00";
                var dataend = loginDateTimestr.AddDays(1).ToString("yyyy-MM-dd") + " 00:00:00";
                var hql = @"" + "from " + tableName + " as a where a." + loginDateTime + ">='" + dataStart + "' and " +
                          " a." + loginDateTime + "<='" + dataend + "'";
                var query = session.CreateQuery(hql);
                if (query != null)
                {
                    return query.List<LoginstatisticsModel>().ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// 根据一天的时间和用户id查询当天的用户登录数据
        /// 
        /// </summary>
        public LoginstatisticsModel SelectByloginDateTimeAndUserid(DateTime loginDateTimestr, string userid)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var dataStart = loginDateTimestr.ToString("yyyy-MM-dd") + " 00:00:00";
                var dataend = loginDateTimestr.AddDays(1).ToString("yyyy-MM-dd") + " 00:00:00";
                // Only the user id is bound, as the named parameter :userid. The date bounds are
                // literals in the text.
                var hql = @"" + "from " + tableName + " as a where a." + loginDateTime + ">='" + dataStart + "' and a." +
                          loginDateTime + "<='" + dataend + "' and " + userId + "=:userid";
                var query = session.CreateQuery(hql).SetParameter("userid", userid);
                if (query != null)
                {
                    // If a user has several records on the same day, only the first one returned
                    // is given back; if there are none, the result is null.
                    return query.List<LoginstatisticsModel>().ToList().FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// 根据用户id查询登录数据
        /// </summary>
        public List<LoginstatisticsModel> SelectByUderId(string userid)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Returns an empty list, not null, when the user has no records.
                return session.QueryOver<LoginstatisticsModel>().Where(x => x.UserId == userid).List().ToList();
            }
        }

        /// <summary>
        /// 根据id查询登录数据
        /// 
        /// </summary>
        public LoginstatisticsModel SelectById(string id)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<LoginstatisticsModel>().Where(x => x.ID == id);
                if (query != null)
                {
                    // Returns the first record with that ID, or null when there is none.
                    return query.List().FirstOrDefault();
                }
            }
            return null;
        }
        #endregion
    }
}
