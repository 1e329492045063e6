/*
 * Pairs one SecLevel with the inherited Result code for MessagePack serialization.
 */
using MessagePack;

namespace MelvoZa.Dto.Document
{
    [MessagePackObject(true)]
    public class SecLevelRetunModel : Common.ReturnResult
    {
        /// <summary>
        /// 单个密级
        /// </summary>
        public SecLevel SecLevelModel { get; set; }
    }
}
