/*
 * Declares a contract for storing updated-version entities, updating one by a string key, and
 * fetching one by criteria.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 更新版本的数据提供者
    /// </summary>
    public interface IDms_updatedVersionDataProvider
    {
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity"></param>
        void Insert(Dms_updatedVersionDataEntity entity);

		void UpdateByPrimaryKeys(Dms_updatedVersionDataEntity entity, string versionid);
 
		/// <summary>
		/// Matches with a list of NHibernate criteria.
		/// </summary>
		Dms_updatedVersionDataEntity SelectSingle(System.Collections.Generic.IList<NHibernate.Criterion.ICriterion> expressions);
	}
}
