/*
 * Declares storage for nav icon types identified by an instance id and an icon type string,
 * queried by NHibernate criteria or by a where text with dictionary values.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsNavIconTypeDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsNavIconTypeDataEntity entity);
		
		void DeleteByPrimaryKeys(int instanceId, string iconType);

		DmsNavIconTypeDataEntity SelectSingle(List<ICriterion> queryExpresses);
		List<DmsNavIconTypeDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);
        bool IsExists(List<ICriterion> whereExpresses);
    }
}
