/*
 * Declares create, update, remove and lookup for region storage records keyed by storageId.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FDFS
{
    /// <summary>
    /// 地区存储管理层
    /// </summary>
    public interface IEDoc2RegionStorageManager
    {
        int Create(DmsRegionStorageDataEntity regionStorageDataEntity);

        int Update(DmsRegionStorageDataEntity regionStorageDataEntity);

        int Remove(int storageId);

        int GetById(int storageId, out DmsRegionStorageDataEntity regionStorageDataEntity);

        /// <summary>
        /// Lists the storage records of one region.
        /// </summary>
        int SelectByRegionId(int regionId, out List<DmsRegionStorageDataEntity> regionStorageDataEntityList);

        /// <summary>
        /// Returns an IList, whereas SelectByRegionId returns a List.
        /// </summary>
        int SelectAll(out IList<DmsRegionStorageDataEntity> dataEntityList);

        /// <summary>
        /// A path lookup also needs the region id and a StoragePlatform value.
        /// </summary>
        int GetByStoragePath(int regionId, StoragePlatform storagePlatform, string storagePath, out DmsRegionStorageDataEntity dataEntity);
    }
}
