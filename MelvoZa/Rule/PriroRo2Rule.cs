using System;

namespace MelvoZa.Rule
{
    /// <summary>
    /// 规则
    /// </summary>
    [Serializable]
    public class PriroRo2Rule
    {
        /// <summary>
        /// 规则Id
        /// </summary>
        public int RuleId { get; set; }
        /// <summary>
        /// 目录Id
        /// </summary>
        public int CatalogId { get; set; }
        /// <summary>
        /// 规则名称
        /// </summary>
        public string RuleName { get; set; }
        /// <summary>
        /// 规则内容
        /// </summary>
        public string RuleContent { get; set; }
        /// <summary>
        /// 规则描述
        /// </summary>
        public string RuleDescription { get; set; }
        /// <summary>
        /// 规则值
        /// </summary>
        public string RuleValue { get; set; }
        /// <summary>
        /// 规则类型
        /// </summary>
        public PriroRo2RuleType RuleType { get; set; }
    }
}
