using System.Collections.Generic;
using MelvoZa.FDFS;
using MelvoZa.Region;
using MelvoZa.Storage;

namespace MelvoZa.Services
{
    /// <summary>
    /// 存储域存储管理业务接口
    /// </summary>
    public interface IRegionStorageManagement : IBaseManagement
    {
        /// <summary>
        /// 增加存储域存储
        /// </summary>
        int CreateRegionStorage(string token, PriroRo2RegionStorage regionStorage, bool tryConnect, out int storageId);

        /// <summary>
        /// 根据storageId修改存储域存储
        /// </summary>
        int UpdateRegionStorage(string token, PriroRo2RegionStorage regionStorage);

        /// <summary>
        /// 根据storageId删除存储域存储
        /// </summary>
        int DeleteRegionStorage(string token, int storageId);

        /// <summary>
        /// 根据regionId获取存储域存储集合
        /// </summary>
        int GetRegionStorageByRegionId(int regionId, out IList<PriroRo2RegionStorage> regionStorageList);

        /// <summary>
        /// 根据storageId获取存储域存储
        /// </summary>
        int GetRegionStorageById(int storageId, out PriroRo2RegionStorage regionStorage);

        /// <summary>
        /// 根据storageId获取存储域存储
        /// </summary>
        string GetRegionStorageById(int storageId);

        /// <summary>
        /// 完成建新存储域后各个DFS服务器的初始化
        /// </summary>
        int InitStorageByRegionId(int regionId, InitRegionStorageDto dto);

        /// <summary>
        /// 构建文件绝对路径
        /// </summary>
        string BuildAbsolutePath(string extName, int storageId, string filePhyStorageName);

        /// <summary>
        /// 按规则构造转换文件绝对路径
        /// </summary>
        string BuildConversionFileAbsolutePath(int storageId, int fileVerId, string convFileExtName, ref string guidString);

        /// <summary>
        /// 更新存储域空间信息
        /// </summary>
        int UpdateRegionStorageSpaceCache(int regionId);

        /// <summary>
        /// 更新存储域空间信息
        /// </summary>
        int UpdateStorageSpaceCache(PriroRo2RegionStorage storage);

        /// <summary>
        /// 定时更新存储域存储空间相关信息
        /// </summary>
        void TimedUpdateRegionStorageSpaceCache();

        /// <summary>
        /// 获得存储域空间信息
        /// </summary>
        RegionStorageInfo GetStorageSpaceInfo(int regionId);

        /// <summary>
        /// 获得存储域空间信息
        /// </summary>
        RegionStorageInfo GetStorageSpaceInfoByStorageId(PriroRo2RegionStorage storage);

        /// <summary>
        /// 获得本域的共享存储
        /// </summary>
        int GetShareRegionStorage(int regionId, out PriroRo2RegionStorage shareStorage);

        /// <summary>
        /// 获得外部导入存储空间
        /// </summary>
        int GetImportSyncRegionStorage(int regionId, out PriroRo2RegionStorage regionStorage);
        /// <summary>
        /// 获得所有存储域的存储空间
        /// </summary>
        int GetAllRegionStorage(out IList<PriroRo2RegionStorage> doc2RegionStorages);
    }
}
