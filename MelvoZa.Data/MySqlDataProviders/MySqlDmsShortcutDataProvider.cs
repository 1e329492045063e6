/*
 * Reads DmsShortcutDataEntity rows through AccessBase with caller-supplied criteria and an
 * optional single sort column. The method builds an NHibernateQueryParameter without paging, so
 * every matching row is loaded and returned as a List.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelvoZa;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 快捷方式:约束(数据访问层_MySql数据库_接口实现)
    /// </summary>

    public class MySqlDmsShortcutDataProvider : AccessBase<DmsShortcutDataEntity>, IDmsShortcutDataProvider
    {
        #region 构造$方法
        protected DataProviderFactory _dataProviderFactory;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataProviderFactory">DataProvider提供者</param>
        public MySqlDmsShortcutDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 查询(不分页)
        /// </summary>
        /// <param name="expresses"></param>
        /// <param name="sortOrder"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        public List<DmsShortcutDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc)
        {
            IList<Order> orders = new List<Order>();
            if (!string.IsNullOrEmpty(sortOrder))
            {
                // NHibernate's Order takes an ascending flag, hence !isDesc. A null or empty
                // sortOrder adds no order, and the database decides the row order.
                orders.Add(new Order(sortOrder, !isDesc));
            }
            //设置查询参数
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = expresses,
                QueryOrders = orders,
                QueryPagingContext = null //无分页！！！
            };

            // With QueryPagingContext null, every row that matches the criteria is loaded at once.
            IList<DmsShortcutDataEntity> entityList = Select(queryParameter);
            return entityList.ToList();
        }
        #endregion
    }
}
