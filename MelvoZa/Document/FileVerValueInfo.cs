using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// Describes one stored version: ids, parent folder, names, absolute path, server, region and
    /// storage directory. FileSize is long, so versions larger than int's limit of 2,147,483,647
    /// bytes still fit.
    /// </summary>
    [Serializable]
    public class FileVerValueInfo
    {
        /// <summary>
        /// 文件修订版本ID
        /// </summary>
        public int FileVerId { get; set; }

        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 父目录id
        /// </summary>
        public int ParentFolderId { set; get; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { set; get; }

        /// <summary>
        /// 物理存储名
        /// </summary>
        public string FilePhyStorageName { set; get; }

        /// <summary>
        /// 绝对路径
        /// </summary>
        public string AbsolutePath { set; get; }

        /// <summary>
        /// 服务器id
        /// </summary>
        public int ServerId { set; get; }

        /// <summary>
        /// 地域id
        /// </summary>
        public int RegionId { set; get; }

        /// <summary>
        /// 本版本的大小
        /// </summary>
        public long FileSize { get; set; }

        /// <summary>
        /// 文件所在存储目录ID
        /// </summary>
        public int DirId { set; get; }
    }
}
