using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Flags are ints, not bools, and for the two switches 0 means on. The defaults allow repeated
    /// login, use "contains" matching and leave both switches on.
    /// </summary>
    [Serializable]
    public class OrgConfigInfo
    {
        /// <summary>
        /// 重复登录策略
        /// 0禁止，2允许一次重复，3允许重复
        /// </summary>
        public int RepeatStrgtegy { get; set; } = 3;

        /// <summary>
        /// 组织机构查询模糊 匹配方式    0.包含  1.仅限前方；
        /// </summary>
        public int OrgSearchLike { get; set; } = 0;

        /// <summary>
        /// 多部门开关  0.打开  1.关闭；
        /// </summary>
        public int EnabledDepartmentFilter { get; set; } = 0;

        /// <summary>
        /// AD域认证开关 0.启用 1.不启用
        /// </summary>
        public int EnabledAdLoginFilter { get; set; } = 0;
    }
}
