/*
 * Serializable record that pairs a file version id with its storage type, its file name and its
 * storage entity id.
 */
using System;

namespace MelvoZa.Api.Conversion
{
    [Serializable]
    public class FileStorageInfo
    {
        public int FileVerId { get; set; }
        /// <summary>
        /// 物理文件存储类型
        /// </summary>
        public int FileStorageType { get; set; }
        public string FileName { get; set; }
        public string FileEntityId { get; set; }
    }
}
