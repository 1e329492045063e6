/*
 * Declares storage operations for queued messages keyed by a string msgId, each carrying an
 * MQMessageStatus. The status can be changed for one message, for a list of ids, or for a
 * service's messages in a given old status.
 */
using System.Collections.Generic;
using MelvoZa.Message;

namespace MelvoZa.Services
{
    public interface IMQMessageManagement : IBaseManagement
    {
        int CreateMQMessage(PriroRo2MQMessage mqMsg);
        int UpdateMQMessage(PriroRo2MQMessage mqMsg);
        /// <summary>
        /// affectedRow lets the caller see whether a row actually moved to processing.
        /// </summary>
        int SetPendingToProcessing(string msgId,out int affectedRow);
        int UpdateMQMessageStatus(string msgId, MQMessageStatus newStatus);
        int UpdateMQMessageStatusInMsgId(List<string> msgIds,MQMessageStatus newStatus);
        int UpdateMQMessageStatusByServiceName(string serviceName,MQMessageStatus oldStatus,MQMessageStatus newStatus);
        int DeleteMQMessage(string msgId);
        int DeleteMQMessageInMsgId(List<string> msgIds);
        int GetMQMessageByMsgId(string msgId, out PriroRo2MQMessage mqMsg);
        int GetMQMsgByServiceName(int top, string serviceName, MQMessageStatus msgStatus, out IList<PriroRo2MQMessage> mqMsgList);
    }
}
