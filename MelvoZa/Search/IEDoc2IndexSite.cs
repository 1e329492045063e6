using System;

namespace MelvoZa.Search
{
    /// <summary>
    /// 索引的站点数据体
    /// </summary>
    [Serializable]
    public class IEDoc2IndexSite
    {
        /// <summary>
        /// 站点ID
        /// </summary>
        public int SiteId { get; set; }
        /// <summary>
        /// 站点实例（站点类型不会变，标识之后方便显示时候管理，不参与业务）
        /// </summary>
        public int InstanceId { get; set; }
        /// <summary>
        /// 站点
        /// </summary>
        public string SiteUrl { get; set; }
        /// <summary>
        /// 站点是否为中心
        /// </summary>
        public bool SiteIsmaster { get; set; }
        /// <summary>
        /// 父站点ID
        /// </summary>
        public int ParentSiteId { get; set; }
        /// <summary>
        /// 站点状态（1.未建立索引   2.等待加载索引 3.正在加载索引  4.加载索引成功  5.加载索引未成功  6.更新加载成索引 7.等待失效索引  8.正在失效索引   9.失效索引成功   10.失效索引失败）
        /// 如果失败后，标识重做
        /// </summary>
        public int SiteState { get; set; }
        /// <summary>
        /// 父站点的地址
        /// </summary>
        public string ParentSiteUrl { get; set; }
    }
}
