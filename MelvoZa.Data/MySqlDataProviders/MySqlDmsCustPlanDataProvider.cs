/*
 * Gives MySQL-backed access to custom plan entities entirely through AccessBase; the class adds no
 * queries of its own and only stores the factory passed to its constructor.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// IDmsCustPlanDataProvider数据提供者类。它实现访问数据库永久存储媒体的功能。
    /// </summary>
    public class MySqlDmsCustPlanDataProvider : AccessBase<DmsCustPlanDataEntity>, IDmsCustPlanDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;//容器类对象，通过它提供的方法获取数据提供者

        #region 构造函数

        /// <summary>
        /// 构造方法 
        /// 功能： IDmsCustPlanDataProvider类的构造方法 
        /// </summary>
        public MySqlDmsCustPlanDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion
    }
}
