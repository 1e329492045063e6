using MessagePack;

namespace MelvoZa.Dto.Document
{
    /// <summary>
    /// 点赞信息
    /// </summary>
    [MessagePackObject(true)]
    public class PraiseInfo
    {
    }
}
