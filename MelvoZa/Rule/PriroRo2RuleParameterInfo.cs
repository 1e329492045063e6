using System;

namespace MelvoZa.Rule
{
    /// <summary>
    /// 规则参数信息
    /// </summary>
    [Serializable]
    public class PriroRo2RuleParameterInfo
    {
        /// <summary>
        /// 参数名称
        /// </summary>
        public string ParameterName { get; set; }
        /// <summary>
        /// 参数值
        /// </summary>
        public string Value { get; set; }
    }
}
