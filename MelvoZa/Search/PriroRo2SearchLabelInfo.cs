using System;

namespace MelvoZa.Search
{
    /// <summary>
    /// 标签表数据体
    /// </summary>
    [Serializable]
    public class PriroRo2SearchLabelInfo
    {
        /// <summary>
        /// 标签ID
        /// </summary>
        public int LableId { get; set; }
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
        /// 创建人
        /// </summary>
        public string CreateId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreatorName { get; set; }
    }
}
