/*
 * Declares storage for mail archive rules keyed by an integer id, with lookups and deletes driven
 * by caller-written condition, sort or query strings.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsMailArchiveRuleDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsMailArchiveRuleDataEntity entity);
        
        void DeleteByPrimaryKeys(int mrId);
        void Delete(string whereCause);

        /// <summary>
        /// The key is passed beside the entity rather than read from it.
        /// </summary>
        void UpdateByPrimaryKeys(DmsMailArchiveRuleDataEntity entity, int mrId);
        DmsMailArchiveRuleDataEntity SelectByPrimaryKeys(int mrId);
        DmsMailArchiveRuleDataEntity SelectSingle(string whereCause);
        List<DmsMailArchiveRuleDataEntity> SelectAll(bool isSortDesc);
        List<DmsMailArchiveRuleDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Takes a whole query string, not a condition.
        /// </summary>
        List<DmsMailArchiveRuleDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
