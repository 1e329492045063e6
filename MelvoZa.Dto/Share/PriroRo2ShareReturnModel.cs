namespace MelvoZa.Dto.Share
{
    using MelvoZa.Dto.Common;
    using MessagePack;

    /// <summary>
    /// 返回对象
    /// </summary>
    [MessagePackObject(true)]
    public class PriroRo2ShareReturnModel : ReturnResult
    {
        /// <summary>
        /// 共享
        /// </summary>
        public PriroRo2Share PriroRo2ShareModel { get; set; }
    }
}
