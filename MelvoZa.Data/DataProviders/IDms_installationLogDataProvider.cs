/*
 * Declares a contract for storing installation log entities and reading them back, all together or
 * paged.
 */
using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDms_installationLogDataProvider
	{
		void Insert(Dms_installationLogDataEntity entity);

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        List<Dms_installationLogDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Filters with an NHibernate criterion, sorts by the property a lambda selects, and
        /// returns a count through the out parameter.
        /// </summary>
        List<Dms_installationLogDataEntity> Select(NHibernate.Criterion.ICriterion criterion,
                                                    System.Linq.Expressions.Expression<Func<Dms_installationLogDataEntity, object>> orderBy, bool descending,
                                                    int pageIndex, int pageSize, out int totalCount);
	}
}
