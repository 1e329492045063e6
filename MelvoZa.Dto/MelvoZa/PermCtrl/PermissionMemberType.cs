namespace MelvoZa.PermCtrl
{
    /// <summary>
    /// 授权个体的类型
    /// </summary>
    [System.Serializable]
    public enum PermissionMemberType
    {
        /// <summary>
        /// 用户
        /// </summary>
        User = 0,

        /// <summary>
        /// 所有者
        /// </summary>
        Owners = 1,

        /// <summary>
        /// 创建者
        /// </summary>
        Creators = 2,

        /// <summary>
        /// 群组
        /// </summary>
        Group = 3,

        /// <summary>
        /// 职务
        /// </summary>
        Position = 4,

        /// <summary>
        /// 部门
        /// </summary>
        Department = 5,

        /// <summary>
        /// 所有人
        /// </summary>
        Everyone = 6,

        /// <summary>
        /// 来宾
        /// </summary>
        Guests = 7
    }
}
