/*
 * Gives region plan rows filtered, sorted and paged reads plus a keyed update, on top of
 * AccessBase. Select turns a caller-supplied condition and optional ordering into HQL over the
 * mapped table, with values supplied from the given dictionary. The other methods sort by PlanId
 * or delegate to inherited queries.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRegionPlanDataProvider : AccessBase<DmsRegionPlanDataEntity>, IDmsRegionPlanDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsRegionPlanDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

        }

        #region 自定义方法

        /// <summary>
        /// 获取配置的计划
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public List<DmsRegionPlanDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            // A null or empty sortOrder omits ORDER BY. whereCause must not be empty, because the
            // HQL always ends in WHERE followed by it, and its named parameters have to match the
            // keys of criterion.
            if (string.IsNullOrEmpty(sortOrder))
            {
                string hql = "FROM " + TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, criterion).ToList();
            }
            else
            {
                string hql = "FROM " + TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
                return SelectByHQL(hql, criterion).ToList();
            }
        }

        /// <summary>
        /// 重写SelectAll方法
        /// </summary>
        /// <returns></returns>
        public List<DmsRegionPlanDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                // The descending order is applied in memory after all plans are loaded. The other
                // branch keeps whatever order SelectAll returns.
                return SelectAll().OrderByDescending(o => o.PlanId).ToList();
            }
            else
            {
                return SelectAll().ToList();
            }
        }

        /// <summary>
        /// 根据主键更新对象实体
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="planId"></param>
        public void UpdateByPrimaryKeys(DmsRegionPlanDataEntity entity, int planId)
        {
            // Mutates the caller's entity so that its PlanId equals the given key before the
            // inherited update runs.
            entity.PlanId = planId;
            UpdateByPrimaryKeys(entity);
        }

        #endregion

        public List<DmsRegionPlanDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount)
        {
            totalCount = 0;
            // The always-true filter pages over every plan, ordered by PlanId in the direction
            // that isSortDesc picks.
            return this.Query(task => true, task => task.PlanId, isSortDesc, pageNumber, pageSize, out totalCount);
        }

    }
}
