/*
 * Declares storage for out-dispense file processes keyed by a string process instance id rather
 * than an integer, with condition, sort and query string calls.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsOutDispenseFileProcessDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsOutDispenseFileProcessDataEntity entity);

		void DeleteByPrimaryKeys(string ofProcInstanceId);
        void Delete(string whereCause);
        /// <summary>
        /// The string key comes beside the entity to name the row to change.
        /// </summary>
        void UpdateByPrimaryKeys(DmsOutDispenseFileProcessDataEntity entity, string ofProcInstanceId);
        DmsOutDispenseFileProcessDataEntity SelectByPrimaryKeys(string ofProcInstanceId);
        DmsOutDispenseFileProcessDataEntity SelectSingle(string whereCause);
        List<DmsOutDispenseFileProcessDataEntity> SelectAll(bool isSortDesc);
        List<DmsOutDispenseFileProcessDataEntity> Select(string whereCause, string sortOrder);
        List<DmsOutDispenseFileProcessDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
