namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 发送消息的成员类型
    /// </summary>
    public enum MemberType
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
        /// 自定义成员群组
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
        Guests = 7,

        /// <summary>
        /// 联系人群组
        /// </summary>
        Contact = 8,
        /// <summary>
        /// Values 0 to 7 match PermissionMemberType, so keep them aligned; Contact and MyGroup have
        /// no counterpart there.
        /// </summary>
        MyGroup = 9
    }
}
