/*
 * Access for file association rule links keyed by ruleId plus fileId. DeleteByRuleId and
 * SelectByRuleId match on ruleId alone, the same id the association rule and condition providers
 * use.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsFileAssociationRuleDataProvider
	{
		void Insert(DmsFileAssociationRuleDataEntity entity);
		/// <summary>
		/// Key order is ruleId, then fileId.
		/// </summary>
		void DeleteByPrimaryKeys(Int32 ruleId, Int32 fileId);
		void Delete(string whereCause);
		void DeleteByRuleId(Int32 ruleId);
		void UpdateByPrimaryKeys(DmsFileAssociationRuleDataEntity entity, Int32 ruleId, Int32 fileId);
		DmsFileAssociationRuleDataEntity SelectByPrimaryKeys(Int32 ruleId, Int32 fileId);
		DmsFileAssociationRuleDataEntity SelectSingle(string whereCause);
		List<DmsFileAssociationRuleDataEntity> SelectAll(bool isSortDesc);
		List<DmsFileAssociationRuleDataEntity> Select(string whereCause, string sortOrder);
		List<DmsFileAssociationRuleDataEntity> SelectByRuleId(Int32 ruleId);
		/// <summary>
		/// SelectCustom takes complete SQL text.
		/// </summary>
		List<DmsFileAssociationRuleDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
