namespace MelvoZa.UnionSync.Core.Model
{
    /// <summary>
    /// Coarse change kinds; OperationType below carries the finer folder and file operations.
    /// </summary>
    public enum OperateType
    {
        /// <summary>
        /// 创建
        /// </summary>
        Create = 0,
        /// <summary>
        /// 更新
        /// </summary>
        Update = 1,
        /// <summary>
        /// 删除
        /// </summary>
        Delete = 2,
        /// <summary>
        /// 重命名
        /// </summary>
        Rename = 3
    }
}
