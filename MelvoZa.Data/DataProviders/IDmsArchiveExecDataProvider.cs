/*
 * Data access for archive exec records keyed by archiveExecId. Single rows come from the key or
 * from SelectSingle with a where string. Lists come from SelectAll, from Select with a sort
 * string, or from SelectCustom with complete SQL text.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsArchiveExecDataProvider
	{
		void Insert(DmsArchiveExecDataEntity entity);
		void DeleteByPrimaryKeys(Int32 archiveExecId);
		void Delete(string whereCause);
		void UpdateByPrimaryKeys(DmsArchiveExecDataEntity entity, Int32 archiveExecId);
		DmsArchiveExecDataEntity SelectByPrimaryKeys(Int32 archiveExecId);
		DmsArchiveExecDataEntity SelectSingle(string whereCause);
		List<DmsArchiveExecDataEntity> SelectAll(bool isSortDesc);
		List<DmsArchiveExecDataEntity> Select(string whereCause, string sortOrder);
		List<DmsArchiveExecDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
