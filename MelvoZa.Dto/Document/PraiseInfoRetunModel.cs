using System.Collections.Generic;
using MessagePack;

namespace MelvoZa.Dto.Document
{
    /// <summary>
    /// 文档，高级点赞查看
    /// </summary>
    [MessagePackObject(true)]
    public class PraiseInfoRetunModel : Common.ReturnPageEndResult
    {
        /// <summary>
        /// 高级点赞查询
        /// </summary>
        public List<PraiseInfo> PraiseInfoList { get; set; }
    }
}
