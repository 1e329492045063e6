using System;

namespace MelvoZa.RuleEngine
{
    /// <summary>
    /// 规则语句拼接结果集
    /// </summary>
    [Serializable]
    public class RuleJoinResult : RuleResult
    {
        /// <summary>
        /// 返回的结果值
        /// </summary>
        public string JoinValue { get; set; }
    }
}
