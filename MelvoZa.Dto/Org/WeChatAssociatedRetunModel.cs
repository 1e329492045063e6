/*
 * MessagePack-serializable paged result, keyed by property name, that adds one WeChatAssociated
 * record.
 */
using MelvoZa.Dto.Common;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    [MessagePackObject(true)]
    public class WeChatAssociatedRetunModel : ReturnPageResult
    {
        public WeChatAssociated WeChatAssociatedModel { get; set; }
    }
}
