/*
 * Storage server record with id, region, name, login credentials and server type, plus a status
 * flag and an integer storage type. It has no behaviour of its own.
 */
using System;

namespace MelvoZa.Storage
{
    /// <summary>
    /// 存储服务器信息
    /// </summary>
    [Serializable]
    public class DmsStorageServerInfo
    {
        public int ServerId { get; set; }

        /// <summary>
        /// 逻辑编号
        /// </summary>
        public int RegionId { get; set; }

        public string ServerName { get; set; }

        public string ServerUserName { get; set; }

        public string ServerPassword { get; set; }

        public PriroRo2StorageServerType ServerType { get; set; }

        public bool serverStatus { get; set; }

        public int storageType { get; set; }

    }
}
