/*
 * Reads and writes file comment rows through the inherited AccessBase<DmsFileCommentDataEntity>
 * layer, building NHibernate criteria and orders from property keys returned by P. Queries are
 * wrapped in an NHibernateQueryParameter with a null paging context. Replies are found through the
 * parent id that links one comment to another.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using Newtonsoft.Json;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    ///  内容表数据访问的实现类
    /// </summary>
    public class MySqlDmsFileCommentDataProvider : AccessBase<DmsFileCommentDataEntity>, IDmsFileCommentDataProvider
    {
        /// <summary>
        /// Data provider factory
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;
        protected string commentIdKey;

        /// <summary>
        /// 初始化<see cref="MySqlDmsFileCommentDataProvider"/>类型的新实例
        /// </summary>
        /// <param name="dataProviderFactory">Data provider factory</param>
        public MySqlDmsFileCommentDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            // The CommentId key is computed once at construction and kept for the life of the
            // instance.
            commentIdKey = this.P<DmsFileCommentDataEntity>(p => p.CommentId);
        }

        #region IDmsFileCommentDataProvider members

        public void Insert(DmsFileCommentDataEntity entity)
        {
            base.Insert(entity);
        }

        /// <summary>
        /// 根据Keys表数据删除
        /// </summary>
        /// <param name="whereCause">Keys群条件</param>
        /// <param name="parameters">参数</param>
        public void DeleteByKeys(string whereCause, IDictionary parameters)
        {
            // whereCause and parameters go to DeleteByHQL unchanged, so each name after a colon in
            // the condition needs a matching key in parameters.
            this.DeleteByHQL(whereCause, parameters);
        }

        /// <summary>
        /// 实体数据更新
        /// </summary>
        /// <param name="entity">表实体对象</param>
        /// <param name="commentId">内容标识主键</param> 
        public void UpdateByPrimaryKeys(DmsFileCommentDataEntity entity, int commentId)
        {
            // This changes the caller's entity: the argument overwrites any CommentId already set
            // before the single-argument overload persists it.
            entity.CommentId = commentId;
            this.UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// 查询数据以条件表达式为基础
        /// </summary>
        /// <param name="expresses">查询条件</param>
        /// <param name="sortOrder">排序字段</param>
        /// <param name="isDesc">是否倒序</param>
        /// <returns>结果集</returns>
        public List<DmsFileCommentDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc)
        {
            IList<Order> orders = new List<Order>();
            if (!string.IsNullOrEmpty(sortOrder))
            {
                // Order takes an ascending flag, hence the negation: isDesc true sorts descending.
                // An empty sortOrder adds no ordering.
                orders.Add(new Order(sortOrder, !isDesc));
            }
            NHibernateQueryParameter queryParam = new NHibernateQueryParameter()
            {
                QueryExpresses = expresses,
                QueryOrders = orders,
                QueryPagingContext = null
            };
            return base.Select(queryParam).ToList();
        }

        /// <summary>
        /// 获取指定ID的回复列表
        /// </summary>
        /// <param name="commentId">内容标识</param>
        /// <returns>回复列表</returns>
        public List<DmsFileCommentDataEntity> GetRepliesByCommentId(int commentId)
        {
            IList<ICriterion> expresses = new List<ICriterion>();
            var commentParentKey = this.P<DmsFileCommentDataEntity>(x => x.CommentParentId);
            // Matches rows whose CommentParentId equals the id, so only direct replies are
            // returned, not replies to replies.
            expresses.Add(Restrictions.Eq(commentParentKey, commentId));
            IList<Order> orders = new List<Order>();
            var commentTimeKey = this.P<DmsFileCommentDataEntity>(x => x.CommentTime);
            // Passing false sorts by CommentTime descending, so the newest reply comes first.
            orders.Add(new Order(commentTimeKey, false));
            NHibernateQueryParameter queryParam = new NHibernateQueryParameter()
            {
                QueryExpresses = expresses,
                QueryOrders = orders,
                QueryPagingContext = null
            };
            return base.Select(queryParam).ToList();

        }
        #endregion
    }
}
