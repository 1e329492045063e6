/*
 * Storage info for an FA region, adding the mount directory to the shared ID, space and status
 * fields.
 */
using System;

namespace MelvoZa.Region
{
    [Serializable]
    public class RegionFAStorageInfo : RegionStorageInfo
    {
        /// <summary>
        /// 存储平台
        /// </summary>
        public StoragePlatform StoragePlatform
        {
            get
            {
                // Fixed to FA with no setter, so neither callers nor deserializers can change it.
                return StoragePlatform.FA;
            }
        }
        /// <summary>
        /// 挂载目录
        /// </summary>
        public string StoragePath { get; set; }
    }
}
