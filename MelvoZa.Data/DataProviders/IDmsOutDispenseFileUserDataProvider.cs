/*
 * Declares storage for out-dispense file users keyed by an integer id, with key calls beside
 * condition, sort and whole-query string calls.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsOutDispenseFileUserDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsOutDispenseFileUserDataEntity entity);

		void DeleteByPrimaryKeys(int ofId);
        void Delete(string whereCause);
        void UpdateByPrimaryKeys(DmsOutDispenseFileUserDataEntity entity, int ofId);
        DmsOutDispenseFileUserDataEntity SelectByPrimaryKeys(int ofId);
        /// <summary>
        /// Returns one user for a condition string; Select returns a list for the same kind of
        /// string.
        /// </summary>
        DmsOutDispenseFileUserDataEntity SelectSingle(string whereCause);
        List<DmsOutDispenseFileUserDataEntity> SelectAll(bool isSortDesc);
        List<DmsOutDispenseFileUserDataEntity> Select(string whereCause, string sortOrder);
        List<DmsOutDispenseFileUserDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
