using System.Collections.Generic;
using MelvoZa.Dto.Org;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// Contract for named metadata entries on objects of a given MetadataType.
    /// </summary>
    public interface IMetadataService : IBaseService
    {
        /// <summary>
        /// 获取元数据
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="objectType"></param>
        /// <returns></returns>
        MetadataInfo GetMetadata(string objectId, MetadataType objectType);

        /// <summary>
        /// 设置元数据的扩充信息
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="objectId"></param>
        /// <param name="metaType"></param>
        /// <param name="metadataName"></param>
        /// <param name="value"></param>
        void SetMetadata(string operationUserId, string objectId, MetadataType metaType, string metadataName, MetadataObject value);

        /// <summary>
        /// 设置metaData
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="json"></param>
        void SetMetadata(string operationUserId, string objectId, MetadataType metaType, string json);

        /// <summary>
        /// Resets one named value for a single user; the overload without userId applies to many
        /// users.
        /// </summary>
        void ResetMetadatas(string operationUserId, string userId, MetadataType metaType, string metadataName, MetadataObject value);

        /// <summary>
        /// 重置多个用户的最大空间
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="oldFolderSize"></param>
        /// <param name="newFolerSize"></param>
        /// <returns></returns>
        int SetMetadatas(string operationUserId, long oldFolderSize, long newFolerSize);
        /// <summary>
        /// 重置多个用户的扩充信息
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="metaType"></param>
        /// <param name="metadataName"></param>
        /// <param name="value"></param>
        void ResetMetadatas(string operationUserId, MetadataType metaType, string metadataName, MetadataObject value);

        /// <summary>
        /// 移除扩充信息
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="objectId"></param>
        /// <param name="metaType"></param>
        /// <param name="metaName"></param>
        void RemoveMetadata(string operationUserId, string objectId, MetadataType metaType, string metaName);

        /// <summary>
        /// 获取用户配置集合
        /// </summary>
        /// <param name="token"></param>
        /// <param name="keyString"></param>
        /// <returns></returns>
        List<MetadataInfo> GetMetadatas(string token,string keyString);

        /// <summary>
        /// 删除属性信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="objectId"></param>
        /// <param name="propertyKey"></param>
        /// <returns></returns>
        bool RemovePerpory(string token, string objectId, string propertyKey);

        /// <summary>
        /// 根据企业空间状态修改文件分组路径
        /// </summary>
        /// <param name="enabled"></param>
        void EnablePersonFolder(bool enabled);

    }
}
