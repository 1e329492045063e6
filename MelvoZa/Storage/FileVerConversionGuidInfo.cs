using System;

namespace MelvoZa.Storage
{
    /// <summary>
    /// 文件版本转档GUID信息
    /// </summary>
    [Serializable]
    public class FileVerConversionGuidInfo
    {
        /// <summary>
        /// 文件编号
        /// </summary>
        public int FileId { get; set; }
        /// <summary>
        /// 文件版本号
        /// </summary>
        public int FileVerId { get; set; }
        /// <summary>
        /// 版本GUID
        /// </summary>
        public string FileVerGuid { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime FileCreateTime { get; set; }
        /// <summary>
        /// 文件扩展名
        /// </summary>
        public string FileExtName { get; set; }
        /// <summary>
        /// 目前落在第几个文件夹里面
        /// </summary>
        public int FileVerDirId { get; set; }
    }
}
