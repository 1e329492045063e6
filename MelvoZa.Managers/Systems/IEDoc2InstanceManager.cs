/*
 * Declares lookup of instances by name or id, an existence check, creation, change and license
 * assignment. Each method returns an int, with any results passed through out parameters.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    public interface IEDoc2InstanceManager
    {
        int GetInstanceIdByName(string instanceName, out int instanceID);
        int IsExistsByInstanceId(int instanceId, out bool isExists);
        int CreateInstance(DmsInstanceDataEntity instanceDataEntity);
        int GetInstanceByInstanceId(int instanceID, out DmsInstanceDataEntity instanceDataEntity);
        int GetInstanceByInstanceName(string instanceName, out DmsInstanceDataEntity instanceDataEntity);
        int ChangeInstance(DmsInstanceDataEntity instanceDataEntity);
        int SetInstanceLicense(int instanceId, string license);
    }
}
