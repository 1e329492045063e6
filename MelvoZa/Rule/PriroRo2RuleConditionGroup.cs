using System;

namespace MelvoZa.Rule
{
    /// <summary>
    /// 规则条件组
    /// </summary>
    [Serializable]
    public class PriroRo2RuleConditionGroup
    {
        /// <summary>
        /// 组编号
        /// </summary>
        public int GroupId { get; set; }
        /// <summary>
        /// 规则编号
        /// </summary>
        public int RuleId { get; set; }
        /// <summary>
        /// 组名
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// 组与条件
        /// </summary>
        public RuleConditionAndOr RuleConditionAndOr { get; set; }
    }
}
