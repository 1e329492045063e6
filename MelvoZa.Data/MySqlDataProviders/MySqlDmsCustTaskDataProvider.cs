/*
 * Gives MySQL-backed access to custom task entities through AccessBase and adds one operation,
 * deleting every task that belongs to a plan.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// IDmsCustTaskDataProvider数据提供者类。它实现访问数据库永久存储媒体的功能。
    /// </summary>
    public class MySqlDmsCustTaskDataProvider : AccessBase<DmsCustTaskDataEntity>, IDmsCustTaskDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;//容器类对象，通过它提供的方法获取数据提供者

        #region 构造函数

        /// <summary>
        /// 构造方法 
        /// 功能： IDmsCustTaskDataProvider类的构造方法 
        /// </summary>
        public MySqlDmsCustTaskDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region IDmsCustTaskDataProvider 成员

        public void DeleteByPlanId(int planId)
        {
            // The predicate is handed to the base Delete, which removes each task whose PlanId
            // equals planId.
            this.Delete(task => task.PlanId == planId);
        }

        #endregion
    }
}
