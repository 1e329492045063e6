using System.Collections.Generic;

namespace MelvoZa.Document
{
    /// <summary>
    /// 表示目录中的下级目录集合，目录中的文件集合
    /// </summary>
    public class IDocListInfoFuseBackup
    {
        /// <summary>
        /// 目录中的下级目录集合
        /// </summary>
        public List<IEDoc2FolderFuseBackupSimple> FoldersInfo { get; set; }

        /// <summary>
        /// 目录中的文件集合
        /// </summary>
        public List<IEDoc2FileFuseBackupSimple> FilesInfo { get; set; }

        /// <summary>
        /// 总个数
        /// </summary>
        public int totalCount { get; set; }
    }
}
