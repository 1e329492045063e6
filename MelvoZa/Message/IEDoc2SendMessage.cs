using System;
using System.Collections.Generic;

namespace MelvoZa.Message
{
    /// <summary>
    /// 发件箱的实体接口
    /// </summary>
    public interface IEDoc2SendMessage
    {
        /// <summary>
        /// 消息Id
        /// </summary>
        int MsgSendId { get; }

        /// <summary>
        /// 消息的发送者Id
        /// </summary>
        int MsgSendManId { get; }

        /// <summary>
        /// 发送时间
        /// </summary>
        DateTime MsgSendTime { get; }

        /// <summary>
        /// 消息标题
        /// </summary>
        string MsgTitle { get; }

        /// <summary>
        /// 收件人类型(0,用户。1,用户组)
        /// </summary>
        int MsgInceptManType { get; }

        /// <summary>
        /// 收件人
        /// </summary>
        string MsgInceptMan { get; }

        /// <summary>
        /// 消息内容
        /// </summary>
        string MsgContent { get; }

        /// <summary>
        /// 是否紧急
        /// </summary>
        bool MsgIsUrgent { get; }

        /// <summary>
        /// 是否发送
        /// </summary>
        bool MsgIsSend { get; }

        /// <summary>
        /// 发件箱附件对象集合
        /// </summary>
        List<IEDoc2SendMessageAttach> SendMsgAttachList { get; }
    }
}
