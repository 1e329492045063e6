namespace MelvoZa.Dto.Statistics
{
    using MessagePack;
    using System.Collections.Generic;

    /// <summary>
    /// 返回对象List
    /// </summary>
    [MessagePackObject(true)]
    public class IRptFileOptRankReturnModelList : Common.ReturnResult
    {
        /// <summary>
        /// 文件排行
        /// </summary>
        public List<IRptFileOptRank> IFileOptRankList { get; set; }
    }
}
