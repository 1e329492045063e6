/*
 * Declares storage for attachments of received messages, keyed by an integer attachment id, with
 * condition, sort and query string variants beside the key calls.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsMessageInceptAttachListDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsMessageInceptAttachListDataEntity entity);

        void DeleteByPrimaryKeys(int msgAttachId);
        void Delete(string whereCause);

        /// <summary>
        /// Takes the attachment id beside the entity, so the caller names which row to change.
        /// </summary>
        void UpdateByPrimaryKeys(DmsMessageInceptAttachListDataEntity entity, int msgAttachId);

        DmsMessageInceptAttachListDataEntity SelectByPrimaryKeys(int msgAttachId);
        DmsMessageInceptAttachListDataEntity SelectSingle(string whereCause);
        List<DmsMessageInceptAttachListDataEntity> SelectAll(bool isSortDesc);
        List<DmsMessageInceptAttachListDataEntity> Select(string whereCause, string sortOrder);
        List<DmsMessageInceptAttachListDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
