/*
 * Declares create, update, remove and lookup of cust plan entities by plan id or name; all but the
 * name lookup return an int, the reads handing entities back through out parameters, while
 * SelectSingleByPlanName returns the entity itself.
 */
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.CustEvent
{
    public interface IEDoc2CustPlanManager
    {
        int Create(DmsCustPlanDataEntity custPlanDataEntity);

        int Update(DmsCustPlanDataEntity custPlanDataEntity);

        int Remove(int planId);

        int GetByKey(int planId, out DmsCustPlanDataEntity custPlanDataEntity);

        int GetAll(out IList<DmsCustPlanDataEntity> custPlanDataEntityList);

        DmsCustPlanDataEntity SelectSingleByPlanName(string planName);
    }
}
