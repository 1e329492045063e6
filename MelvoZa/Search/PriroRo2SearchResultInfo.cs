using MelvoZa.Data;
using System;
using System.Collections.Generic;

namespace MelvoZa.Search
{
    /// <summary>
    /// 检索结果数据体
    /// </summary>
    [Serializable]
    public class PriroRo2SearchResultInfo
    {
        /// <summary>
        /// 实际结果集数量
        /// </summary>
        public int ActualPageSize { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 截至条数
        /// </summary>
        public int EndNum { get; set; }
        /// <summary>
        /// 检索结果集
        /// </summary>
        public List<IPriroro2SearchResult> ResultList { get; set; }
    }
}
