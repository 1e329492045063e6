/*
 * Declares storage for InWriterPermissionSettingModel records. The search returns
 * InwriterPermissInfo rows along with two counts through out parameters, and a single setting is
 * looked up by account.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;
using System.Collections.Generic;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IInWriterPermissionSettingDataProvider
    {
        void Create(InWriterPermissionSettingModel model);

        void Delete(int id);

        List<InwriterPermissInfo> Select(InWriterSearachInfo inWriterSearachInfo, out int count, out int TotalCount);

        InWriterPermissionSettingModel SelectByAccunt(string Accunt);
    }
}
