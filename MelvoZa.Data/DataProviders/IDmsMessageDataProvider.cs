/*
 * Declares storage for messages keyed by an integer id; Insert returns an object, and the rest
 * mixes key calls with condition, sort and query strings.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsMessageDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        object Insert(DmsMessageDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>
        void DeleteByPrimaryKeys(int msgId);
        void Delete(string whereCause);

        /// <summary>
        /// 更新
        /// </summary>
		void UpdateByPrimaryKeys(DmsMessageDataEntity entity, int msgId);

		/// <summary>
        /// 查询
		/// </summary>
		DmsMessageDataEntity SelectByPrimaryKeys(int msgId);
        /// <summary>
        /// Returns a single message for a condition string; Select with the same kind of string
        /// returns a list.
        /// </summary>
        DmsMessageDataEntity SelectSingle(string whereCause);
        List<DmsMessageDataEntity> SelectAll(bool isSortDesc);
        List<DmsMessageDataEntity> Select(string whereCause, string sortOrder);
        List<DmsMessageDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
