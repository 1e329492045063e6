namespace MelvoZa.SyncApi
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OperationType
    {
        /// <summary>
        /// 新增
        /// </summary>
        Added = 1,
        /// <summary>
        /// 删除
        /// </summary>
        Deled =2,
        /// <summary>
        /// 修改
        /// </summary>
        Amend = 3,
        /// <summary>
        /// 错误
        /// </summary>
        Error = 4,
    }
}
