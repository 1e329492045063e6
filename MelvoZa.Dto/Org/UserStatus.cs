namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 机构状态
    /// </summary>
    public enum UserStatus
    {
        Normal = 0,
        Logoff = 1,
        Lock = 2,
        /// <summary>
        /// 未登陆
        /// </summary>
        NoLogoff = 3,
        /// <summary>
        /// 4 means All here but NotEnabled in OrganizationStatus; don't cast between them.
        /// </summary>
        All = 4,

        /// <summary>
        /// 登陆锁
        /// </summary>
        LoginLock = 5,
        /// <summary>
        /// 启用 (same as Normal)
        /// </summary>
        Actived = Normal,
        /// <summary>
        /// 停用 (same as Logoff)
        /// </summary>
        Unactived = Logoff,
        /// <summary>
        /// 禁止登录 (same as Lock)
        /// </summary>
        Disabled = Lock,
    }
}
