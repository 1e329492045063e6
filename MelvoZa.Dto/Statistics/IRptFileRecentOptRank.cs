using System;
using MessagePack;

namespace MelvoZa.Dto.Statistics
{
    /// <summary>
    /// 根据排行榜类型获取统计文档的近期操作
    /// </summary>
    [MessagePackObject(true)]
    public class IRptFileRecentOptRank
    {
        /// <summary>
        /// 操作记录Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime OptDate { get; set; }

        /// <summary>
        /// 排行类型(OptType.Browse：浏览、OptType.Download：下载 OptType.Publish：授权发布) 
        /// </summary>
        public int RankType { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public int OptType { get; set; }

        /// <summary>
        /// 文档Id
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string UserRealName { get; set; }
    }
}
