/*
 * Declares persistence of message-queue records keyed by a string msgId. It sets status either
 * unconditionally or only from an expected old status, in batches over message ids, and per
 * service name.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FDFS
{
    /// <summary>
    /// MQ消息管理层
    /// </summary>
    public interface IEDoc2MQMessageManager
    {
        /// <summary>
        /// 添加消息
        /// </summary>
        /// <param name="mqMessageDataEntity">mq消息数据实体</param>
        /// <returns></returns>
        int Create(DmsMQMessageDataEntity mqMessageDataEntity);

        /// <summary>
        /// 更新消息
        /// </summary>
        /// <param name="mqMessageDataEntity">mq消息数据实体</param>
        /// <returns></returns>
        int Update(DmsMQMessageDataEntity mqMessageDataEntity);

        /// <summary>
        /// affectedRow reports how many rows changed, so a caller can see whether oldStatus still
        /// held.
        /// </summary>
        int UpdateMQMessageStatusByOldStatus(string msgId, int oldStatus, int status, out int affectedRow);

        /// <summary>
        /// Sets the status without an old-status check.
        /// </summary>
        int UpdateMQMessageStatus(string msgId, int newStatus);

        /// <summary>
        /// Applies one new status to every id in the list.
        /// </summary>
        int UpdateMQMessageStatusInMsgId(List<string> msgIds, int newStatus);

        /// <summary>
        /// 删除消息
        /// </summary>
        /// <param name="msgId">消息ID</param>
        /// <returns></returns>
        int Remove(string msgId);

        /// <summary>
        /// 获取MqMessageDataEntity
        /// </summary>
        /// <param name="msgId">消息ID</param>
        /// <param name="mqMessageDataEntity">mqMessageDataEntity</param>
        /// <returns></returns>
        int GetByMsgId(string msgId, out DmsMQMessageDataEntity mqMessageDataEntity);

        /// <summary>
        /// top bounds the rows fetched for one service name and status.
        /// </summary>
        int GetByServiceName(int top, string serviceName, int msgStatus, out List<DmsMQMessageDataEntity> mqMessageDataList);

        /// <summary>
        /// Service-wide form of the old-to-new status change.
        /// </summary>
        int UpdateMQMessageStatusByServiceName(string serviceName, int oldStatus, int status);
    }
}
