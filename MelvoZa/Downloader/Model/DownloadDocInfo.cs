using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace MelvoZa.Downloader.Model
{
    /// <summary>
    /// 下载单个文档详细信息类
    /// </summary>
    [Serializable]
    public class DownloadDocInfo
    {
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
        [JsonIgnore()]
        public int FileLastVerId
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
            // Size of the stored content; EncryptFileSize is the size after encryption, and the
            // two differ when isNeedEncryped is true.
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
        /// 文件存储路径
        /// </summary>
        public string Path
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
        /// 文件存储区ID
        /// </summary>
        public int StorageId
        {
            get; set;
        }

        /// <summary>
        /// 文件加密之后的大小
        /// </summary>
        public long EncryptFileSize
        {
            get; set;
        }

        /// <summary>
        /// 是否需要加密
        /// </summary>
        public bool isNeedEncryped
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
        /// 查询条件
        /// </summary>
        public Dictionary<string, string> Queries
        {
            // Extra query parameters for the download request; null when none are supplied, with
            // no empty default.
            get; set;
        }

        /// <summary>
        /// 文件存储模式下获得存储路径
        /// </summary>
        public string StoragePath
        {
            // Path as resolved under the storage mode, separate from Path above.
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
