/*
 * Data access for archive strategies whose key parameter is a folder id, so each by-key call names
 * a strategy through its folderId. Other reads and deletes take where text or SQL text.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsArchiveStrategyDataProvider
	{
		void Insert(DmsArchiveStrategyDataEntity entity);
		void DeleteByPrimaryKeys(Int32 folderId);
		void Delete(string whereCause);
		void UpdateByPrimaryKeys(DmsArchiveStrategyDataEntity entity, Int32 folderId);
		DmsArchiveStrategyDataEntity SelectByPrimaryKeys(Int32 folderId);
		DmsArchiveStrategyDataEntity SelectSingle(string whereCause);
		List<DmsArchiveStrategyDataEntity> SelectAll(bool isSortDesc);
		List<DmsArchiveStrategyDataEntity> Select(string whereCause, string sortOrder);
		List<DmsArchiveStrategyDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
