using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 目录信息类
    /// </summary>
    public class IEDoc2FolderFuseBackupSimple
    {
        /// <summary>
        /// 目录ID
        /// </summary>
        public int FolderId { get; set; }
        /// <summary>
        /// 目录名称
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime FolderModifyTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime FolderCreateTime { get; set; }
        /// <summary>
        /// 目录大小
        /// </summary>
        public long FolderSize { get; set; }
    }
}
