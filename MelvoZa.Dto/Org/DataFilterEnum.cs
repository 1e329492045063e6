namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 组织数据过滤方式
    /// </summary>
	public enum DataFilterEnum
	{
        /// <summary>
        /// 隐藏任何人
        /// </summary>
        HideEveryone = 1,
        /// <summary>
        /// 隐藏创建人（如：我的*）
        /// </summary>
        HideCreator = 2,
        /// <summary>
        /// 隐藏<see href="System" />
        /// </summary>
        HideSystem = 4,
        /// <summary>
        /// 隐藏审计员
        /// </summary>
        HideAdmin = 8,
        /// <summary>
        /// 隐藏三员（任何人、系统、审计员）
        /// </summary>
        HideThreeGroup = 13
	}
}
