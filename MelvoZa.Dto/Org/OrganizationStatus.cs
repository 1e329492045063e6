namespace MelvoZa.Dto.Org
{
	/// <summary>
	/// 机构状态
	/// </summary>
	public enum OrganizationStatus
	{
        /// <summary>
        /// 正常状态
        /// </summary>
		Normal = 0,

        /// <summary>
        /// 离职
        /// </summary>
        Logoff = 1,

        /// <summary>
        /// 锁定
        /// </summary>
        Lock = 2,

        /// <summary>
        /// 未启用：账户尚未激活
        /// </summary>
        NotEnabled = 4,

        /// <summary>
        /// 过期：有效期已过
        /// </summary>
        Expired = 8
	}
}
