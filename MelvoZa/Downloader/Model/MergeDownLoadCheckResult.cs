/*
 * Result of a merge-download check: one session token and one entry per document.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Downloader.Model
{

    /// <summary>
    /// 合并下载检查结果类
    /// </summary>
    [Serializable]
    public class MergeDownLoadCheckResult
    {
        /// <summary>
        /// 会话标识
        /// </summary>
        public string Token
        {
            get; set;
        }

        /// <summary>
        /// 文档下载信息
        /// </summary>
        public List<MergeDownloadDocInfo> DownloadDocInfos
        {
            // Starts as an empty list so entries can be added without a null check, though the
            // setter can still replace it with null.
            get; set;
        } = new List<MergeDownloadDocInfo>();

    }
}
