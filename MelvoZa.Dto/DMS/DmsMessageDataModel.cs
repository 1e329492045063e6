namespace MelvoZa.Dto.DMS
{
    using MessagePack;

    /// <summary>
    /// 消息内容
    /// </summary>
    [MessagePackObject(true)]
    public class DmsMessageDataModel
    {
    }
}
