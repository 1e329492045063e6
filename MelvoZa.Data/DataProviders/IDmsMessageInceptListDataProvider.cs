/*
 * Declares storage for received-message entries keyed by an integer id, with the same key,
 * condition-string and query-string calls as the other message lists.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsMessageInceptListDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsMessageInceptListDataEntity entity);

		void DeleteByPrimaryKeys(int msgInceptId);
        void Delete(string whereCause);
        void UpdateByPrimaryKeys(DmsMessageInceptListDataEntity entity, int msgInceptId);

        DmsMessageInceptListDataEntity SelectByPrimaryKeys(int msgInceptId);
        DmsMessageInceptListDataEntity SelectSingle(string whereCause);
        List<DmsMessageInceptListDataEntity> SelectAll(bool isSortDesc);
        List<DmsMessageInceptListDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Takes a whole query string rather than a condition.
        /// </summary>
        List<DmsMessageInceptListDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
