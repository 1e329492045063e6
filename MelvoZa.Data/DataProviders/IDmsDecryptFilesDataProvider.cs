/*
 * Data access for decrypt-file records keyed by the pair fileId and fileVerId.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsDecryptFilesDataProvider
	{
		void Insert(DmsDecryptFilesDataEntity entity);
		/// <summary>
		/// Every by-key call needs both key parts, given in the order fileId then fileVerId.
		/// </summary>
		void DeleteByPrimaryKeys(Int32 fileId, Int32 fileVerId);
		/// <summary>
		/// Delete, SelectSingle, Select and IsExists take where text instead of the key.
		/// </summary>
		void Delete(string whereCause);
		void UpdateByPrimaryKeys(DmsDecryptFilesDataEntity entity, Int32 fileId, Int32 fileVerId);
		DmsDecryptFilesDataEntity SelectByPrimaryKeys(Int32 fileId, Int32 fileVerId);
		DmsDecryptFilesDataEntity SelectSingle(string whereCause);
		List<DmsDecryptFilesDataEntity> SelectAll(bool isSortDesc);
		List<DmsDecryptFilesDataEntity> Select(string whereCause, string sortOrder);
		List<DmsDecryptFilesDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
