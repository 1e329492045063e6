/*
 * Access for the files of an encyclic, keyed by encyclicId plus fileId. DeleteByEncyclicId and
 * SelectByEncyclicId match on encyclicId alone rather than on one key pair.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsEncyclicFileDataProvider
	{
		void Insert(DmsEncyclicFileDataEntity entity);
		/// <summary>
		/// Key order is encyclicId, then fileId.
		/// </summary>
		void DeleteByPrimaryKeys(Int32 encyclicId, Int32 fileId);
		void Delete(string whereCause);
		void DeleteByEncyclicId(Int32 encyclicId);
		void UpdateByPrimaryKeys(DmsEncyclicFileDataEntity entity, Int32 encyclicId, Int32 fileId);
		DmsEncyclicFileDataEntity SelectByPrimaryKeys(Int32 encyclicId, Int32 fileId);
		DmsEncyclicFileDataEntity SelectSingle(string whereCause);
		List<DmsEncyclicFileDataEntity> SelectAll(bool isSortDesc);
		List<DmsEncyclicFileDataEntity> Select(string whereCause, string sortOrder);
		List<DmsEncyclicFileDataEntity> SelectByEncyclicId(Int32 encyclicId);
		List<DmsEncyclicFileDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
