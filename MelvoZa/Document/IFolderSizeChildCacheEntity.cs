namespace MelvoZa.Document
{
    /// <summary>
    /// 文档权限统计数据（已有子目录）
    /// </summary>
    public interface IFolderSizeChildCacheEntity
    {
        /// <summary>
        /// 文件大小
        /// </summary>
        long FolderSize { get; set; }

        /// <summary>
        /// 子文件个数
        /// </summary>
        int ChildFiles { get; set; }

        /// <summary>
        /// 子文件夹个数
        /// </summary>
        int ChildFolders { get; set; }

        /// <summary>
        /// 当前用户可访问的子文件个数
        /// </summary>
        int ChildFileCurr { get; set; }

        /// <summary>
        /// 当前用户可访问的子文件夹个数
        /// </summary>
        int ChildFolderCurr { get; set; }
    }
}
