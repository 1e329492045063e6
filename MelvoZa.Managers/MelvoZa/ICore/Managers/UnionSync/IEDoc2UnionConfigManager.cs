/*
 * Reads a union config entity by plan id through an out parameter, and creates or updates one;
 * each returns an int.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.ICore.Managers.UnionSync
{
    public interface IEDoc2UnionConfigManager
    {
        int GetConfig(int planId, out DmsUnionConfigDataEntity unionSyncConfigDataEntity);
        int Create(DmsUnionConfigDataEntity unionSyncConfigDataEntity);
        int Update(DmsUnionConfigDataEntity unionSyncConfigDataEntity);
    }
}
