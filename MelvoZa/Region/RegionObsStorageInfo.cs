/*
 * Storage info for an OBS region, adding an access key and a bucket name to the shared ID, space
 * and status fields.
 */
using System;

namespace MelvoZa.Region
{
    [Serializable]
    public class RegionObsStorageInfo: RegionStorageInfo
    {
        /// <summary>
        /// 存储平台
        /// </summary>
        public StoragePlatform StoragePlatform
        {
            get
            {
                // Always OBS: the getter returns a constant and there is no setter, so a
                // serializer that sets properties has nothing to assign.
                return StoragePlatform.OBS;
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
