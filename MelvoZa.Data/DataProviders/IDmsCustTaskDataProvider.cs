/*
 * Custom task writes, with removal by planId, the key of the custom plan provider.
 */
using System;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsCustTaskDataProvider
    {
        object Insert(DmsCustTaskDataEntity entity);
        void DeleteByPlanId(Int32 planId);
        void UpdateByPrimaryKeys(DmsCustTaskDataEntity entity);
    }
}
