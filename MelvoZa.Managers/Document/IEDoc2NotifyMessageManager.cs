using MelvoZa.Data.DataEntities;
using System.Collections.Generic;


namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// 通知消息相关操作
    /// </summary>
    public interface IEDoc2NotifyMessageManager
    {

        /// <summary>
        /// 添加消息通知
        /// </summary>
        int AddMessageToMessageList(DmsMessageDataEntity msgEntity);

        /// <summary>
        /// 根据用户id获取消息列表
        /// </summary>
        int GetNotReadMessageByUserId(int nUserId, out List<DmsMessageDataEntity> listMessage);

        /// <summary>
        /// 变更消息为已读
        /// </summary>
        int UpdateMessageReadStatus(int nMessageId, bool hasRead);


        /// <summary>
        /// 删除消息通知
        /// </summary>
        int DeleteMessage(int nMsgId);
    }
}
