namespace MelvoZa.UnionSync.Core.Model
{
    /// <summary>
    /// Object type of a union sync log entry, by the operation that wrote it: 1 is a folder, 2 a
    /// file.
    /// </summary>
    public enum SyncObjectType
    {
        /// <summary>
        /// 文件夹重命名
        /// </summary>
        FolderRename = 1,
        /// <summary>
        /// 文件夹移出
        /// </summary>
        FolderMoveOut = 1
    }
}
