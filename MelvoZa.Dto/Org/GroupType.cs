namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 群组类型
    /// </summary>
    public enum GroupType
    {
        /// <summary>
        /// 普通成员群组
        /// </summary>
        Group = 0,

        /// <summary>
        /// 所有人群组
        /// </summary>
        Everyone = 1,

        /// <summary>
        /// 系统层级成员群
        /// </summary>
        System = 2,

        /// <summary>
        /// 个人组
        /// </summary>
        Personal = 3,

        /// <summary>
        /// 虚拟群组
        /// </summary>
        Virtual = 4,

        /// <summary>
        /// 群联系人
        /// </summary>
        Team = 5
    }
}
