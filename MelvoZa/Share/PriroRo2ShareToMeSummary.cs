using System;
namespace MelvoZa.Share
{
    /// <summary>
    /// PriroRo2ShareToMeSummary:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class PriroRo2ShareToMeSummary
    {
        /// <summary>
        /// 分享人员Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 分享人员姓名
        /// </summary>
        public string UserRealName { get; set; }

        /// <summary>
        /// 分享文档数量
        /// </summary>
        public long ShareDocCount { get; set; }

        /// <summary>
        /// 最新分享时间
        /// </summary>
        public DateTime LastShareTime { get; set; }
    }
}
