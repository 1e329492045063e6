/*
 * Converter strategy access that can only delete and update by strategyId or list all rows. It has
 * no insert and no single-row read.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
	public  partial interface IDmsConvertersstrategyDataProvider
    {
        void DeleteByPrimaryKeys(Int32 strategyId);
        void UpdateByPrimaryKeys(DmsConvertersstrategyDataEntity entity, Int32 strategyId);
        List<DmsConvertersstrategyDataEntity> SelectAll(bool isSortDesc);
    }
}
