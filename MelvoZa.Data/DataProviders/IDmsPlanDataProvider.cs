/*
 * Declares storage for plans: insert, delete by plan name, update by integer plan id, and listing
 * or existence checks.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsPlanDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsPlanDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>
        void DeleteByKeys(string planName);

		/// <summary>
        /// 更新
		/// </summary>
		void UpdateByPrimaryKeys(DmsPlanDataEntity entity, int planId);

        /// <summary>
        /// 查询
        /// </summary>
        List<DmsPlanDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// Filters by a where text whose values come in the dictionary, with a separate sort
        /// string.
        /// </summary>
        List<DmsPlanDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);
        bool IsExists(IList<ICriterion> expresses);
    }
}
