using System;

namespace MelvoZa.FDFS
{

    /// <summary>
    /// 存储规则
    ///</summary>
    [Serializable]
    public class PriroRo2StorageRule
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int StorageRuleId
        {
            // StorageRuleId is this row's key; RuleId points to the shared rule definition.
            get; set;
        }

        /// <summary>
        /// 规则ID
        /// </summary>
        public int RuleId
        {
            get; set;
        }

        /// <summary>
        /// 规则
        /// </summary>
        public Rule.PriroRo2Rule Rule
        {
            get; set;
        }

        /// <summary>
        /// 存储规则类型
        /// </summary>
        public StorageRuleType StorageRuleType
        {
            get; set;
        }

        /// <summary>
        /// 规则排序
        /// </summary>
        public int RuleSort
        {
            // Ordering key among storage rules.
            get; set;
        }

        /// <summary>
        /// 规则名称
        /// </summary>
        public string RuleName
        {
            get; set;
        }

        /// <summary>
        /// 规则是否正在应用中
        /// </summary>
        public bool IsApply
        {
            // True while the rule is in use.
            get; set;
        }
    }
}
