/*
 * Declares the inbox side of messaging: adding a message with its attachment entities, listing a
 * user's messages with or without filters, reading attachments, deleting, marking as read and two
 * boolean checks on attachments.
 */
namespace MelvoZa.Managers.Message
{
    using MelvoZa.Data.DataEntities;
    using System;
    using System.Collections.Generic;

    public interface IEDoc2InceptMessageManager
    {
        /// <summary>
        /// 添加消息到收件箱
        /// </summary>
        int AddMessageToInceptMessageList(DmsMessageInceptListDataEntity entity, List<DmsMessageInceptAttachListDataEntity> attachEntityList);

        /// <summary>
        /// 获取指定管理员的收件箱消息
        /// </summary>
        int GetMessageListByInceptManId(int userId, out List<DmsMessageInceptListDataEntity> msgList);

        /// <summary>
        /// Filtered overload: adds a userIds string, a title and a start and end time to the user
        /// id.
        /// </summary>
        int GetMessageListByInceptManId(int userId, string userIds, string title, DateTime startTime, DateTime endTime, out List<DmsMessageInceptListDataEntity> msgList);

        int GetMessageAttachListByInceptMsgId(int inceptMsgId, out List<DmsMessageInceptAttachListDataEntity> msgAttachList);

        int DeleteInceptedMessageByInceptMsgId(int inceptMsgId);

        bool CheckedInceptAttachIsExistByAttachId(int attachId);

        int SetMessageForReaded(int inceptMsgId);

        /// <summary>
        /// Checks a user against a message and an attachment together, returning a bool rather than
        /// an int.
        /// </summary>
        bool CheckInceptManIsCanPreviewAttach(int msgId, int userId, int attachId);
    }
}
