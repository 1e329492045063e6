/*
 * Declares insert, delete, update and lookup for index sites keyed by integer site id, plus a full
 * listing.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsIndexsiteDataProvider
	{
		/// <summary>
        /// 新增
		/// </summary>
		object Insert(DmsIndexsiteDataEntity entity);

        void DeleteByPrimaryKeys(int siteId);

		void UpdateByPrimaryKeys(DmsIndexsiteDataEntity entity);
        DmsIndexsiteDataEntity SelectByPrimaryKeys(int siteId);
        /// <summary>
        /// Takes no filter or sort argument, so callers cannot change the order.
        /// </summary>
        List<DmsIndexsiteDataEntity> SelectAllOrderBySiteId();
    }
}
