using System;

namespace MelvoZa.RuleEngine
{
    /// <summary>
    /// 规则参数信息对象基类
    /// </summary>
    [Serializable]
    public class InputInfoBase
    {
        /// <summary>
        /// 规则类中方法名或者属性名
        /// </summary>
        public string Define { get; set; }
        /// <summary>
        /// 中文描述
        /// </summary>
        public string CnRemark { get; set; }
        /// <summary>
        /// 英文描述
        /// </summary>
        public string EnRemark { get; set; }
        /// <summary>
        /// 繁体描述
        /// </summary>
        public string TwRemark { get; set; } 
        /// <summary>
        /// 日文描述
        /// </summary>
        public string JpRemark { get; set; }
    }
}
