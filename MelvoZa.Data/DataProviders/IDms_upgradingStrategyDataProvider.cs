using MelvoZa.Data.DataEntities;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDms_upgradingStrategyDataProvider
	{
		/// <summary>
		/// Inserts an upgrade strategy keyed by a string id.
		/// </summary>
		void Insert(Dms_upgradingStrategyDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="strategyid"></param>
		void DeleteByPrimaryKeys(string strategyid);


		/// <summary>
		/// 实现更新
		/// </summary>
		/// <param name="entity"></param>
		void UpdateByPrimaryKeys(Dms_upgradingStrategyDataEntity entity,string strategyid);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="strategyid"></param>
		/// <returns></returns>
		Dms_upgradingStrategyDataEntity SelectByPrimaryKeys(string strategyid);
		/// <summary>
		/// 查询全部
		/// </summary>
		/// <param name="isSortDesc"></param>
		/// <returns></returns>
		List<Dms_upgradingStrategyDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="criterion"></param>
        /// <returns></returns>
        List<Dms_upgradingStrategyDataEntity> Select(string whereCause, string sortOrder,IDictionary criterion);
	}
}
