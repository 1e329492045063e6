/*
 * Declares storage for attachments of sent messages keyed by an integer attachment id; it mirrors
 * the received-attachment contract member for member.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsMessageSendAttachListDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsMessageSendAttachListDataEntity entity);

        void DeleteByPrimaryKeys(int msgAttachId);
        /// <summary>
        /// Removes rows matching a caller-written condition string, not a key.
        /// </summary>
        void Delete(string whereCause);

        /// <summary>
        /// The key comes beside the entity.
        /// </summary>
        void UpdateByPrimaryKeys(DmsMessageSendAttachListDataEntity entity, int msgAttachId);

        DmsMessageSendAttachListDataEntity SelectByPrimaryKeys(int msgAttachId);
        DmsMessageSendAttachListDataEntity SelectSingle(string whereCause);
        List<DmsMessageSendAttachListDataEntity> SelectAll(bool isSortDesc);
        List<DmsMessageSendAttachListDataEntity> Select(string whereCause, string sortOrder);
        List<DmsMessageSendAttachListDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
