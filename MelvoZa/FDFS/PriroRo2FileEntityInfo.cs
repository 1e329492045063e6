using System;

namespace MelvoZa.FDFS
{
    /// <summary>
    /// 文件实体信息类
    /// </summary>
    [Serializable]
    public class PriroRo2FileEntityInfo
    {
        /// <summary>
        /// 文件实体ID
        /// </summary>
        public string FileEntityId
        {
            // Content record, possibly shared by several file versions, as ReferencedCount shows.
            get; set;
        }

        /// <summary>
        /// 区域，所在区ID，默认是当前网站所连接的区
        /// </summary>
        public int AreaId
        {
            get; set;
        }

        /// <summary>
        /// 文件存储路径
        /// </summary>
        public string StoragePath
        {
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
        /// 文件MD5值
        /// </summary>
        public string FileMD5
        {
            get; set;
        }

        /// <summary>
        /// 文件头部MD5
        /// </summary>
        public string HeadMD5 {
            // MD5 of the file head only, used alongside FileMD5 to compare content.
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
        /// 文件实体创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get; set;
        }

        /// <summary>
        /// 文件实体更新时间
        /// </summary>
        public DateTime UpdateTime
        {
            get; set;
        }

        /// <summary>
        /// 标识是否上传完毕
        /// </summary>
        public bool Finished
        {
            // False while an upload is still in progress; the entity must not be treated as
            // complete until this is true.
            get; set;
        }

        /// <summary>
        /// 文档实体引用计数
        /// </summary>
        public int ReferencedCount
        {
            // Number of file versions pointing at this entity; it is safe to treat the content as
            // unused only at 0.
            get; set;
        }

        /// <summary>
        /// 文件实体路径，节省总大小
        /// </summary>
        public long SaveSpace
        {
            // Space saved by reusing this entity. For example, 3 references to 10 MB saves 20 MB.
            get; set;
        }

        /// <summary>
        /// 存储ID
        /// </summary>
        public int StorageId
        {
            get; set;
        }
    }
}
