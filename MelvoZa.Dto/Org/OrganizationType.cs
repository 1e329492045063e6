using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 组织
    /// </summary>
    [Flags]
    public enum OrganizationType
    {
        /// <summary>
        /// 公司
        /// </summary>
        Company = 0x1,

        /// <summary>
        /// 部门
        /// </summary>
        Department = 0x2,

        /// <summary>
        /// 职务
        /// </summary>
        Position = 0x4,

        /// <summary>
        /// 虚拟职业
        /// </summary>
        VirtualPosition = 0x8,

        /// <summary>
        /// 经理职务
        /// </summary>
        ManagerPosition = 0x10,

        /// <summary>
        /// 总经理职务
        /// </summary>
        GeneralManagerPosition = 0x20,

        /// <summary>
        /// 助理职务
        /// </summary>
        AssistantPosition = 0x40,

        /// <summary>
        /// 自定义群组
        /// </summary>
        Group = 0x80,

        /// <summary>
        /// 用户
        /// </summary>
        User = 0x100
    }
}
