namespace MelvoZa.Document
{
    /// <summary>
    /// 文档权限统计数据（子文件大小与个数统计）
    /// </summary>
    public interface IFolderSizeChildCountEntity
    {
        /// <summary>
        /// 文件大小
        /// </summary>
        long FolderSize { get; set; }

        /// <summary>
        /// 子文件夹个数
        /// </summary>
        int ChildFolders { get; set; }

        /// <summary>
        /// 子文件个数
        /// </summary>
        int ChildFiles { get; set; }

    }
}
