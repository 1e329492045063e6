/*
 * Provides data access for attachment attribute type rows entirely through members inherited from
 * AccessBase<DmsFileAttachTypeDataEntity>, exposed as IDmsFileAttachTypeDataProvider; its own code
 * only keeps the DataProviderFactory given to the constructor.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using NHibernate;
using NHibernate.Criterion;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 附件自定义属性类型表数据访问的实现类
    /// </summary>
    public class MySqlDmsFileAttachTypeDataProvider : AccessBase<DmsFileAttachTypeDataEntity>, IDmsFileAttachTypeDataProvider
    {
        /// <summary>
        /// Data provider factory
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// 初始化<see cref="MySqlDmsFileAttachTypeDataProvider"/>类型的新实例
        /// </summary>
        public MySqlDmsFileAttachTypeDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
    }
}
