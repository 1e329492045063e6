/*
 * Declares access to conversion task item records keyed by the string taskItemKey, with key-based
 * and condition-based deletion and a criteria-based existence check.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.Log;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 转换组件模块任务条目表
	/// </summary>
	public interface IDmsFileConversionItemDataProvider
	{
		void Insert(DmsFileConversionItemDataEntity entity);
		void DeleteByPrimaryKeys(String taskItemKey);
	    /// <summary>
	    /// Deletion by a query condition string plus a parameters dictionary, besides the key-based
	    /// delete above.
	    /// </summary>
	    void Delete(string hqlWhere, IDictionary parameters);
		void UpdateByPrimaryKeys(DmsFileConversionItemDataEntity entity, String taskItemKey);
		DmsFileConversionItemDataEntity SelectByPrimaryKeys(String taskItemKey);

        /// <summary>
        /// The check is built from a list of ICriterion filters.
        /// </summary>
        bool IsExists(IList<ICriterion> expresses);
	}
}
