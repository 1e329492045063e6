using System;

namespace MelvoZa.FDFS
{
    /// <summary>
    /// 文档存储信息类
    /// </summary>
    [Serializable]
    public class PriroRo2FileStorageInfo
    {
        /// <summary>
        /// 节点ID
        /// </summary>
        public int RegionId
        {
            get; set;
        }

        /// <summary>
        /// 文件版本ID
        /// </summary>
        public int FileVerId
        {
            // Maps one file version to the place its content is stored.
            get; set;
        }

        /// <summary>
        /// 文件存储类型
        /// </summary>
        public FileStorageType FileStorageType
        {
            get; set;
        }

        /// <summary>
        /// 存储路径(存储类型为分布式文件系统存储的话那么就是路径,如果为分布式对象存储那么就是对象ID)
        /// </summary>
        public string StoragePath
        {
            // With FileStorageType set to distributed file system this is a path; with object
            // storage it is an object id.
            get; set;
        }

        /// <summary>
        /// 文件存储平台
        /// </summary>
        public StoragePlatform StoragePlatform
        {
            get; set;
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get; set;
        }

        /// <summary>
        /// 文件MD5
        /// </summary>
        public string FileMd5
        {
            get; set;
        }

        /// <summary>
        /// 文件头部MD5
        /// </summary>
        public string HeadMD5 {
            get; set;
        }

        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileSize
        {
            get; set;
        }

        /// <summary>
        /// 文件实体ID
        /// </summary>
        public string FileEntityId
        {
            get; set;
        }

        /// <summary>
        /// 标识是否上传完毕
        /// </summary>
        public bool Finished
        {
            // True only once the upload has completed.
            get; set;
        }

        /// <summary>
        /// 存储ID
        /// </summary>
        public int StorageId
        {
            get; set;
        }

        /// <summary>
        /// 最后访问时间
        /// </summary>
        public DateTime LastReadTime { get; set; }
    }
}
