/*
 * Gives MySQL-backed access to cron plan entities on top of AccessBase. It adds a filtered HQL
 * query, a full listing with optional descending order and a page query. All the work is done by
 * the base methods SelectByHQL, SelectAll and Query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;



namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// IDmsCronPlanDataProvider数据提供者类。它实现访问数据库永久存储媒体的功能。
    /// </summary>
    public class MySqlDmsCronPlanDataProvider : AccessBase<DmsCronPlanDataEntity>, IDmsCronPlanDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;//容器类对象，通过它提供的方法获取数据提供者

        #region 构造函数

        /// <summary>
        /// 构造方法 
        /// 功能： IDmsCronPlanDataProvider类的构造方法 
        /// </summary>
        public MySqlDmsCronPlanDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region IDmsCronPlanDataProvider 成员


        public List<DmsCronPlanDataEntity> Select(string whereCause,string sortOrder,IDictionary criterion)
        {
            if(string.IsNullOrEmpty(sortOrder))
            {
            // whereCause is appended after WHERE without a check, so an empty condition leaves the
            // query ending in WHERE. criterion is handed to SelectByHQL together with the query.
            string strQuery = "FROM " + TableName + " WHERE " + whereCause;
            return this.SelectByHQL(strQuery, criterion).ToList();
            }
            else
            {
                string strQuery = "FROM " + TableName + " WHERE " + whereCause +" ORDER BY "+ sortOrder;
                return this.SelectByHQL(strQuery, criterion).ToList();
            }
        }

        public List<DmsCronPlanDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                // Sorting is done in memory after SelectAll has loaded every plan; the ascending
                // branch keeps SelectAll's order and does not sort by PlanId.
                return SelectAll().OrderByDescending(o => o.PlanId).ToList();
            }
            return SelectAll().ToList();
        }

        public List<DmsCronPlanDataEntity> SelectPage(int pageNumber, int pageSize,
            bool isSortDesc, out int totalCount)
        {
            totalCount = 0;
            // The predicate accepts every plan, so the page covers all plans ordered by PlanId in
            // the requested direction, and the base Query sets totalCount.
            return Query<int>(plan => true, plan => plan.PlanId, isSortDesc, pageNumber, pageSize, out totalCount);
        }

        #endregion
    }
}
