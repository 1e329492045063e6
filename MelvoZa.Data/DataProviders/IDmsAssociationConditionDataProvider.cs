/*
 * Data access for association conditions keyed by conditionId. Conditions can also be listed or
 * deleted by ruleId or by attrId. The ruleId links them to the rule ids used by the association
 * rule providers.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsAssociationConditionDataProvider
	{
		void Insert(DmsAssociationConditionDataEntity entity);
		void DeleteByPrimaryKeys(Int32 conditionId);
		void Delete(string whereCause);
		/// <summary>
		/// DeleteByRuleId and DeleteByAttrId match on ruleId or attrId rather than on the
		/// conditionId key.
		/// </summary>
		void DeleteByRuleId(Int32 ruleId);
		void DeleteByAttrId(Int32 attrId);
		void UpdateByPrimaryKeys(DmsAssociationConditionDataEntity entity, Int32 conditionId);
		DmsAssociationConditionDataEntity SelectByPrimaryKeys(Int32 conditionId);
		DmsAssociationConditionDataEntity SelectSingle(string whereCause);
		List<DmsAssociationConditionDataEntity> SelectAll(bool isSortDesc);
		List<DmsAssociationConditionDataEntity> Select(string whereCause, string sortOrder);
		List<DmsAssociationConditionDataEntity> SelectByRuleId(Int32 ruleId);
		List<DmsAssociationConditionDataEntity> SelectByAttrId(Int32 attrId);
		List<DmsAssociationConditionDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
