namespace MelvoZa.Message
{
    using System;

    /// <summary>
    /// Message kept in a staging table alongside its status, service and JSON body.
    /// </summary>
    [Serializable]
    public class PriroRo2MQMessage
    {
        /// <summary>
        /// 消息Id
        /// </summary>
        public string MsgId { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public int MsgType { get; set; }

        /// <summary>
        /// 消息临时表状态
        /// </summary>
        public MQMessageStatus MsgStatus { get; set; }

        /// <summary>
        /// 服务名称
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// json消息内容
        /// </summary>
        public string MsgContent { get; set; }

        /// <summary>
        /// 消息名
        /// </summary>
        public string MsgName { get; set; }
    }
}
