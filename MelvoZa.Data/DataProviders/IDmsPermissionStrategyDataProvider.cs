/*
 * Declares storage for permission strategies whose key is a folder id, with key calls beside
 * condition, sort and whole-query string calls.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsPermissionStrategyDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsPermissionStrategyDataEntity entity);

        void DeleteByPrimaryKeys(int folderId);
        void Delete(string whereCause);

        /// <summary>
        /// The folder id comes beside the entity and names the row to change.
        /// </summary>
        void UpdateByPrimaryKeys(DmsPermissionStrategyDataEntity entity, int folderId);

        DmsPermissionStrategyDataEntity SelectByPrimaryKeys(int folderId);
        /// <summary>
        /// Returns a single entity where Select returns a list.
        /// </summary>
        DmsPermissionStrategyDataEntity SelectSingle(string whereCause);
        List<DmsPermissionStrategyDataEntity> SelectAll(bool isSortDesc);
        List<DmsPermissionStrategyDataEntity> Select(string whereCause, string sortOrder);
        List<DmsPermissionStrategyDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
