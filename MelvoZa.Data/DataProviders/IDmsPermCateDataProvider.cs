/*
 * Declares insert, delete, update, lookup and full listing for perm cate records keyed by an
 * integer cate id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsPermCateDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsPermCateDataEntity entity);

		void DeleteByPrimaryKeys(int cateId);
		/// <summary>
		/// The key comes beside the entity.
		/// </summary>
		void UpdateByPrimaryKeys(DmsPermCateDataEntity entity, int cateId);

        DmsPermCateDataEntity SelectByPrimaryKeys(int cateId);
        List<DmsPermCateDataEntity> SelectAll(bool isSortDesc);

    }
}
