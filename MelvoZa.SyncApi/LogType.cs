namespace MelvoZa.SyncApi
{
    /// <summary>
    /// 日志类型
    /// The sync server writes the same five kinds under several names (one set per source kind);
    /// each name below stands for the kind it is used for, so sync_log and sync_org_record keep
    /// the five stored values 0-4.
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
        /// <summary>
        /// 系统: connection, token, licence and run errors
        /// </summary>
        Error = System,
        error = System,
        info = System,
        DBInterface = System,
        ThirdParty = System,
        OrganisationLog = System,
        系统异常 = System,
        /// <summary>
        /// 部门
        /// </summary>
        Message = Department,
        jobInfo = Department,
        /// <summary>
        /// 职务
        /// </summary>
        Warning = Position,
        warning = Position,
        /// <summary>
        /// 人员
        /// </summary>
        Staff = User,
        Org = User,
        email = User,
        success = User,
        /// <summary>
        /// 其他: user groups and notices
        /// </summary>
        Group = Other,
        Info = Other,
    }
}
