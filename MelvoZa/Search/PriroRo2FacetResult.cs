using System.Collections.Generic;
using MelvoZa.Dto.Search;

// ReSharper disable CheckNamespace
namespace MelvoZa.Search
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// 一次搜索的结果对象
    /// </summary>
    [System.Serializable()]
    public class PriroRo2FacetResult
    {
        /// <summary>
        /// 字段匹配返回结果
        /// 格式如：["width":[{"Name":"120","Count":1},{"Name":"240","Count":2},{"Name":"260","Count":1},{"Name":"360","Count":1}, {"Name":"800","Count":3}]
        /// </summary>
        public IDictionary<string, IList<FacetField>> facetFieldResult { get; set; }
        /// <summary>
        /// 条件匹配返回结果
        /// 格式用法如：q=data_t:[52 TO 1073741824]&facet=true&facet.range=data_t&facet.range.start=52&facet.range.end=1073741824&facet.range.gap=1948
        /// 返回：
        /// {
        ///     "facet_counts": {
        ///         "facet_queries": {},
        ///         "facet_fields": {},
        ///         "facet_dates": {},
        ///         "facet_ranges": {
        ///             "data_t": {
        ///                 "counts": [
        ///                     "52", 11412,
        ///                     "1950", 3404
        ///                 ],
        ///                 "gap": 1948,
        ///                 "start": 52,
        ///                 "end": 1073741824
        ///             }
        ///         }
        ///     }
        /// }
        /// 方法返回为：{"name" : 11412, "1950":3404}
        /// </summary>
        public IList<FacetField> facetQueriesResult { get; set; }
    }
}
