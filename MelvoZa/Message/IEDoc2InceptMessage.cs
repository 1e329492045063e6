using System;
using System.Collections.Generic;

namespace MelvoZa.Message
{
    /// <summary>
    /// 信的实体接口
    /// </summary>
    public interface IEDoc2InceptMessage
    {
        /// <summary>
        /// 信的ID
        /// </summary>
        int MsgInceptId { get; }

        /// <summary>
        /// 发送者的ID
        /// </summary>
        int MsgSendManId { get; }

        /// <summary>
        /// 发送的时间
        /// </summary>
        DateTime MsgSendTime { get; }

        /// <summary>
        /// 信的标题
        /// </summary>
        string MsgTitle { get; }

        /// <summary>
        /// 接收者类型(0,用户。1,用户组)
        /// </summary>
        int MsgInceptManType { get; }

        /// <summary>
        /// 接收者的名字(老)
        /// </summary>
        string MsgOldInceptMan { get; }
        
        /// <summary>
        /// 接收者的名字
        /// </summary>
        string MsgInceptMan { get; }

        /// <summary>
        /// 信的内容
        /// </summary>
        string MsgContent { get; }

        /// <summary>
        /// 是否紧急
        /// </summary>
        bool MsgIsUrgent { get; }

        /// <summary>
        /// 是否已读
        /// </summary>
        bool MsgIsRead { get; }

        /// <summary>
        /// 收件箱的附件对象集合
        /// </summary>
        List<IEDoc2InceptMessageAttach> InceptMsgAttachList { get; }
    }
}
