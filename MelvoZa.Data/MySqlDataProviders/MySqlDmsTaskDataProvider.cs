/*
 * Implements the task provider on the generic NHibernate-based AccessBase, adding only small
 * adjustments before delegating. Update forces the key from its argument onto the entity,
 * descending SelectAll sorts in memory after loading every row, and Select turns a property name
 * plus a direction flag into an NHibernate Order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;
using MelvoZa.Package.DataAccess;
using System.Data;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsTaskDataProvider : AccessBase<DmsTaskDataEntity>, IDmsTaskDataProvider
    {
        #region  成员变量

        /// <summary>
        /// 数据访问实体工厂类
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// TaskId字段索引
        /// </summary>
        protected string _colIndexTaskId;
        /// <summary>
        /// PlanId字段索引
        /// </summary>
        protected string _colIndexPlanId;
        /// <summary>
        /// TaskName字段索引
        /// </summary>
        protected string _colIndexTaskName;

        #endregion

        #region  构造函数

        public MySqlDmsTaskDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            // These fields hold property-name strings produced by P, not column positions.
            _colIndexTaskId = P(p => p.TaskId);
            _colIndexPlanId = P(p => p.PlanId);
            _colIndexTaskName = P(p => p.TaskName);
        }

        #endregion

        #region  实现IDmsTaskDataProvider接口
        /// <summary>
        ///  IDmsTaskDataProvider成员
        /// </summary>
        /// <param name="entity"></param>
        public void Insert(DmsTaskDataEntity entity)
        {
            base.Insert(entity);
        }
        public void DeleteByKeys(string whereCause, IDictionary parameters)
        {
            // whereCause is handed to DeleteByHQL together with its named parameters.
            this.DeleteByHQL(whereCause, parameters);
        }
        public void UpdateByPrimaryKeys(DmsTaskDataEntity entity, int taskId)
        {
            // The taskId argument overwrites any key already on the entity, so that id decides the
            // updated row.
            entity.TaskId = taskId;
            this.UpdateByPrimaryKeys(entity);
        }
        public List<DmsTaskDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                // The descending order is applied by LINQ after the whole table is loaded, not by
                // the database.
                return this.SelectAll().OrderByDescending(p => p.TaskId).ToList();
            }

            return this.SelectAll().ToList();
        }
        public List<DmsTaskDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc)
        {
            IList<Order> orders = new List<Order>();

            if (!string.IsNullOrEmpty(sortOrder))
            {
                // NHibernate's Order takes an "ascending" flag, hence the negation: isDesc true
                // gives a descending sort.
                orders.Add(new Order(sortOrder, !isDesc));
            }

            var nhP = new NHibernateQueryParameter
            {
                QueryExpresses = expresses,
                QueryOrders = orders,
                QueryPagingContext = null
            };

            return this.Select(nhP).ToList();
        }

        #endregion
    }
}
