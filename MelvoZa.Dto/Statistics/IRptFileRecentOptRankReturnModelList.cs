namespace MelvoZa.Dto.Statistics
{
    using MelvoZa.Dto.Common;
    using MessagePack;
    using System.Collections.Generic;

    /// <summary>
    /// 返回对象
    /// </summary>
    [MessagePackObject(true)]
    public class IRptFileRecentOptRankReturnModelList : ReturnPageResult
    {
        /// <summary>
        /// 文档操作List
        /// </summary>
        public List<IRptFileRecentOptRank> IRptFileRecentOptRankList { get; set; }
    }
}
