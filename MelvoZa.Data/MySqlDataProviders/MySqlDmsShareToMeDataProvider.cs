/*
 * Reads the rows of DmsShareToMeDataEntity that belong to one user through the query helpers
 * inherited from AccessBase. SelectByShareIdAndUserId builds a criteria query. Select and
 * SelectOne build HQL that joins DmsShareDataEntity and keeps only share ids that also appear in
 * DmsShareDocDataEntity. Column names come from P on this entity, and from a throwaway
 * MySqlDmsShareDataProvider for the share entity. All three methods return materialized lists, so
 * callers can enumerate them more than once.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.LogAnalysis;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;
using System.Linq;


namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 共享给我的:约束(数据访问层_MySql数据库_接口实现)
    /// </summary>

    public class MySqlDmsShareToMeDataProvider : AccessBase<DmsShareToMeDataEntity>, IDmsShareToMeDataProvider
    {
        #region 构造$方法
        /// <summary>
        /// Stored by the constructor; no method in this class reads it.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataProviderFactory">DataProvider提供者</param>
        public MySqlDmsShareToMeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region 公开方法


        /// <summary>
        /// 通过 ShareId查询
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="shareId">ShareId</param>
        /// <returns>返回实体</returns>
        public List<DmsShareToMeDataEntity> SelectByShareIdAndUserId(int userId, int shareId)
        {
            // P turns the property lambda into the name the criteria use, so renaming a property
            // updates the query without editing strings.
            string columnUserId = P(p => p.UserId);
            string columnShareId = P(p => p.ShareId);
            var expresses = new List<ICriterion>();
            expresses.Add(Restrictions.Eq(columnUserId, userId));
            expresses.Add(Restrictions.Eq(columnShareId, shareId));
            // Nothing here makes the user/share pair unique, so the list can hold zero, one or
            // several rows.
            return Select(new NHibernateQueryParameter() { QueryExpresses = expresses }).ToList();
        }

        /// <summary>
        /// 共享给我的
        /// </summary>
        /// <param name="userId">登陆用户名</param>
        /// <param name="shareUserId">被共享人登陆用户</param>
        /// <returns></returns>
        public List<DmsShareToMeDataEntity> Select(int userId, int shareUserId)
        {
            // This instance is built only so that its P<T> can resolve DmsShareDataEntity column
            // names, and this method never touches its factory, so null is passed.
            MySqlDmsShareDataProvider dmsShareDataProvider = new MySqlDmsShareDataProvider(null);
            string columnUserId = P(p => p.UserId);
            string columnShareId = P(p => p.ShareId);
            string columnUserIdInDmsShare = dmsShareDataProvider.P<DmsShareDataEntity>(p => p.UserId);
            string columnShareIdInDmsShare = dmsShareDataProvider.P<DmsShareDataEntity>(p => p.ShareId);
            // Format slots {2}/{3} repeat the UserId name, giving "a.X=:X", which is bound below.
            // {5} inlines shareUserId as a number, so shareUserId 9 yields "b.<user>= 9". {9}
            // applies this entity's ShareId name to DmsShareDocDataEntity, so that entity needs a
            // property of the same name.
            string hql = string.Format("select a from {0} a, {1} b where a.{2}=:{3} and b.{4}= {5} and a.{6}=b.{7} and a.{8} in(select DISTINCT d.{9} from {10} d)",
                TableName, typeof(DmsShareDataEntity).Name, columnUserId, columnUserId, columnUserIdInDmsShare, shareUserId, columnShareId, columnShareIdInDmsShare, columnShareId, columnShareId, typeof(DmsShareDocDataEntity).Name);
            // Only the UserId parameter is bound by name. shareUserId is already in the text and,
            // being an int, can only render as digits with an optional minus sign.
            IDictionary criterion = new Dictionary<string, object>();
            criterion.Add(columnUserId, userId);
            return SelectByHQL(hql, criterion).ToList();
        }
        /// <summary>
        /// 共享给我的
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="shareUserId"></param>
        /// <returns></returns>
        public List<DmsShareToMeDataEntity> SelectOne(int userId, int shareUserId)
        {
            // As in Select, this provider only supplies DmsShareDataEntity column names, and its
            // user-id column is resolved but not placed into this query.
            MySqlDmsShareDataProvider dmsShareDataProvider = new MySqlDmsShareDataProvider(null);
            string columnUserId = P(p => p.UserId);
            string columnShareId = P(p => p.ShareId);
            string columnUserIdInDmsShare = dmsShareDataProvider.P<DmsShareDataEntity>(p => p.UserId);
            string columnShareIdInDmsShare = dmsShareDataProvider.P<DmsShareDataEntity>(p => p.ShareId);
            // a is filtered by UserId and ShareId, both as named parameters. The join to b only
            // requires that a matching share row exists, and the subquery requires that the share
            // id has at least one DmsShareDocDataEntity row.
            string hql = "select a from " + TableName + " a, " + typeof(DmsShareDataEntity).Name + " b where "
                         + " a." + columnUserId + "=:" + columnUserId
                         + " and a." + columnShareId + "=:" + columnShareId + " "
                         + " and a." + columnShareId + "=b." + columnShareIdInDmsShare + ""
                         + " and a." + columnShareId + " in(select DISTINCT d." + columnShareId + " from " + typeof(DmsShareDocDataEntity).Name + " d)";
            IDictionary criterion = new Dictionary<string, object>();
            criterion.Add(columnUserId, userId);
            // shareUserId is bound to the ShareId parameter, so it is compared with a.ShareId; for
            // example, userId 5 and shareUserId 12 return the user-5 rows of share 12.
            criterion.Add(columnShareId, shareUserId);
            return SelectByHQL(hql, criterion).ToList();
        }
        #endregion
    }
}
