namespace MelvoZa.SyncApi
{
    /// <summary>
    /// 操作类型
    /// Stored in sync_org_record (1 新增 2 删除(注销) 3 修改 4 错误); the other names are the
    /// spellings the sync server uses for the same four.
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
        /// <summary>
        /// 新增
        /// </summary>
        Add = Added,
        /// <summary>
        /// 删除、注销、差量删除
        /// </summary>
        Delete = Deled,
        delete = Deled,
        Logoff = Deled,
        DifferentialDeletion = Deled,
        user = Deled,
        /// <summary>
        /// 修改
        /// </summary>
        Edit = Amend,
    }
}
