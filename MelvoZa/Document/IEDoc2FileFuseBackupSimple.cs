using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// Has the same five fields as IEDoc2FileSecurityScanSimple but is a separate type, so a change
    /// to one does not reach the other.
    /// </summary>
    public class IEDoc2FileFuseBackupSimple
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 当前版本大小
        /// </summary>
        public long FileCurSize { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime FileCreateTime { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime FileModifyTime { get; set; }
    }
}
