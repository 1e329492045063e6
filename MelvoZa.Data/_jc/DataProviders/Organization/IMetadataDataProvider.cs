/*
 * Declares storage for MetadataModel records, each identified by an object id together with its
 * MetadataType. Deletes and single lookups therefore need both values, while the parameterless
 * Select returns a list.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IMetadataDataProvider
    {
        List<MetadataModel> Select();

        void Create(MetadataModel model);

        void Delete(string objectId, MetadataType objectType);

        void Update(MetadataModel model);

        /// <summary>
        /// 通过对象ID得到对象的元数据
        /// </summary>
        /// <param name="objectId">对象ID</param>
        /// <param name="objectType">对象类型</param>
        /// <returns>元数据</returns>
        MetadataModel GetMetadataByObject(string objectId, MetadataType objectType);
    }
}
