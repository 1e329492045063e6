/*
 * Access for file approve users keyed by fileId plus userId, in that parameter order. The other
 * deletes, reads and IsExists take where text, and SelectCustom takes complete SQL.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsFileApproveUserDataProvider
	{
		void Insert(DmsFileApproveUserDataEntity entity);
		void DeleteByPrimaryKeys(Int32 fileId, Int32 userId);
		void Delete(string whereCause);
		void UpdateByPrimaryKeys(DmsFileApproveUserDataEntity entity, Int32 fileId, Int32 userId);
		DmsFileApproveUserDataEntity SelectByPrimaryKeys(Int32 fileId, Int32 userId);
		DmsFileApproveUserDataEntity SelectSingle(string whereCause);
		/// <summary>
		/// SelectAll takes the sort direction as its only argument.
		/// </summary>
		List<DmsFileApproveUserDataEntity> SelectAll(bool isSortDesc);
		List<DmsFileApproveUserDataEntity> Select(string whereCause, string sortOrder);
		List<DmsFileApproveUserDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
