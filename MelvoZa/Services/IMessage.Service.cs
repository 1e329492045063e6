using System;
using System.Collections.Generic;
using MelvoZa.Message;

namespace MelvoZa.Services
{
    /// <summary>
    /// Contract for user-to-user messages and their attachments.
    /// </summary>
    public interface IMessageManagement : IBaseManagement
    {
        /// <summary>
        /// 创建消息接口
        /// </summary>
        /// <returns>The message.</returns>
        /// <param name="token">Token.</param>
        /// <param name="msgInceptManType">消息接收者类型【1:部门 2:员工】.</param>
        /// <param name="msgInceptMan">消息接收者 【部门ID以，号分割】.</param>
        /// <param name="msgTitle">Message title.</param>
        /// <param name="msgContent"> 消息内容 </param>
        /// <param name="msgIsUrgent">消息是否紧急信息 </param>
        /// <param name="dicAttach">附件字典集 【key:后台文件ID value:对象类型(1.文档 2.文件夹)】</param>
        int SendMessage(string token, string msgTitle, int msgInceptManType, string msgInceptMan,
            Boolean msgIsUrgent, String msgContent, Dictionary<int, int> dicAttach);
        /// <summary>
        /// 获取当前用户发送的消息列表
        /// </summary>
        /// <returns>The user message list sended.</returns>
        /// <param name="token">Token.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="pageNum">Page number.</param>
        /// <param name="pageCount">Page count.</param>
        /// <param name="priroro2SendMsgList">Melvoza send message list.</param>
        int GetUserMessageListSended(string token, int pageSize, int pageNum, out int pageCount, out List<IEDoc2SendMessage> priroro2SendMsgList);

        /// <returns>The user message list sended.</returns>
        /// <param name="token">Token.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="pageNum">Page number.</param>
        /// <param name="userIds">User identifiers 发件人ids</param>
        /// <param name="title">Title.</param>
        /// <param name="startTime">Start time.</param>
        /// <param name="endTime">End time.</param>
        /// <param name="pageCount">Page count.</param>
        /// <param name="priroro2SendMsgList">Melvoza send message list.</param>
        int GetUserMessageListSended(string token, int pageSize, int pageNum, string userIds, string title, DateTime startTime,
                                     DateTime endTime, out int pageCount, out List<IEDoc2SendMessage> priroro2SendMsgList);
        /// <summary>
        /// 获取当前用户接收消息列表
        /// </summary>
        /// <returns>The user incept message list.</returns>
        /// <param name="token">Token.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="pageNum">Page number.</param>
        /// <param name="pageCount">Page count.</param>
        /// <param name="priroro2InceptMsgList">Melvoza incept message list.</param>
        int GetUserInceptMessageList(string token, int pageSize, int pageNum, out int pageCount, out List<IEDoc2InceptMessage> priroro2InceptMsgList);
        /// <returns>The user incept message list.</returns>
        /// <param name="token">Token.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="pageNum">Page number.</param>
        /// <param name="userIds">User identifiers 发件人 ids </param>
        /// <param name="title">Title.</param>
        /// <param name="startTime">Start time.</param>
        /// <param name="endTime">End time.</param>
        /// <param name="pageCount">Page count.</param>
        /// <param name="priroro2InceptMsgList">Melvoza incept message list.</param>
        int GetUserInceptMessageList(string token, int pageSize, int pageNum, string userIds, string title, DateTime startTime,
                                   DateTime endTime, out int pageCount, out List<IEDoc2InceptMessage> priroro2InceptMsgList);
        /// <summary>
        /// 标志接收消息为已读状态
        /// </summary>
        /// <returns>The message for readed.</returns>
        /// <param name="token">Token.</param>
        /// <param name="inceptMsgId">Incept message identifier.</param>
        int SetMessageForReaded(string token, int inceptMsgId);
        /// <summary>
        /// 删除消息接收列表
        /// </summary>
        /// <returns>The set message.</returns>
        /// <param name="token">Token.</param>
        /// <param name="inceptMsgIds">Is 多个消息id以,分割.</param>
        int DeleteInceptedMessageByInceptMsgId(string token, string inceptMsgIds);
        /// <summary>
        /// 删除已发送消息列表
        /// </summary>
        /// <returns>The sended message.</returns>
        /// <param name="token">Token.</param>
        /// <param name="sendMsgIds">Is send message identifiers.</param>
        int DeleteSendedMessageBySendMsgId(string token, string sendMsgIds);

        /// <summary>
        /// check exist foldeId message attach id
        /// </summary>
        /// <returns><c>true</c>, if messag eattach is can preview was checked, <c>false</c> otherwise.</returns>
        /// <param name="token">Token.</param>
        /// <param name="msgId">Message identifier.</param>
        /// <param name="userId">User identifier.</param>
        /// <param name="attachId">Attach identifier.</param>
        /// <param name="msgType">Message type.</param>
        bool CheckMsgAttachIsCanPreviewAndDownload(string token, int msgId, int userId, int attachId,int msgType);

        /// <summary>
        /// Trims a user's messages down to nPersonalMsgCount by removing the oldest first.
        /// </summary>
        void DeleteOldestMsgWhenMsgCountIsLargerThanMaxCount(int nUserId, int nPersonalMsgCount);
        /// <summary>
        /// Returns the server address as a string based on the client's IP and resource.
        /// </summary>
        string GetMessageServerAddress(string token, string ipAddress, string clientResource);

        /// <summary>
        /// Returns message ids in ascending order for the user, with nPersonalMsgCount passed
        /// alongside.
        /// </summary>
        int GetMessageListByUserIdAsc(string token, int nUserId, int nPersonalMsgCount,out List<int> listMsg);

        /// <summary>
        /// Sends a titled message with a URL to userId on behalf of optUserId.
        /// </summary>
        int SendCustomerMessage(string token, int userId, int optUserId, string title, string description, string url);
    }
}
