using MelvoZa.FDFS;

namespace MelvoZa.Region
{
    /// <summary>
    /// 三方文档缓存创建文件的返回类
    /// </summary>
    public class FileUploadCacheResult
    {
        /// <summary>
        /// 上传标识
        /// </summary>
        public string UploadId
        {
            get; set;
        }
        /// <summary>
        /// 主文件版本ID
        /// </summary>
        public int OperateFileVerId
        {
            get; set;
        }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName {
            get; set;
        }
        /// <summary>
        /// 文件总大小
        /// </summary>
        public long OperateFileVerSize
        {
            get; set;
        }
        /// <summary>
        /// 文件版本是否已经更新(新文件也可能为true
        /// </summary>
        public bool IsUpdateFileVersion {
            get; set;
        }
        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId {
            get; set;
        }
        /// <summary>
        /// 文件类型
        /// </summary>
        public int FileType {
            get; set;
        }
        /// <summary>
        /// 已经上传的大小
        /// </summary>
        public long UploadedSize {
            get; set;
        }
        /// <summary>
        /// 文件版本MD5
        /// </summary>
        public string FileVerMd5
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
        /// 文件存储平台
        /// </summary>
        public StoragePlatform StoragePlatform {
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
