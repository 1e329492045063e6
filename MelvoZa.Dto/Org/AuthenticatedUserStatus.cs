namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 在线状态枚举
    /// </summary>
    [System.Serializable]
    public enum AuthenticatedUserStatus
    {
        /// <summary>
        /// 上线
        /// </summary>
        Online = 0,

        /// <summary>
        /// 离线
        /// </summary>
        Offline = 1
    }
}
