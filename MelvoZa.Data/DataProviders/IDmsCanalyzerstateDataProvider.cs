/*
 * Data access for Canalyzerstate records keyed by fileId. Lookups use the key or where text.
 * SelectAll takes only a sort-direction flag, and IsExists answers a where condition without
 * returning rows.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsCanalyzerstateDataProvider
	{
		void Insert(DmsCanalyzerstateDataEntity entity);
		void DeleteByPrimaryKeys(Int32 fileId);
		void Delete(string whereCause);
		void UpdateByPrimaryKeys(DmsCanalyzerstateDataEntity entity, Int32 fileId);
		DmsCanalyzerstateDataEntity SelectByPrimaryKeys(Int32 fileId);
		DmsCanalyzerstateDataEntity SelectSingle(string whereCause);
		List<DmsCanalyzerstateDataEntity> SelectAll(bool isSortDesc);
		List<DmsCanalyzerstateDataEntity> Select(string whereCause, string sortOrder);
		List<DmsCanalyzerstateDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
