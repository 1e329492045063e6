using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Storage
{
    /// <summary>
    /// 存储区域目录接口
    /// </summary>
    public interface IEDoc2StorageDirectoryManager
    {
        /// <summary>
        /// 添加存储区域目录
        /// </summary>
        /// <param name="storageDirectoryEntity">存储区域目录实体</param>
        /// <returns>状态</returns>
        int AddStorageDirectory(DmsStorageDirectoryDataEntity storageDirectoryEntity);

        /// <summary>
        /// 通过id删除存储区域目录
        /// </summary>
        /// <param name="storageDirectoryId">存储区域目录id</param>
        /// <returns>状态</returns>
        int RemoveStorageDirectory(int storageDirectoryId);

        /// <summary>
        /// 修改存储区域目录信息
        /// </summary>
        /// <param name="storageDirectoryDataEntity">存储区域目录实体</param>
        /// <returns>状态</returns>
        int UpdateStorageDirectory(DmsStorageDirectoryDataEntity storageDirectoryDataEntity);

        /// <summary>
        /// 通过id获取存储目录实体
        /// </summary>
        /// <param name="storageDirectoryId">传入存储区域目录id</param>
        /// <param name="storageDirectoryEntity">返回存储区域实体</param>
        /// <returns>状态</returns>
        int GetStorageDirectoryById(int storageDirectoryId, out DmsStorageDirectoryDataEntity storageDirectoryEntity);

        /// <summary>
        /// 通过存储区域获取存储目录列表
        /// </summary>
        /// <param name="storageAreaId">存储区域id</param>
        /// <param name="storageDirectoryList">返回存储目录列表</param>
        /// <returns>状态</returns>
        int GetStorageDirectoryList(int storageAreaId, out List<DmsStorageDirectoryDataEntity> storageDirectoryList);

        /// <summary>
        /// 获取存储目录空间大小
        /// </summary>
        /// <param name="storageAreaId">传入存储区域id</param>
        /// <param name="totalMaxSize">返回最大空间大小</param>
        /// <returns>状态</returns>
        int GetStorageDirectoryTotalMaxSize(int storageAreaId, out long totalMaxSize);

        /// <summary>
        /// 获取存储目录当前空间大小
        /// </summary>
        /// <param name="storageAreaId">传入存储区域id</param>
        /// <param name="totalCurrentSize">返回当前存储目录空间大小</param>
        /// <returns>状态</returns>
        int GetStorageDirectoryTotalCurrentSize(int storageAreaId, out long totalCurrentSize);

        /// <summary>
        /// 检测存储目录是否在使用
        /// </summary>
        /// <param name="dirId">存储目录id</param>
        /// <returns>是否正在使用</returns>
        bool IsStorageDirectoryInUse(int dirId);

        /// <summary>
        /// dirStoageType uses the same values as dirStorageType below: 0 for local and 1 for
        /// shared. Here the result is also limited to one server.
        /// </summary>
        int GetStorageDirectoryListByDirStoageType(int serverId, int dirStoageType, out List<DmsStorageDirectoryDataEntity> storageDirectoryList);

        /// <summary>
        /// 通过共享存储种类获取存储目录列表
        /// </summary>
        /// <param name="dirStorageType">存储区域类型：0本地，1共享</param>
        /// <param name="storageDirectoryList">返回存储目录列表</param>
        /// <returns>状态</returns>
        int GetStorageDirectory(int dirStorageType, out List<DmsStorageDirectoryDataEntity> storageDirectoryList);
    }
}
