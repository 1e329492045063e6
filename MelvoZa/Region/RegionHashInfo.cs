using System;

namespace MelvoZa.Region
{
    /// <summary>
    /// 节点Hash信息
    /// </summary>
    [Serializable]
    public class RegionHashInfo
    {
        /// <summary>
        /// 区ID
        /// </summary>
        public int RegionId
        {
            // Locates a file version on a region and its storage, so an upload can reuse the
            // existing entity.
            get; set;
        }

        /// <summary>
        /// 来源Url
        /// </summary>
        public string RegionUrl
        {
            get; set;
        }

        /// <summary>
        /// 文件父文件夹ID
        /// </summary>
        public int ParentFolderId
        {
            get; set;
        }

        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId
        {
            get; set;
        }

        /// <summary>
        /// 文件版本ID
        /// </summary>
        public int FileVerId
        {
            get; set;
        }

        /// <summary>
        /// 当前文件版本大小
        /// </summary>
        public long FileSize
        {
            get; set;
        }

        /// <summary>
        /// 是否是最新版本
        /// </summary>
        public bool IsUpdate
        {
            // Read as whether this is the newest version.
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
        /// 存储方式
        /// </summary>
        public string StoragePath
        {
            // Despite its comment, this holds a path string, as the name shows.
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
        /// 存储ID
        /// </summary>
        public int StorageId
        {
            get; set;
        }

        /// <summary>
        /// 是否签出
        /// </summary>
        public bool IsCheckOut
        {
            // True when the file is checked out.
            get; set;
        }
    }
}
