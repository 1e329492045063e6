using System;

namespace MelvoZa.Api.Conversion
{
    /// <summary>
    /// Per-version row that joins FileVerId to its FileId, extension, creation time and folder id.
    /// </summary>
    [Serializable]
    public class FileVerGuidInfo
    {
        /// <summary>
        /// 文件版本
        /// </summary>
        public int FileVerId { get; set; }
        /// <summary>
        /// 文件扩展名
        /// </summary>
        public string FileExtName { get; set; }
        /// <summary>
        /// 文件Id
        /// </summary>
        public int FileId { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileVerGuid { get; set; }
        /// <summary>
        /// 文件创建时间
        /// </summary>
        public DateTime FileCreateTime { get; set; }
        /// <summary>
        /// 文件夹ID
        /// </summary>
        public int FileVerDirId { get; set; }
    }
}
