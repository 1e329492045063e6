/*
 * Adds to the download check result the version ID of the file being compared against, for
 * difference downloads.
 */
using System;

namespace MelvoZa.Downloader.Model
{
    /// <summary>
    /// 差异下载检查结果类
    /// </summary>
    [Serializable]
    public class DiffDownLoadCheckResult : DownLoadCheckResult
    {
        /// <summary>
        /// 被比较文件版本ID
        /// </summary>
        public int SourceFileVerId
        {
            get; set;
        }
    }
}
