/*
 * Storage info for a Swift region, adding an access key and a bucket name to the shared ID, space
 * and status fields.
 */
using System;

namespace MelvoZa.Region
{
    [Serializable]
    public class RegionSwiftStorageInfo : RegionStorageInfo
    {
        /// <summary>
        /// 存储平台
        /// </summary>
        public StoragePlatform StoragePlatform
        {
            get
            {
                // Always Swift: the getter returns a constant and there is no setter, so a
                // serializer that sets properties has nothing to assign.
                return StoragePlatform.Swift;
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
    }
}
