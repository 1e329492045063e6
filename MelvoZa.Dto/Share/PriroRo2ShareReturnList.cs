namespace MelvoZa.Dto.Share
{
    using MelvoZa.Dto.Common;
    using MessagePack;
    using System.Collections.Generic;

    /// <summary>
    /// 返回对象内容
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class PriroRo2ShareReturnList : ReturnPageResult
    {
        /// <summary>
        /// 共享List
        /// </summary>
        public List<PriroRo2Share> PriroRo2ShareList { get; set; }
    }
}
