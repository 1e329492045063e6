/*
 * Declares storage for out-dispense files keyed by an integer id, with key calls beside condition,
 * sort and whole-query string calls.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsOutDispenseFileDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        void Insert(DmsOutDispenseFileDataEntity entity);

        void DeleteByPrimaryKeys(int ofFileId);
        /// <summary>
        /// Deletes whatever the caller's condition string selects, with no key.
        /// </summary>
        void Delete(string whereCause);
        /// <summary>
        /// The key is passed beside the entity.
        /// </summary>
        void UpdateByPrimaryKeys(DmsOutDispenseFileDataEntity entity, int ofFileId);

        DmsOutDispenseFileDataEntity SelectByPrimaryKeys(int ofFileId);
        DmsOutDispenseFileDataEntity SelectSingle(string whereCause);
        List<DmsOutDispenseFileDataEntity> SelectAll(bool isSortDesc);
        List<DmsOutDispenseFileDataEntity> Select(string whereCause, string sortOrder);
        List<DmsOutDispenseFileDataEntity> SelectCustom(string sql);

        bool IsExists(string whereCause);
    }
}
