using System;

namespace MelvoZa.RuleEngine
{
    /// <summary>
    /// 规则结果基类
    /// </summary>
    [Serializable]
    public class RuleResult
    {
        /// <summary>
        /// 规则解析返回代码
        /// </summary>
        public RuleCode RuleCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// Dms支持的错误代码
        /// </summary>
        public int DmsErrorCode { get; set; }
    }
}
