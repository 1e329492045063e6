namespace MelvoZa.ImportSync
{
    /// <summary>
    /// 文件版本
    /// </summary>
    public interface Idms_filever
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        int FileId { get; }

        /// <summary>
        /// 文件版本ID
        /// </summary>
        int FileVerId { get; }

        /// <summary>
        /// 文件路径
        /// </summary>
        string FilePath { get; }

        /// <summary>
        /// 文件名
        /// </summary>
        string FileVerName { get; }

        /// <summary>
        /// 文件大小
        /// </summary>
        long FileSize { get; }

        /// <summary>
        /// 物理名称
        /// </summary>
        string FilePhyStorageName { get; }

        /// <summary>
        /// 父目录
        /// </summary>
        int DirId { get; }
    }
}
