using MelvoZa.Data.DataEntities;
using System;
using System.Linq.Expressions;


namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsVersionStrategyDataProvider
	{
		/// <summary>
		/// Inserts a version strategy and returns its key as Object. The strategy is keyed by
		/// folder id, so each folder holds at most one strategy.
		/// </summary>
		Object Insert(DmsVersionStrategyDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="folderId"></param>
		void DeleteByPrimaryKeys(int folderId);


		/// <summary>
		/// 实现更新
		/// </summary>
		/// <param name="entity"></param>
		void UpdateByPrimaryKeys(DmsVersionStrategyDataEntity entity);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="folderId"></param>
		/// <returns></returns>
		DmsVersionStrategyDataEntity SelectByPrimaryKeys(int folderId);
	}
}
