using System;

namespace MelvoZa.Downloader.Model
{
    /// <summary>
    /// 合并下载单个文档详细信息类
    /// </summary>
    [Serializable]
    public class MergeDownloadDocInfo
    {
        /// <summary>
        /// 检出结果码
        /// </summary>
        public int nResult
        {
            // Per-document check-out result code, so one merged check can succeed for some files
            // and fail for others.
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
        /// 文件最大版本ID(仅用于打印审批日志)
        /// </summary>
        public int FileLastVerId
        {
            // Unlike DownloadDocInfo this is not JsonIgnore'd, so it is included in JSON output.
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
        /// 文件类型
        /// </summary>
        public string ContentType
        {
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
        /// 当前文件的所属主文档ID
        /// </summary>
        public int MasterFileId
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
        /// 文件存储对象ID（存储方式为文件对象时用到）
        /// </summary>
        public string ObjectId
        {
            // Used when storage keeps files as objects; otherwise it may be empty.
            get; set;
        }

        /// <summary>
        /// 是否内网
        /// </summary>
        public bool IsIntranet
        {
            // Chooses whether the intranet address is used to reach the region.
            get; set;
        }

        /// <summary>
        /// 区域Hash
        /// </summary>
        public string RegionHash
        {
            get; set;
        }

        /// <summary>
        /// 区域Id
        /// </summary>
        public int RegionId
        {
            get; set;
        }

        /// <summary>
        /// 区域类型
        /// </summary>
        public Region.RegionTypes RegionType
        {
            get; set;
        }

        /// <summary>
        /// 区域来源地址
        /// </summary>
        public string RegionUrl
        {
            get; set;
        }

        /// <summary>
        /// 4.0参数，当前操作需要的权限级别
        /// </summary>
        public int RequiredPermission
        {
            get; set;
        }

        /// <summary>
        /// 4.0参数，指示是否需要生成消息
        /// </summary>
        public bool NeedMessage
        {
            get; set;
        }

        /// <summary>
        /// 文件存储区ID
        /// </summary>
        public int StorageId
        {
            get; set;
        }

        /// <summary>
        /// 文件是否加密
        /// </summary>
        public bool isNeedEncryped
        {
            get; set;
        }

        /// <summary>
        /// 加密文件大小
        /// </summary>
        public long EncryptFileSize
        {
            get; set;
        }

        /// <summary>
        /// 是否需要水印
        /// </summary>
        public bool WM
        {
            get; set;
        }

        /// <summary>
        /// 文件安全扫描状态
        /// </summary>
        public int FileSecurityscan
        {
            get; set;
        }
    }
}
