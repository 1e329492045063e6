using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Storage
{
    /// <summary>
    ///  存储服务接口
    /// </summary>
    public interface IEDoc2StorageServerManager
    {
        #region 存储服务器操作

        /// <summary>
        /// 创建存储服务
        /// </summary>
        /// <param name="storageServerDataEntity">存储服务实体</param>
        /// <returns>状态</returns>
        int CreateStorageServer(DmsStorageServerDataEntity storageServerDataEntity);

        /// <summary>
        /// 删除存储服务
        /// </summary>
        /// <param name="storageServerId">存储服务id</param>
        /// <returns>状态</returns>
        int RemoveStorageServer(int storageServerId);

        /// <summary>
        /// 更新存储服务
        /// </summary>
        /// <param name="storageServerDataEntity">存储服务实体</param>
        /// <returns>状态</returns>
        int UpdateStorageServer(DmsStorageServerDataEntity storageServerDataEntity);

        /// <summary>
        /// 通过id获取存储服务
        /// </summary>
        /// <param name="storageServerId">存储服务id</param>
        /// <param name="storageServerDataEntity">返回存储服务实体</param>
        /// <returns>状态</returns>
        int GetStorageServerById(int storageServerId, out DmsStorageServerDataEntity storageServerDataEntity);

        /// <summary>
        /// 通过实例化id获取存储服务列表
        /// </summary>
        /// <param name="instanceId">实例化id</param>
        /// <param name="storageServerDataEntityList">返回存储服务实体列表</param>
        /// <returns>状态</returns>
        int GetStorageServerList(int instanceId, out List<DmsStorageServerDataEntity> storageServerDataEntityList);
        #endregion

        #region 链接服务器操作

        /// <summary>
        /// 获取链接服务列表
        /// </summary>
        /// <param name="unionSyncDataEntityList">返回链接服务列表</param>
        /// <returns>状态</returns>
        int GetUnionSyncList(out List<DmsUnionSyncDataEntity> unionSyncDataEntityList);

        /// <summary>
        /// 获取链接服务
        /// </summary>
        /// <param name="syncServer">链接服务器</param>
        /// <param name="unionSyncDataEntity">返回链接服务实体</param>
        /// <returns>状态</returns>
        int GetUnionSync(string syncServer, out DmsUnionSyncDataEntity unionSyncDataEntity);

        /// <summary>
        /// 创建链接服务
        /// </summary>
        /// <param name="unionSyncDataEntity">链接服务实体</param>
        /// <returns>状态</returns>
        int CreateUnionSync(DmsUnionSyncDataEntity unionSyncDataEntity);

        /// <summary>
        /// 更新链接服务
        /// </summary>
        /// <param name="unionSyncDataEntity">链接服务实体</param>
        /// <returns>状态</returns>
        int UpdateUnionSync(DmsUnionSyncDataEntity unionSyncDataEntity);


        /// <summary>
        /// 通过id获取链接服务
        /// </summary>
        /// <param name="syncId">链接服务id</param>
        /// <param name="unionSyncDataEntity">返回链接服务实体</param>
        /// <returns>状态</returns>
        int GetUnionSyncById(int syncId, out DmsUnionSyncDataEntity unionSyncDataEntity);

        /// <summary>
        /// 通过id删除链接服务
        /// </summary>
        /// <param name="syncId">链接服务Id</param>
        /// <returns>状态</returns>
        int RemoveUnionSync(int syncId);
        #endregion

        #region 链接传输服务

        /// <summary>
        /// 创建传输服务
        /// </summary>
        /// <param name="ftoPlanDataEntity">传输服务实体</param>
        /// <returns>状态</returns>
        int CreateFileTransfer(FtoPlanDataEntity ftoPlanDataEntity);

        /// <summary>
        /// 更新传输服务
        /// </summary>
        /// <param name="ftoPlanDataEntity">传输服务实体</param>
        /// <returns>状态</returns>
        int UpdateFileTransfer(FtoPlanDataEntity ftoPlanDataEntity);

        /// <summary>
        /// 通过id获取传输服务
        /// </summary>
        /// <param name="ftoId">传输服务id</param>
        /// <param name="ftoPlanDataEntity">返回传输服务实体</param>
        /// <returns>状态</returns>
        int GetFileTransferById(int ftoId, out FtoPlanDataEntity ftoPlanDataEntity);

        /// <summary>
        /// 通过id删除传输服务
        /// </summary>
        /// <param name="ftoId">传输服务id</param>
        /// <returns>状态</returns>
        int RemoveFtoPlan(int ftoId);
        #endregion

        #region 链接区域操作

        /// <summary>
        /// 创建链接服务区域
        /// </summary>
        /// <param name="unionAreaDataEntity">链接服务区域实体</param>
        /// <returns>状态</returns>
        int CreateUnionArea(DmsUnionAreaDataEntity unionAreaDataEntity);

        /// <summary>
        /// 通过id获取链接服务区域
        /// </summary>
        /// <param name="syncAreaId">链接服务区域id</param>
        /// <param name="unionAreaDataEntity">返回链接服务区域实体</param>
        /// <returns>状态</returns>
        int GetUnionAreaById(int syncAreaId, out DmsUnionAreaDataEntity unionAreaDataEntity);

        /// <summary>
        /// 通过id获取链接服务区域
        /// </summary>
        /// <param name="parentFolderId">链接服务文件夹id</param>
        /// <param name="unionAreaDataEntityList">链接服务区域实体列表</param>
        /// <returns>状态</returns>
        int GetUnionArea(int parentFolderId, out List<DmsUnionAreaDataEntity> unionAreaDataEntityList);

        /// <summary>
        /// 通过id获取链接服务区域
        /// </summary>
        /// <param name="parentFolderId">链接服务文件夹id</param>
        /// <param name="unionAreaDataEntityList">链接服务区域实体列表</param>
        /// <returns>状态</returns>
        int GetUnionAreaByParentFolderId(int parentFolderId, out List<DmsUnionAreaDataEntity> unionAreaDataEntityList);

        /// <summary>
        /// 通过id获取链接服务区域
        /// </summary>
        /// <param name="syncId">链接服务id</param>
        /// <param name="folderId">链接服务文件夹id</param>
        /// <param name="fileId">文件链接服务文件夹id</param>
        /// <param name="serverFolderId">链接服务器文件夹id</param>
        /// <param name="unionAreaDataEntity">返回链接服务区域实体</param>
        /// <returns>状态</returns>
        int GetUnionArea(int syncId, int folderId, int fileId, int serverFolderId, out DmsUnionAreaDataEntity unionAreaDataEntity);

        /// <summary>
        /// 通过id获取链接服务区域
        /// </summary>
        /// <param name="syncId">链接服务id</param>
        /// <param name="folderId">链接服务文件夹id</param>
        /// <param name="serverFolderId">链接服务器文件夹id</param>
        /// <param name="unionAreaDataEntity">链接服务区域实体列表</param>
        /// <returns>状态</returns>
        int GetUnionArea(int syncId, int folderId, int serverFolderId, out List<DmsUnionAreaDataEntity> unionAreaDataEntity);

        /// <summary>
        /// 通过id获取链接服务区域
        /// </summary>
        /// <param name="folderId">链接服务文件夹id</param>
        /// <param name="unionAreaDataEntityList">链接服务区域实体列表</param>
        /// <returns>状态</returns>
        int GetUnionAreaByFolderId(int folderId, out List<DmsUnionAreaDataEntity> unionAreaDataEntityList);

        /// <summary>
        /// 通过id获取链接服务区域
        /// </summary>
        /// <param name="syncId">链接服务id</param>
        /// <param name="folderId">链接服务文件夹id</param>
        /// <param name="serverFolderId">链接服务器文件夹id</param>
        /// <param name="unionAreaDataEntity">返回链接服务区域实体</param>
        /// <returns>状态</returns>
        int GetUnionArea(int syncId, int folderId, int serverFolderId, out DmsUnionAreaDataEntity unionAreaDataEntity);

        /// <summary>
        /// 更新链接服务区域
        /// </summary>
        /// <param name="unionAreaDataEntity">链接服务区域实体</param>
        /// <returns>状态</returns>
        int UpdateUnionArea(DmsUnionAreaDataEntity unionAreaDataEntity);

        /// <summary>
        /// 通过id删除链接服务区域
        /// </summary>
        /// <param name="syncAreaId">链接服务区域id</param>
        /// <returns>状态</returns>
        int RemoveUnionArea(int syncAreaId);

        /// <summary>
        /// 通过链接服务器检测链接服务是否存在
        /// </summary>
        /// <param name="syncId">链接服务id</param>
        /// <param name="syncServer">链接服务器</param>
        /// <returns>是否存在</returns>
        bool UnionSyncIsExistsByServer(int syncId, string syncServer);
        #endregion
    }
}
