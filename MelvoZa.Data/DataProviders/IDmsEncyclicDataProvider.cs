/*
 * Encyclic access keyed by encyclicId, with a second path by sponsorId for listing and deleting.
 * The execute, file, member and reply providers group their rows by this same encyclicId.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsEncyclicDataProvider
	{
		void Insert(DmsEncyclicDataEntity entity);
		void DeleteByPrimaryKeys(Int32 encyclicId);
		void Delete(string whereCause);
		void DeleteBySponsorId(Int32 sponsorId);
		void UpdateByPrimaryKeys(DmsEncyclicDataEntity entity, Int32 encyclicId);
		DmsEncyclicDataEntity SelectByPrimaryKeys(Int32 encyclicId);
		DmsEncyclicDataEntity SelectSingle(string whereCause);
		List<DmsEncyclicDataEntity> SelectAll(bool isSortDesc);
		List<DmsEncyclicDataEntity> Select(string whereCause, string sortOrder);
		List<DmsEncyclicDataEntity> SelectBySponsorId(Int32 sponsorId);
		/// <summary>
		/// SelectCustom takes complete SQL text.
		/// </summary>
		List<DmsEncyclicDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
