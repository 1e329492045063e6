/*
 * Custom plan access keyed by planId. Insert returns an object, and SelectAll returns an IList
 * rather than a List.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsCustPlanDataProvider
    {
        object Insert(DmsCustPlanDataEntity entity);
        void DeleteByPrimaryKeys(Int32 planId);
        void UpdateByPrimaryKeys(DmsCustPlanDataEntity entity);
        DmsCustPlanDataEntity SelectByPrimaryKeys(Int32 planId);
        IList<DmsCustPlanDataEntity> SelectAll();
    }
}
