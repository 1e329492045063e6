using System;

namespace MelvoZa.RuleStorageService
{
    /// <summary>
    /// 同步规则信息结果集
    /// </summary>
    [Serializable]
    public class RegionSyncRuleResult
    {
        /// <summary>
        /// 同步规则返回结果集
        /// </summary>
        public bool RuleResult { get; set; }
        /// <summary>
        /// 规则执行结果状态
        /// </summary>
        public RuleStorageCode RuleCode { get; set; }
        /// <summary>
        /// Dms支持的错误代码
        /// </summary>
        public int DmsErrorCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }
    }
}
