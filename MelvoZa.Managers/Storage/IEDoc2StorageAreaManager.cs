using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Storage
{
    /// <summary>
    /// 存储区域接口
    /// </summary>
    public interface IEDoc2StorageAreaManager
    {
        /// <summary>
        /// 创建存储区域
        /// </summary>
        /// <param name="storageAreaEntity">存储区域实体</param>
        /// <returns>状态</returns>
        int CreateStorageArea(DmsStorageAreaDataEntity storageAreaEntity);

        /// <summary>
        /// 获取存储区域接口
        /// </summary>
        /// <param name="areaId">存储区域id</param>
        /// <param name="storageAreaDataEntity">返回存储区域实体</param>
        /// <returns>状态</returns>
        int GetStorageArea(int areaId, out DmsStorageAreaDataEntity storageAreaDataEntity);
        /// <summary>
        /// 更新存储区域
        /// </summary>
        /// <param name="storageAreaEntity">更新存储区域实体</param>
        /// <returns>状态</returns>
        int UpdateStorageArea(DmsStorageAreaDataEntity storageAreaEntity);

        /// <summary>
        /// 删除存储区域
        /// </summary>
        /// <param name="storageAreaId">存储区域id</param>
        /// <returns>状态</returns>
        int RemoveStorageArea(int storageAreaId);

        /// <summary>
        /// 获取存储区域列表
        /// </summary>
        /// <param name="storageAreaList">返回存储区域实体列表</param>
        /// <returns>状态</returns>
        int GetStorageAreaList(out List<DmsStorageAreaDataEntity> storageAreaList);

        /// <summary>
        /// 获取最大存储区域大小
        /// </summary>
        /// <param name="storageAreaId">存储区域id</param>
        /// <param name="storageMaxSize">返回最大存储区域大小</param>
        /// <returns>状态</returns>
        int GetStorageMaxSize(int storageAreaId, out long storageMaxSize);

        /// <summary>
        /// 获取当前存储区域大小
        /// </summary>
        /// <param name="storageAreaId">存储区域id</param>
        /// <param name="storageCurrentSize">返回当前存储区域大小</param>
        /// <returns>状态</returns>
        int GetStorageCurrentSize(int storageAreaId, out long storageCurrentSize);
    }
}
