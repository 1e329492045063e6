/*
 * Declares basic storage for ScanLocalControlDataEntity records keyed by scanLocalControlId:
 * insert, delete, update, single lookup, and a full listing ordered by isSortDesc.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IScanLocalControlDataProvider
    {
        void Insert(ScanLocalControlDataEntity entity);

        void DeleteByPrimaryKeys(int scanLocalControlId);

        void UpdateByPrimaryKeys(ScanLocalControlDataEntity entity, int scanLocalControlId);

        ScanLocalControlDataEntity SelectByPrimaryKeys(int scanLocalControlId);

        List<ScanLocalControlDataEntity> SelectAll(bool isSortDesc);
    }
}
