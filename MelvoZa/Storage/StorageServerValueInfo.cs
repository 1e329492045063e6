using System;

namespace MelvoZa.Storage
{
    /// <summary>
    /// 存储器值
    /// </summary>
    [Serializable]
    public class StorageServerValueInfo
    {
        /// <summary>
        /// ServerId identifies the stored record and InstanceId the storage instance; the two are
        /// distinct values.
        /// </summary>
        public int ServerId { get; set; }
        /// <summary>
        /// 储存器实例ID
        /// </summary>
        public int InstanceId { get; set; }
        /// <summary>
        /// 逻辑区域编号
        /// </summary>
        public int RegionId { get; set; }
        /// <summary>
        /// 存储器名称
        /// </summary>
        public string ServerName { get; set; }
        /// <summary>
        /// 存储器地址
        /// </summary>
        public string ServerAddress { get; set; }
        /// <summary>
        /// 存储器端口
        /// </summary>
        public int ServerPort { get; set; }
        /// <summary>
        /// 存储器登录用户名
        /// </summary>
        public string ServerUserName { get; set; }
        /// <summary>
        /// 存储器登录密钥
        /// </summary>
        public string ServerPassword { get; set; }
        /// <summary>
        /// 存储器文件夹名称集合 (eg:  folder1|folder2|folder3)
        /// </summary>
        public string ServerStorageFolderNames { get; set; }
        /// <summary>
        /// 新建标记
        /// </summary>
        public bool ServerIsNew { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }
        /// <summary>
        /// 储存器类型
        /// </summary>
        public PriroRo2StorageServerType ServerType { get; set; }
    }

}
