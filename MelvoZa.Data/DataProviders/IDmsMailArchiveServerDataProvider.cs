/*
 * Declares storage for mail archive servers keyed by an integer id; besides key-based calls it
 * accepts free condition, sort and query strings.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsMailArchiveServerDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        void Insert(DmsMailArchiveServerDataEntity entity);

		void DeleteByPrimaryKeys(int msId);
        void Delete(string whereCause);
        /// <summary>
        /// The integer key comes beside the entity, so callers must pass the id of the row to
        /// change.
        /// </summary>
        void UpdateByPrimaryKeys(DmsMailArchiveServerDataEntity entity, int msId);

        DmsMailArchiveServerDataEntity SelectByPrimaryKeys(int msId);
        DmsMailArchiveServerDataEntity SelectSingle(string whereCause);
        List<DmsMailArchiveServerDataEntity> SelectAll(bool isSortDesc);
        List<DmsMailArchiveServerDataEntity> Select(string whereCause, string sortOrder);
        List<DmsMailArchiveServerDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
