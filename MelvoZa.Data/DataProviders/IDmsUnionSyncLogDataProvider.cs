using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsUnionSyncLogDataProvider
	{
		/// <summary>
		/// Inserts a sync log row and returns its key as Object. The int key is what the update,
		/// select and delete methods here expect.
		/// </summary>
		Object Insert(DmsUnionSyncLogDataEntity entity);

		/// <summary>
		/// 实现更新
		/// </summary>
		/// <param name="entity"></param>
		void UpdateByPrimaryKeys(DmsUnionSyncLogDataEntity entity);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		DmsUnionSyncLogDataEntity SelectByPrimaryKeys(int id);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="id"></param>
        void DeleteByPrimaryKeys(int id);

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        List<DmsUnionSyncLogDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// 查询联合文件列表
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        List<DmsUnionSyncLogDataEntity> SelectList(string whereCause, string sortOrder, Dictionary<string, object> parameter);
    }
}
