using System;

namespace MelvoZa.Rule
{
    /// <summary>
    /// 规则目录
    /// </summary>
    [Serializable]
    public class PriroRo2RuleCatalog
    {
        /// <summary>
        /// 目录Id
        /// </summary>
        public int CatalogId { get; set; }
        /// <summary>
        /// 目录名称
        /// </summary>
        public string CatalogName { get; set; }
        /// <summary>
        /// 目录类型
        /// </summary>
        public PriroRo2RuleCatalogType CatalogType { get; set; }
    }
}
