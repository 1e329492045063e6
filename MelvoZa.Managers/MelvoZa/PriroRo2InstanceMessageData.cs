/*
 * Carries one instance message with its type code, payload, id, time, IP and delivery tag.
 */
using System;
using Newtonsoft.Json;

namespace MelvoZa
{
    [Serializable]
    public class PriroRo2InstanceMessageData
    {
        /// <summary>
        /// Excluded from both binary and JSON serialization, so a deserialized message has a null
        /// Instance until it is set again.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        private IEDoc2Instance _instance;

        [JsonIgnore]
        public IEDoc2Instance Instance
        {
            get { return this._instance; }
            set { this._instance = value; }
        }

        public string MsgId { get; set; }
        public int MessageType { get; set; }
        public object MessageData { get; set; }

        public DateTime MessageTime { get; set; }

        public string IP { get; set; }

        /// <summary>
        /// 交换机向不同队列发送的唯一的消费标记[用作消费确认]
        /// </summary>
        public ulong DeliveryTag { get; set; }

        /// <summary>
        /// Sets only the instance, type and data; MsgId, MessageTime, IP and DeliveryTag keep their
        /// defaults until assigned.
        /// </summary>
        public PriroRo2InstanceMessageData(IEDoc2Instance instance, int messageType, object messageData)
        {
            this._instance = instance;
            this.MessageType = messageType;
            this.MessageData = messageData;
        }
    }
}
