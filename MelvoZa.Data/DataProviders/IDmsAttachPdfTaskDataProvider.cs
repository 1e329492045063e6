/*
 * Data access for attach-PDF task records keyed by fileId. Single and list reads take where text,
 * SelectAll takes only a descending flag, and SelectCustom takes raw SQL.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsAttachPdfTaskDataProvider
	{
		void Insert(DmsAttachPdfTaskDataEntity entity);
		void DeleteByPrimaryKeys(Int32 fileId);
		void Delete(string whereCause);
		void UpdateByPrimaryKeys(DmsAttachPdfTaskDataEntity entity, Int32 fileId);
		DmsAttachPdfTaskDataEntity SelectByPrimaryKeys(Int32 fileId);
		DmsAttachPdfTaskDataEntity SelectSingle(string whereCause);
		List<DmsAttachPdfTaskDataEntity> SelectAll(bool isSortDesc);
		List<DmsAttachPdfTaskDataEntity> Select(string whereCause, string sortOrder);
		List<DmsAttachPdfTaskDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
