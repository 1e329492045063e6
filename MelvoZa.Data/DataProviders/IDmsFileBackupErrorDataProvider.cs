/*
 * Access for file backup errors keyed by fileVerId. Reads, deletes and existence checks take where
 * text, and SelectCustom takes raw SQL.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsFileBackupErrorDataProvider
	{
		void Insert(DmsFileBackupErrorDataEntity entity);
		void DeleteByPrimaryKeys(Int32 fileVerId);
		void Delete(string whereCause);
		void UpdateByPrimaryKeys(DmsFileBackupErrorDataEntity entity, Int32 fileVerId);
		DmsFileBackupErrorDataEntity SelectByPrimaryKeys(Int32 fileVerId);
		DmsFileBackupErrorDataEntity SelectSingle(string whereCause);
		List<DmsFileBackupErrorDataEntity> SelectAll(bool isSortDesc);
		/// <summary>
		/// Select pairs where text with a sort string.
		/// </summary>
		List<DmsFileBackupErrorDataEntity> Select(string whereCause, string sortOrder);
		List<DmsFileBackupErrorDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
