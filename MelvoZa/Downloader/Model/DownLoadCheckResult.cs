using System;
using System.Collections.Generic;

namespace MelvoZa.Downloader.Model
{
    /// <summary>
    /// 下载检查结果类
    /// </summary>
    [Serializable]
    public class DownLoadCheckResult
    {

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
            // Permission level needed by the current operation; 0 is the default when the server
            // does not set it.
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
        /// 待下载文件总大小
        /// </summary>
        public long AllfileTotalSize
        {
            // Sum expected across all documents to download; long so totals beyond 2 GB do not
            // overflow.
            get; set;
        }

        /// <summary>
        /// 是否模拟
        /// </summary>
        public bool Impersonating
        {
            // True when the download runs on behalf of another user.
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
        /// 消息会话标识
        /// </summary>
        public string MsgToken
        {
            get; set;
        }

        /// <summary>
        /// 是否启用文件压缩
        /// </summary>
        public bool IsCompressed
        {
            get; set;
        }

        /// <summary>
        /// 文档下载城
        /// </summary>
        public int GetCount {
            // Plain int counter of downloads that defaults to 0.
            get; set;
        }

        /// <summary>
        /// 文档下载信息
        /// </summary>
        public List<DownloadDocInfo> DownloadDocInfos { get; set; } = new List<DownloadDocInfo>();

        /// <summary>
        /// 文件夹下载信息
        /// </summary>
        public List<DownloadFolderInfo> DownloadFolderInfos
        {
            // Also starts empty; a document-only download leaves this list empty.
            get; set;
        } = new List<DownloadFolderInfo>();
    }
}
