/*
 * Access for encyclic execute rows, keyed by encyclicId, userId and fileId in that parameter
 * order. DeleteByEncyclicId and SelectByEncyclicId match on encyclicId alone. Nothing in these
 * signatures links them to the encyclic provider's own delete, so each is a separate call.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsEncyclicExecuteDataProvider
	{
		void Insert(DmsEncyclicExecuteDataEntity entity);
		void DeleteByPrimaryKeys(Int32 encyclicId, Int32 userId, Int32 fileId);
		void Delete(string whereCause);
		void DeleteByEncyclicId(Int32 encyclicId);
		void UpdateByPrimaryKeys(DmsEncyclicExecuteDataEntity entity, Int32 encyclicId, Int32 userId, Int32 fileId);
		DmsEncyclicExecuteDataEntity SelectByPrimaryKeys(Int32 encyclicId, Int32 userId, Int32 fileId);
		DmsEncyclicExecuteDataEntity SelectSingle(string whereCause);
		List<DmsEncyclicExecuteDataEntity> SelectAll(bool isSortDesc);
		List<DmsEncyclicExecuteDataEntity> Select(string whereCause, string sortOrder);
		List<DmsEncyclicExecuteDataEntity> SelectByEncyclicId(Int32 encyclicId);
		List<DmsEncyclicExecuteDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
