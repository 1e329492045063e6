using System;

namespace MelvoZa.Region
{
    /// <summary>
    /// The platform is fixed by the subclass rather than stored.
    /// </summary>
    [Serializable]
    public class RegionCephStorageInfo : RegionStorageInfo
    {
        /// <summary>
        /// 存储平台
        /// </summary>
        public StoragePlatform StoragePlatform
        {
            // Get-only and always Ceph, so deserializing cannot change it.
            get
            {
                return StoragePlatform.Ceph;
            }
        }
        /// <summary>
        /// 访问秘钥
        /// </summary>
        public string AccessKey { get; set; }
        /// <summary>
        /// 存储容器
        /// </summary>
        public string BucketName { get; set; }
        /// <summary>
        /// 冗余数量（默认3份，1～4）
        /// </summary>
        public int CopyCount { get; set; }
        /// <summary>
        /// 加密级别（默认不加密，0～不加密，1～硬件加密，2～软件加密）
        /// </summary>
        public bool Encrypted { get; set; }
        /// <summary>
        /// 擦除编码
        /// </summary>
        public bool ErasureCode { get; set; }
    }
}
