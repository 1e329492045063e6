using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace MelvoZa.Data
{
    /// <summary>
    /// 核心，oo形式的data access接口
    /// </summary>
    public interface IDataAccessor
    {
        /// <summary>
        /// 打开会话
        /// </summary>
        /// <returns>会话对象</returns>
        ISession OpenSession();

        /// <summary>
        /// 增加对象
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="instance">待增加的实体</param>
        void Create<T>(T instance) where T : class;

        /// <summary>
        /// 保存对象
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="instance">待保存的实体</param>
        /// <returns></returns>
        object Save<T>(T instance) where T : class;

        /// <summary>
        /// Saves each item in the sequence; an empty sequence saves nothing.
        /// </summary>
        void Saves<T>(IEnumerable<T> intances) where T : class;

        /// <summary>
        /// Rows are matched by the instance's own primary key values.
        /// </summary>
        void UpdateByPrimaryKeys<T>(T instance) where T : class;

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="instance">待删除的实体</param>
        void Delete<T>(T instance) where T : class;

        /// <summary>
        ///  删除全部
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        void DeleteAll<T>() where T : class;

        /// <summary>
        /// 根据主键查找对象
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="id">实体主键</param>
        /// <returns>实体对象</returns>
        T FindByPrimaryKey<T>(string id);

        /// <summary>
        /// 条件查询, 必须包含主键才能用该接口。
        /// 可以处理同属于一个session的被detachedCriteria包含的其他对象
        /// 该接口只是对基类中同名接口的封装，用于Data Access的新对象体系的客户端。
        /// 旧的client可以继续调用基类中的同名接口。
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="detachedCriteria">类型安全的访问数据源</param>
        /// <param name="orders">排序的条件</param>
        /// <returns>实体集合</returns>
        /// <example>
        /// (EN) CASE 1: WHERE BETWEEN DateTime, ORDER BY
        /// <code>
        /// accessor.SelectAll&lt;xxx&gt;(
        ///     DetachedCriteria.For&lt;xxx&gt;()
        ///         .Add(Expression.Between("Name", w.ValidDate.Start, w.ValidDate.End)),
        ///     Order.Asc("ID"));
        /// </code>
        /// (EN) CASE 2: WHERE EQUALS, ORDER NONE
        /// <code>
        /// accessor.SelectAll&lt;xxx&gt;(
        ///     DetachedCriteria.For&lt;xxx&gt;()
        ///         .Add(Expression.Eq("Name", xxx.Name)));
        /// </code>
        /// (EN) CASE 3: WHERE EQUALS AND EQUALS, ORDER NONE
        /// <code>
        /// accessor.SelectAll&lt;xxx&gt;(
        ///     DetachedCriteria.For&lt;xxx&gt;()
        ///         .Add(Expression.Eq("Name", xxx.Name) &amp;&amp; Expression.Eq("Age", xxx.Age)));
        /// </code>
        /// (EN) CASE 4: WHERE EQUALS OR EQUALS, ORDER NONE
        /// <code>
        /// accessor.SelectAll&lt;xxx&gt;(
        ///     DetachedCriteria.For&lt;xxx&gt;()
        ///         .Add(Expression.Eq("Name", xxx.Name) || Expression.Eq("Age", xxx.Age)));
        /// </code>
        /// (EN) CASE 5: WHERE GROUP, ORDER NONE
        /// <code>
        /// accessor.SelectAll&lt;xxx&gt;(
        ///     DetachedCriteria.For&lt;xxx&gt;()
        ///         .Add(Expression.And(
        ///                 Expression.Eq("Name", xxx.Name),
        ///                 Expression.Or(
        ///                     Expression.Lt("ValidDate", xxx.ValidDate),
        ///                     Expression.IsNull("ValidDate")))));
        /// </code>
        /// (EN) CASE 6: WHERE LIKE, ORDER NONE
        /// <code>
        /// accessor.SelectAll&lt;xxx&gt;(
        ///     DetachedCriteria.For&lt;xxx&gt;()
        ///         .Add(Expression.Like("Name", "%张%")));
        /// </code>
        /// (EN) CASE 7: *** HOW TO EXCUTE ANY SQL, Avoid Using This ***
        /// <code>
        /// accessor.SelectAll&lt;xxx&gt;(
        ///     DetachedCriteria.For&lt;xxx&gt;()
        ///         .Add(Expression.Sql("AUTHORIZED = 1")));
        /// </code>
        /// </example>
        IList<T> SelectAll<T>(DetachedCriteria detachedCriteria, params Order[] orders);

        /// <summary>
        /// 自由Hql查询, Avoid Using This !
        /// select count(*),person.Sex.Code from Person person group by person.Sex.Code
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="hql">Hql语句</param>
        /// <param name="parameters">参数，可为空</param>
        /// <param name="action">查询对象，可为空</param>
        /// <returns></returns>
        IList<T> SelectAll<T>(string hql, IDictionary parameters, Action<IQuery> action);

        /// <summary>
        /// 自由Hql查询, Avoid Using This !
        /// select count(*),person.Sex.Code from Person person group by person.Sex.Code
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="hql">Hql语句</param>
        /// <param name="parameters">参数，可为空</param>
        /// <returns></returns>
        object ExecuteScalar<T>(string hql, IDictionary parameters);

        // Function Definition Suggestion:
        // 查找firstResult到firstResult + maxResults的行（用于分页）
        // 函数只返回，[firstResult, firstResult + maxResults)的行,
        // 但也有可能因为查询条件而返回更少。
        // firstResult的范围应该是([0, row_count - 1])
        // maxResults范围应该是([0, +inf])

        // a finding all method that won't return too many rows to fetch or evict.
        IList<T> SlicedFindAll<T>(int firstResult, int maxResults,
            IEnumerable<Order> orders, DetachedCriteria detachedCriteria);

        /// <summary>
        /// The criteria are combined in one query; with none, the slice is taken over all rows of
        /// T.
        /// </summary>
        IList<T> SlicedFindAll<T>(int firstResult, int maxResults, params ICriterion[] criteria);

        IList<T> SlicedFindAll<T>(int firstResult, int maxResults, DetachedCriteria criteria);

        /// <summary>
        /// Runs the action against an accessor within one transaction, so its writes are committed
        /// together or not at all.
        /// </summary>
        void AllInOneTransaction(Action<IDataAccessor> action);
        /// <summary>
        /// Hands the action one shared session, so loaded objects stay attached across the calls it
        /// makes.
        /// </summary>
        void AllInOneSession(Action<ISession> action);

        /// <summary>
        /// The default timeout of zero means no explicit timeout is passed; check the
        /// implementation to see how zero is treated before relying on it.
        /// </summary>
        int ExecuteSqlCommand(string sql,int timeout=0);
    }
}
