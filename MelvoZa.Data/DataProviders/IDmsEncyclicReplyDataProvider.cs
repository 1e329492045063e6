/*
 * Access for encyclic replies, keyed by encyclicId plus userId. DeleteByEncyclicId and
 * SelectByEncyclicId match on encyclicId alone rather than on the full key.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsEncyclicReplyDataProvider
	{
		void Insert(DmsEncyclicReplyDataEntity entity);
		/// <summary>
		/// Key order is encyclicId, then userId.
		/// </summary>
		void DeleteByPrimaryKeys(Int32 encyclicId, Int32 userId);
		void Delete(string whereCause);
		void DeleteByEncyclicId(Int32 encyclicId);
		void UpdateByPrimaryKeys(DmsEncyclicReplyDataEntity entity, Int32 encyclicId, Int32 userId);
		DmsEncyclicReplyDataEntity SelectByPrimaryKeys(Int32 encyclicId, Int32 userId);
		DmsEncyclicReplyDataEntity SelectSingle(string whereCause);
		List<DmsEncyclicReplyDataEntity> SelectAll(bool isSortDesc);
		List<DmsEncyclicReplyDataEntity> Select(string whereCause, string sortOrder);
		List<DmsEncyclicReplyDataEntity> SelectByEncyclicId(Int32 encyclicId);
		List<DmsEncyclicReplyDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
