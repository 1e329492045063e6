using System;
using System.IO;

namespace MelvoZa.FileAgent
{
    /// <summary>
    /// 文件代理输出模型
    /// </summary>
    [Serializable]
    public class FileAgentResult : FileAgentBaseResult
    {
        /// <summary>
        /// 真实文件信息
        /// </summary>
        public RealFileInfo RealFileInfo { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileLength { get; set; }

        /// <summary>
        /// 文件MD5码
        /// </summary>
        public string MD5Code { get; set; }

        /// <summary>
        /// 文件头MD5码
        /// </summary>
        public string HeadMD5Code { get; set; }
        /// <summary>
        /// 提取文本
        /// </summary>
        public string ExtractText { get; set; }
        /// <summary>
        /// 下载文件流
        /// </summary>
        public Stream Stream { get; set; }
        /// <summary>
        /// 文件是否存在
        /// </summary>
        public bool FileExists { get; set; }
    }
}
