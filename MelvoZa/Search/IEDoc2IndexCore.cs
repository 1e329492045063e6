using System;

namespace MelvoZa.Search
{
    /// <summary>
    /// 索引的核心数据体
    /// </summary>
    [Serializable]
    public class IEDoc2IndexCore
    {
        /// <summary>
        /// 核心标识
        /// </summary>
        public int CoreId { get; set; }
        /// <summary>
        /// 核心名
        /// </summary>
        public string CoreName { get; set; }
        /// <summary>
        /// 索引库索引的最大文档数量
        /// </summary>
        public long CoreMaxcount { get; set; }
        /// <summary>
        /// CoreState and SiteId are plain integers; SiteId links a core to an IEDoc2IndexSite entry
        /// by that identifier.
        /// </summary>
        public int CoreState { get; set; }
        public int SiteId { get; set; }
    }
}
