namespace MelvoZa.UnionSync.Core.Model
{
    /// <summary>
    /// Numeric values may be stored or exchanged, so existing numbers must stay fixed when members
    /// are added.
    /// </summary>
    public enum OperationType
    {
        /// <summary>
        /// 新建目录
        /// </summary>
        FolderCreate = 0,
        /// <summary>
        /// 删除目录
        /// </summary>
        FolderDelete = 1,
        /// <summary>
        /// 目录重命名
        /// </summary>
        FolderReName = 2,
        /// <summary>
        /// 移动目录
        /// </summary>
        FolderMove = 3,
        /// <summary> 
        /// 文件删除
        /// </summary>
        FileDelete = 4,
        /// <summary>
        /// 文件修改
        /// </summary>
        FileUpdate = 5,
        /// <summary>
        /// 文件重命名
        /// </summary>
        FileReName = 6,
        /// <summary>
        /// 文件移动
        /// </summary>
        FileMove = 7,
        /// <summary>
        /// 文件新增
        /// </summary>
        FileCreate = 8,

        /// <summary>
        /// 目录修改
        /// </summary>
        FolderUpdate = 9,
        /// <summary>
        /// 目录拷贝
        /// </summary>
        FolderCopy = 10
    }
}
