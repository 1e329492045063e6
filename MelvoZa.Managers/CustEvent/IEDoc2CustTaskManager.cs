/*
 * Creates and updates single cust task entities, and removes tasks only in bulk by their plan id.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.CustEvent
{
    public interface IEDoc2CustTaskManager
    {
        int Create(DmsCustTaskDataEntity custTaskDataEntity);

        int Update(DmsCustTaskDataEntity custTaskDataEntity);

        int RemoveByPlanId(int planId);
    }
}
