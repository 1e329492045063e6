using System;
using System.Collections.Generic;

namespace MelvoZa.Storage
{
    /// <summary>
    /// 初始化逻辑区域所需的存储信息
    /// </summary>
    [Serializable]
    public class InitRegionStorageDto
    {
        /// <summary>
        /// 存储器配置信息
        /// </summary>
        public string StorageConfig { get; set; }
        /// <summary>
        /// 储存平台
        /// </summary>
        public StoragePlatform StoragePlatform { get; set; }
        /// <summary>
        /// 存储目录
        /// 如果为空，系统自动创建
        /// 如果有值，就会把目录串进去
        /// </summary>
        public List<string> StoragePaths { get; set; }
        /// <summary>
        /// 挂载绑定
        /// </summary>
        public bool Mount { get; set; }
    }
}
