/*
 * Queries and updates migration plan entities on top of AccessBase. Select builds an HQL string
 * from TableName and a where clause supplied by the caller. It appends ORDER BY only when
 * sortOrder matches SortOrderPattern. SelectAll can reorder the rows by PlanId, and
 * UpdateByPrimaryKeys writes the given plan ID into the entity before calling the base update.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	///迁移计划,
	///遵循MySql数据库提供者协议
    /// </summary>
    public class MySqlDmsImportSyncPlanDataProvider : AccessBase<DmsImportSyncPlanDataEntity>, IDmsImportSyncPlanDataProvider
    {
        /// <summary>
        /// Accepts one or more comma-separated names made of word characters and dots, each
        /// optionally followed by asc or desc in any case. For example, "PlanId desc, StartTime"
        /// matches, while anything containing parentheses, quotes or semicolons does not.
        /// </summary>
        private static readonly Regex SortOrderPattern = new Regex(@"^\s*[\w\.]+(\s+(asc|desc))?(\s*,\s*[\w\.]+(\s+(asc|desc))?)*\s*$", RegexOptions.IgnoreCase);

        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsImportSyncPlanDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
		///根据指定约束条件查询数据列表。
		/// </summary>
        public List<DmsImportSyncPlanDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            // A null, empty or non-matching sortOrder is ignored and the query runs unordered; it
            // does not fail. whereCause is inserted into the HQL unchanged, so it must already be
            // valid HQL, and any named parameters it uses must be keys in criterion.
            if (string.IsNullOrEmpty(sortOrder) || !SortOrderPattern.IsMatch(sortOrder))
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
        /// 查询所有迁移计划DataEntity列表
        /// </summary>
        /// <param name="isSortDesc">是否按ID降序排序</param>
        /// <returns>迁移计划DataEntity列表</returns>
        public List<DmsImportSyncPlanDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                // The descending branch orders by PlanId. The other branch applies no ordering of
                // its own, so rows arrive in whatever order SelectAll() yields them.
                return SelectAll().OrderByDescending(o => o.PlanId).ToList();
            }
            else
            {
                return SelectAll().ToList();
            }
        }

        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <param name="planId">迁移计划ID</param>
        public void UpdateByPrimaryKeys(DmsImportSyncPlanDataEntity entity, int planId)
        {
            // This overwrites the caller's entity in place, so the base update targets the row
            // with this planId whatever PlanId the entity held before.
            entity.PlanId = planId;
            UpdateByPrimaryKeys(entity);
        }
    }
}
