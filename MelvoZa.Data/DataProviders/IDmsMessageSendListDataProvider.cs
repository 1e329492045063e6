/*
 * Declares storage for sent-message entries keyed by an integer send id, with key calls beside
 * condition, sort and whole-query string calls.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsMessageSendListDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsMessageSendListDataEntity entity);

        void DeleteByPrimaryKeys(int msgSendId);
        void Delete(string whereCause);

        void UpdateByPrimaryKeys(DmsMessageSendListDataEntity entity, int msgSendId);

        DmsMessageSendListDataEntity SelectByPrimaryKeys(int msgSendId);
        /// <summary>
        /// Returns one entry for a condition string, while Select returns a list for the same kind
        /// of string.
        /// </summary>
        DmsMessageSendListDataEntity SelectSingle(string whereCause);
        List<DmsMessageSendListDataEntity> SelectAll(bool isSortDesc);
        List<DmsMessageSendListDataEntity> Select(string whereCause, string sortOrder);
        List<DmsMessageSendListDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
