using System;
using MessagePack;
using Enums = Newtonsoft.Json;

namespace MelvoZa.Dto.Statistics
{
    /// <summary>
    /// 根据排行榜类型获取统计文档
    /// </summary>
    [MessagePackObject(true)]
    public class IRptFileOptRank
    {
        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime RankDate { get; set; }

        /// <summary>
        /// 排行类型(RankDate：按时间段进行统计)
        /// </summary>
        public int RankType { get; set; }

        /// <summary>
        ///操作类型(OptType.Browse：浏览、OptType.Download：下载 OptType.Publish：授权发布) 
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
        /// 操作上线
        /// </summary>
        public int OptCount { get; set; }
    }
}
