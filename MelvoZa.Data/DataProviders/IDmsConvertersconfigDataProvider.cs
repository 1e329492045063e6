/*
 * Converter configuration access keyed by configId.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsConvertersconfigDataProvider
    {
        void Insert(DmsConvertersconfigDataEntity entity);
        void DeleteByPrimaryKeys(Int32 configId);
        void UpdateByPrimaryKeys(DmsConvertersconfigDataEntity entity, Int32 configId);
        DmsConvertersconfigDataEntity SelectByPrimaryKeys(Int32 configId);
        List<DmsConvertersconfigDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// UpdateHide takes no arguments, so the implementation, not the caller, chooses the rows
        /// it changes.
        /// </summary>
        void UpdateHide();
    }
}
