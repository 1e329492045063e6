using MelvoZa.FDFS;

namespace MelvoZa.Region
{
    /// <summary>
    /// 创建差异包文件的返回类
    /// </summary>
    public class DiffFileUploadCacheResult
    {
        /// <summary>
        /// 上传标识
        /// </summary>
        public string UploadId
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
        /// 被比较文件版本ID
        /// </summary>
        public int SourceFileVerId
        {
            get; set;
        }

        /// <summary>
        /// 被比较文件的存储路径实体类
        /// </summary>
        public PriroRo2FileStorageInfo SourceFileStorageInfo
        {
            get; set;
        }

        /// <summary>
        /// 更新新版本的文件
        /// </summary>
        public int TargetFileVerId
        {
            get; set;
        }

        /// <summary>
        /// 差异更新文件路径
        /// </summary>
        public string DiffUpdateFilePath
        {
            get; set;
        }

        /// <summary>
        /// 被比较文件版本MD5
        /// </summary>
        public string TargetFileMd5
        {
            get; set;
        }

        /// <summary>
        /// 节点ID
        /// </summary>
        public int RegionId
        {
            get; set;
        }

        /// <summary>
        /// 节点类型
        /// </summary>
        public RegionTypes RegionType
        {
            get; set;
        }

        /// <summary>
        /// 节点Hash
        /// </summary>
        public string RegionHash
        {
            get; set;
        }

        /// <summary>
        /// 节点Url
        /// </summary>
        public string RegionUrl
        {
            get; set;
        }

        /// <summary>
        /// 会话标识
        /// </summary>
        public string Token
        {
            get; set;
        }

        /// <summary>
        /// 文件所在父文件夹ID
        /// </summary>
        public int ParentFolderId
        {
            get; set;
        }

        /// <summary>
        /// 文档的版本id
        /// </summary>
        public int FileVerId {
            get; set;
        }

        /// <summary>
        /// 标识是否为更新操作
        /// </summary>
        public bool IsUpdate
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
    }
}
