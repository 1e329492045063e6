namespace MelvoZa.SyncApi
{
    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// 系统
        /// </summary>
        System = 0,
        /// <summary>
        /// 部门
        /// </summary>
        Department = 1,
        /// <summary>
        /// 职务
        /// </summary>
        Position = 2,
        /// <summary>
        /// 人员
        /// </summary>
        User = 3,
        /// <summary>
        /// 其他
        /// </summary>
        Other = 4,
    }
}
