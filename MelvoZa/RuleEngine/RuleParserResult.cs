using System;

namespace MelvoZa.RuleEngine
{
    /// <summary>
    /// 规则解析返回结果集
    /// </summary>
    [Serializable]
    public class RuleParserResult : RuleResult
    {
        /// <summary>
        /// Where条件匹配值
        /// </summary>
        public bool ConditionResult { get; set; }
        /// <summary>
        /// 规则Then值语句
        /// </summary>
        public string RuleValue { get; set; }
    }
}
