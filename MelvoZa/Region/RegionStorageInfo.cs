using System;
namespace MelvoZa.Region
{
    /// <summary>
    /// Base capacity record shared by the platform-specific storage types below; space values are
    /// longs.
    /// </summary>
    [Serializable]
    public class RegionStorageInfo
    {
        /// <summary>
        /// 区信息ID
        /// </summary>
        public int StorageId { get; set; }

        /// <summary>
        /// 总空间
        /// </summary>
        public long TotalSpace { get; set; }

        /// <summary>
        /// 已用空间
        /// </summary>
        public long UsedSpace { get; set; }

        /// <summary>
        /// Numeric status code with no enum constraint.
        /// </summary>
        public int Status { get; set; }
    }
}
