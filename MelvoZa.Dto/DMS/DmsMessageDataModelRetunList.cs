namespace MelvoZa.Dto.DMS
{
    using System.Collections.Generic;
    using MelvoZa.Dto.Common;
    using MessagePack;

    /// <summary>
    /// 返回对象内容
    /// </summary>
    [MessagePackObject(true)]
    public class DmsMessageDataModelRetunList : ReturnPageResult
    {
        /// <summary>
        /// 消息内容
        /// </summary>
        public List<DmsMessageDataModel> DmsMessageDataList { get; set; }
    }
}
