/*
 * Declares storage for personal library strategies keyed by an integer id, with a where-text query
 * taking dictionary values and a criteria-based existence check.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsPersonalLibraryStrategy
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsPersonalLibraryStrategyDataEntity entity);

		void DeleteByPrimaryKeys(int id);
		void UpdateByPrimaryKeys(DmsPersonalLibraryStrategyDataEntity entity, int id);

		DmsPersonalLibraryStrategyDataEntity SelectByPrimaryKeys(int id);
		/// <summary>
		/// Takes a where text plus a dictionary of values.
		/// </summary>
		List<DmsPersonalLibraryStrategyDataEntity> SelectCustom(string whereCause, IDictionary criterion);
		bool IsExists(IList<ICriterion> expresses);
    }
}
