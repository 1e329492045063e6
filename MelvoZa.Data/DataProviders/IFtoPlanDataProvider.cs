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
	public interface IFtoPlanDataProvider
	{
        /// <summary>
        /// 查询单条
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        FtoPlanDataEntity SelectSingleWhere(string whereCause, System.Collections.Generic.Dictionary<string, object> parameter);

        /// <summary>
        /// Inserts a transfer plan and returns its key as Object. The other methods here take the
        /// plan id as an int.
        /// </summary>
        Object Insert(FtoPlanDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="id"></param>
		void DeleteByPrimaryKeys(int id);

		/// <summary>
		/// 实现更新
		/// </summary>
		/// <param name="entity"></param>
		void UpdateByPrimaryKeys(FtoPlanDataEntity entity);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		FtoPlanDataEntity SelectByPrimaryKeys(int id);

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        List<FtoPlanDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// 查询联合文件列表
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        List<FtoPlanDataEntity> SelectWhere(string whereCause, string sortOrder, Dictionary<string, object> parameter);

        
    }
}
