/*
 * Declares storage for DeviceStartegyModel records keyed by int id. The member lookup reports a
 * count through an out parameter, and the id lookup reports an existence flag the same way.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;
using System.Collections.Generic;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IDeviceStartegyDataProvider
    {
        void Create(DeviceStartegyModel model);

        void Delete(int id);

        void Update(DeviceStartegyModel model);

        List<DeviceStartegyModel> Select();

        DeviceStartegyModel SelectByUserId(int MemberId, int MemberType, out int count);

        int Select(int id, out bool isExist);
    }
}
