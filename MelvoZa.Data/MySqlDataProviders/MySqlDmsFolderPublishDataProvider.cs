/*
 * Provides dms_folderPublish records keyed by PublishCode on top of the NHibernate-based
 * AccessBase<DmsFolderPublishDataEntity>, whose SelectOne, SelectAll and SelectByHQL do the
 * querying. Filtered reads build HQL strings from TableName plus caller-supplied where and order
 * text, with named parameters taken from the dictionary. Sorting in SelectAll and the paging total
 * are computed in memory on fully loaded lists. GetExpirePublishFolders is the only method that
 * opens its own NHibernate session and runs native SQL.
 */
using System.Collections.Generic;
using System.Collections;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using NHibernate.Criterion;
using NHibernate;
using System;
using System.Linq.Expressions;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    ///<title>dms_folderPublish数据提供</title>
    ///<description>数据访问实现类,表dms_folderPublish的数据操作接口实现</description>
    /// </summary>
    public class MySqlDmsFolderPublishDataProvider : AccessBase<DmsFolderPublishDataEntity>, IDmsFolderPublishDataProvider
    {

        /// <summary>
        ///数据提供程序工厂
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        #region Update

        /// <summary>
        /// 构造函数
        /// </summary>
        public MySqlDmsFolderPublishDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        ///根据 PublishCode修改表DmsFolderPublishDataEntity记录
        /// </summary>
        /// <param name="entity">实体。</param>
        /// <param name="PublishCode">PublishCode</param>
        public void UpdateByPrimaryKeys(DmsFolderPublishDataEntity entity, string PublishCode)
        {
            // The given code overwrites the PublishCode of the caller's entity before the
            // one-argument base update runs, so the passed entity is changed as a side effect.
            entity.PublishCode = PublishCode;
            UpdateByPrimaryKeys(entity);
        }

        #endregion Update

        #region Select

        /// <summary>
        ///根据 PublishCode查询表DmsFolderPublishDataEntity记录
        /// </summary>
        /// <param name="orders">PublishCode,param>
        /// <returns></returns>
        public DmsFolderPublishDataEntity SelectByPrimaryKeys(string PublishCode)
        {
            IList<ICriterion> criterionList = new List<ICriterion>();
            // Builds a single equality criterion on the PublishCode property and hands it to
            // SelectOne.
            criterionList.Add(Restrictions.Eq(P(p => p.PublishCode), PublishCode));
            return SelectOne(criterionList);
        }

        /// <summary>
        /// 获取所有DmsFolderPublishDataEntity实体
        /// </summary>
        /// <returns>MelvoZa.Data.DataEntities.DmsFolderPublishDataEntities</returns>
        public List<DmsFolderPublishDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                // Descending order is applied in memory after every row has loaded, comparing
                // PublishCode strings; the other branch keeps the order the base SelectAll
                // returns.
                return SelectAll().OrderByDescending(o => (o.PublishCode)).ToList();
            }
            else
            {
                return SelectAll().ToList();
            }
        }

        /// <summary>
        /// 获取Where子句条件和排序条件的DmsFolderPublishDataEntity实体集合。
        /// </summary>
        /// <param name="whereCause">like id>10 and id<30</param>
        /// <param name="sortOrder">order by loginName desc,password asc</param>
        /// <param name="parameters">参数</param>
        /// <returns>MelvoZa.Data.DataEntities.DmsFolderPublishDataEntity</returns>
        public List<DmsFolderPublishDataEntity> Select(string whereCause, string sortOrder, IDictionary parameters)
        {
            if (string.IsNullOrEmpty(sortOrder))
            {
                string hql = "FROM " + TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, parameters).ToList();
            }
            else
            {
                // sortOrder is appended after a space exactly as given, so it must carry its own
                // "order by" keywords, e.g. "order by loginName desc".
                string hql = "FROM " + TableName + " WHERE " + whereCause + " " + sortOrder;
                return SelectByHQL(hql, parameters).ToList();
            }
        }

        /// <summary>
        /// 获取Where子句条件和排序条件的DmsFolderPublishDataEntity实体集合分页。
        /// </summary>
        /// <param name="whereCause">like id>10 and id<30</param>
        /// <param name="getNum">每页获取的记录数量</param>
        /// <param name="skipNum">前面要跳过的记录数量</param>
        /// <param name="sortOrder">order by loginName desc,password asc</param>
        /// <param name="parameters">参数</param>
        /// <param name="totalCount">总记录数量</param>
        /// <returns>MelvoZa.Data.DataEntities.DmsFolderPublishDataEntity</returns>
        public List<DmsFolderPublishDataEntity> Select(string whereCause, int getNum, int skipNum, string sortOrder, out int totalCount, IDictionary parameters)
        {
            string totalSql = string.Format("select a from {0} a where {1}", TableName, whereCause);
            // The total comes from loading every matching entity and counting the list, so it does
            // not depend on getNum or skipNum.
            totalCount = SelectByHQL(totalSql, parameters).ToList().Count;
            if (string.IsNullOrEmpty(sortOrder))
            {
                // A negative skipNum is clamped to 0; e.g. skipNum -5 with getNum 10 appends "
                // skip 0 take 10".
                string hql = "select a from " + TableName + " a where " + whereCause + " skip " + (skipNum > 0 ? skipNum : 0) + " take " + getNum;
                return SelectByHQL(hql, parameters).ToList();
            }
            else
            {
                string sql = "SELECT a from " + TableName + " a where " + whereCause + " " + sortOrder + " skip " + (skipNum > 0 ? skipNum : 0) + " take " + getNum;
                var list1 = SelectByHQL(sql, parameters).ToList();
                string hql = "from " + TableName + " a where " + whereCause + " " + sortOrder + " skip " + (skipNum > 0 ? skipNum : 0) + " take " + getNum;
                var list = SelectByHQL(hql, parameters).ToList();
                return list1.Join(list, a => a.PublishCode, b => b.PublishCode, (a, b) => a).ToList();
            }

        }

        /// <summary>
        /// 获取过期的发布计划
        /// </summary>
        /// <param name="expireDay">发布结束时间小于此时间</param>
        /// <param name="size">获取数量</param>
        /// <returns></returns>
        public List<DmsFolderPublishDataEntity> GetExpirePublishFolders(DateTime expireDay, int size)
        {
            // The session opened here is disposed at the end of the using block; ToList
            // materialises the results before that happens.
            using (NHibernate.ISession session = new DataAccessor().OpenSession())
            {
                // Selects rows whose publish_endTime is strictly earlier than expireDay, latest
                // end time first, so the first size rows are the most recently expired plans.
                string sql = " select * from dms_folderpublish where publish_endTime < :expireDay"
                           + " order by publish_endTime desc ";
                return session.CreateSQLQuery(sql)
                    .AddEntity(typeof(DmsFolderPublishDataEntity))
                    .SetParameter("expireDay", expireDay)
                    .SetFirstResult(0)
                    .SetMaxResults(size)
                    .List<DmsFolderPublishDataEntity>()
                    .ToList();
            }
        }

        #endregion Select
    }
}
