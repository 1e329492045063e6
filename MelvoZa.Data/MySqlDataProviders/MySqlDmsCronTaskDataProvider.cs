/*
 * Gives MySQL-backed access to cron task entities on top of AccessBase. It adds deleting all tasks
 * of a plan and paging one plan's tasks, and both methods pass lambda expressions to the base
 * class, which does the work.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// IDmsCronTaskDataProvider数据提供者类。它实现访问数据库永久存储媒体的功能。
    /// </summary>
    public class MySqlDmsCronTaskDataProvider : AccessBase<DmsCronTaskDataEntity>, IDmsCronTaskDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;//容器类对象，通过它提供的方法获取数据提供者

        #region 构造函数

        /// <summary>
        /// 构造方法 
        /// 功能： IDmsCronTaskDataProvider类的构造方法 
        /// </summary>
        public MySqlDmsCronTaskDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region IDmsCronTaskDataProvider 成员

        public void DeleteByPlanId(int planId)
        {
            // Every task whose PlanId matches is removed; a plan with no tasks removes nothing.
            this.Delete(task => task.PlanId == planId);
        }

        public List<DmsCronTaskDataEntity> SelectPage(int planId, int pageNumber, int pageSize, out int totalCount)
        {
            totalCount = 0;
            // Only the given plan's tasks are paged, ordered by TaskStartDate. The call passes
            // true in the position where the plan provider passes its isSortDesc flag.
            return Query(task => task.PlanId == planId, task => task.TaskStartDate, true, pageNumber, pageSize, out totalCount);
        }

        #endregion
    }
}
