/*
 * Declares the outbox side of messaging, parallel to the inbox manager: adding a message with
 * attachments, listing what a user sent, reading attachments, deleting, and boolean attachment
 * checks.
 */
namespace MelvoZa.Managers.Message
{
    using MelvoZa.Data.DataEntities;
    using System;
    using System.Collections.Generic;

    public interface IEDoc2SendMessageManager
    {
        /// <summary>
        /// 添加消息到发件箱
        /// </summary>
        int AddMessageToSendMessageList(DmsMessageSendListDataEntity entity, List<DmsMessageSendAttachListDataEntity> attachEntityList);

        /// <summary>
        /// 获取发件箱的消息
        /// </summary>
        int GetMessageListSendedBySendManId(int userId, out List<DmsMessageSendListDataEntity> msgList);

        /// <summary>
        /// 获取发件消息的附件
        /// </summary>
        int GetMessageAttachListBySendMsgId(int sendMsgId, out List<DmsMessageSendAttachListDataEntity> msgAttachList);

        /// <summary>
        /// Filtered overload taking a userIds string, a title and a start and end time, like the
        /// inbox version.
        /// </summary>
        int GetMessageListSendedBySendManId(int userId, string userIds, string title, DateTime startTime, DateTime endTime, out List<DmsMessageSendListDataEntity> msgList);

        int DeleteSendedMessageBySendMsgId(int sendMsgId);

        bool CheckedSendAttachIsExistByAttachId(int attachId);

        /// <summary>
        /// Returns a bool for a combination of message id, user id and attachment id.
        /// </summary>
        bool CheckSendManIsCanPreviewAttach(int msgId, int userId, int attachId);
    }
}
