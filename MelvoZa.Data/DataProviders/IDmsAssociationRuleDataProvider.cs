/*
 * Data access for association rules keyed by ruleId. The condition provider and the file
 * association rule provider filter and delete on this same id.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsAssociationRuleDataProvider
	{
		void Insert(DmsAssociationRuleDataEntity entity);
		void DeleteByPrimaryKeys(Int32 ruleId);
		void Delete(string whereCause);
		void UpdateByPrimaryKeys(DmsAssociationRuleDataEntity entity, Int32 ruleId);
		DmsAssociationRuleDataEntity SelectByPrimaryKeys(Int32 ruleId);
		DmsAssociationRuleDataEntity SelectSingle(string whereCause);
		List<DmsAssociationRuleDataEntity> SelectAll(bool isSortDesc);
		List<DmsAssociationRuleDataEntity> Select(string whereCause, string sortOrder);
		/// <summary>
		/// SelectCustom takes complete SQL text rather than a where fragment.
		/// </summary>
		List<DmsAssociationRuleDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
