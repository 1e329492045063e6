/*
 * Declares storage for map nodes keyed by an integer id, with key-based calls and string-driven
 * select, delete and existence checks.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsMapNodeDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsMapNodeDataEntity entity);

        void DeleteByPrimaryKeys(int mnId);
        void Delete(string whereCause);

        void UpdateByPrimaryKeys(DmsMapNodeDataEntity entity, int mnId);
        DmsMapNodeDataEntity SelectByPrimaryKeys(int mnId);
        /// <summary>
        /// Returns one entity for a condition string, where Select returns a list.
        /// </summary>
        DmsMapNodeDataEntity SelectSingle(string whereCause);
        List<DmsMapNodeDataEntity> SelectAll(bool isSortDesc);
        List<DmsMapNodeDataEntity> Select(string whereCause, string sortOrder);
        List<DmsMapNodeDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
