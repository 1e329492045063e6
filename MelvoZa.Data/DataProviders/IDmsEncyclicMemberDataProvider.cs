/*
 * Access for encyclic members, keyed by encyclicId, memberType and memberId in that order, so a
 * memberId is always paired with its memberType. DeleteByEncyclicId and SelectByEncyclicId match
 * on encyclicId alone.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsEncyclicMemberDataProvider
	{
		void Insert(DmsEncyclicMemberDataEntity entity);
		void DeleteByPrimaryKeys(Int32 encyclicId, Int32 memberType, Int32 memberId);
		void Delete(string whereCause);
		void DeleteByEncyclicId(Int32 encyclicId);
		void UpdateByPrimaryKeys(DmsEncyclicMemberDataEntity entity, Int32 encyclicId, Int32 memberType, Int32 memberId);
		DmsEncyclicMemberDataEntity SelectByPrimaryKeys(Int32 encyclicId, Int32 memberType, Int32 memberId);
		/// <summary>
		/// SelectSingle returns one entity for a where text, not a list.
		/// </summary>
		DmsEncyclicMemberDataEntity SelectSingle(string whereCause);
		List<DmsEncyclicMemberDataEntity> SelectAll(bool isSortDesc);
		List<DmsEncyclicMemberDataEntity> Select(string whereCause, string sortOrder);
		List<DmsEncyclicMemberDataEntity> SelectByEncyclicId(Int32 encyclicId);
		List<DmsEncyclicMemberDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
