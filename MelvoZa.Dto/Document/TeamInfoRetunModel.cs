using System.Collections.Generic;
using MessagePack;

namespace MelvoZa.Dto.Document
{
    /// <summary>
    /// 群组返回值
    /// </summary>
    [MessagePackObject(true)]
    public class TeamInfoRetunModel : Common.ReturnPageResult
    {
        /// <summary>
        /// 群组列表
        /// </summary>
        public List<TeamInfo> TeamInfoList { get; set; }

    }
}
