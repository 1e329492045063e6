using System;
using System.Collections.Generic;

namespace MelvoZa.FDFS
{

    /// <summary>
    /// One storage area of a region, with capacity and status; the space figures are in bytes as
    /// longs.
    /// </summary>
    [Serializable]
    public class PriroRo2RegionStorage
    {
        /// <summary>
        /// 存储ID
        /// </summary>
        public int StorageId { get; set; }

        /// <summary>
        /// 区域ID
        /// </summary>
        public int RegionId { get; set; }

        /// <summary>
        /// 存储路径
        /// </summary>
        public string StoragePath { get; set; }

        /// <summary>
        /// 存储名称
        /// </summary>
        public string StorageName { get; set; }

        /// <summary>
        /// 存储平台
        /// </summary>
        public StoragePlatform StoragePlatform { get; set; }

        /// <summary>
        /// 存储类型
        /// </summary>
        public FileStorageType FileStorageType { get; set; }

        /// <summary>
        /// 区存储类型
        /// </summary>
        public RegionStorageType StorageType { get; set; }

        /// <summary>
        /// 区存储状态
        /// </summary>
        public RegionStorageStatus StorageStatus { get; set; }

        /// <summary>
        /// 预留大小
        /// </summary>
        public long ReservedSpace { get; set; }

        /// <summary>
        /// 预留单位
        /// </summary>
        public StorageReservedUnit ReservedUnit { get; set; }

        /// <summary>
        /// 存储配置
        /// </summary>
        public List<PriroRo2RegionStorageConfig> StorageConfigList { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
        
        /// <summary>
        /// 总空间
        /// </summary>
        public long TotalSpace { get; set; }
        
        /// <summary>
        /// 已用空间
        /// </summary>
        public long UsedSpace { get; set; }
        
        /// <summary>
        /// 可用空间
        /// </summary>
        public long AvailableSpace { get; set; }
    }

}
