using System;
using System.Collections.Generic;

namespace MelvoZa.Rule
{
    /// <summary>
    /// 规则条件
    /// </summary>
    [Serializable]
    public class PriroRo2RuleCondition
    {
        /// <summary>
        /// 条件编号
        /// </summary>
        public int ConditionId { get; set; }
        /// <summary>
        /// 组编号
        /// </summary>
        public int GroupId { get; set; }
        /// <summary>
        /// 规则编号
        /// </summary>
        public int RuleId { get; set; }
        /// <summary>
        /// 输入对象
        /// </summary>
        public string InputObject { get; set; }
        /// <summary>
        /// 比较属性
        /// </summary>
        public string CompareAttr { get; set; }
        /// <summary>
        /// 方法参数
        /// </summary>
        public List<PriroRo2RuleParameterInfo> MethodParameters { get; set; }
        /// <summary>
        /// 规则条件比较器
        /// </summary>
        public RuleCondintionComparator RuleCondintionComparator { get; set; }
        /// <summary>
        /// 比较值，eg： fileName.Value = "报告"
        /// </summary>
        public string CompareValue { get; set; }
        /// <summary>
        /// 规则条件与或标识
        /// </summary>
        public RuleConditionAndOr RuleConditionAndOr { get; set; }
        /// <summary>
        /// 输入对象类型
        /// </summary>
        public InputMemberType MemberType { get; set; }
    }
}
