using System;

namespace MelvoZa.Search
{
    /// <summary>
    /// 标签
    /// </summary>
    [Serializable]
    public class PriroRo2SearchLabel
    {
        /// <summary>
        /// 标签名
        /// </summary>
        public string LabelName { get; set; }
        /// <summary>
        /// 标签类型(1系统 2手工 3计算 4自动)
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 标签值
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 排序序号
        /// </summary>
        public int Sort { get; set; }
        /// <summary>
        /// 说明/备注 
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// token
        /// </summary>
        public string Token { get; set; }
    }
}
