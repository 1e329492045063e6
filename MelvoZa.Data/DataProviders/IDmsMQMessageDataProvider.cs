/*
 * Declares storage for queued messages keyed by a string message id, including status changes done
 * in bulk or tied to the current status.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsMQMessageDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        object Insert(DmsMQMessageDataEntity entity);

        void DeleteByPrimaryKeys(string msgId);
        void UpdateByPrimaryKeys(DmsMQMessageDataEntity entity);

        int UpdateMQMessageStatus(string msgId, int status);
        /// <summary>
        /// Takes both the expected old status and the new one, unlike UpdateMQMessageStatus.
        /// </summary>
        int UpdateMQMessageStatusByOldStatus(string msgId, int oldStatus, int status);

        /// <summary>
        /// 查询
        /// </summary>
        DmsMQMessageDataEntity SelectByPrimaryKeys(string msgId);
        List<DmsMQMessageDataEntity> GetByServiceName(int top, string serviceName, int msgStatus);
        /// <summary>
        /// Applies one new status to a list of message ids in a single call.
        /// </summary>
        int UpdateMQMessageStatusInMsgId(List<string> msgIds, int newStatus);
        int UpdateMQMessageStatusByServiceName(string serviceName, int oldStatus, int status);
    }
}
