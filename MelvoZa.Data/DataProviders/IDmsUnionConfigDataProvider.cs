using MelvoZa.Data.DataEntities;
using System;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsUnionConfigDataProvider
	{
        /// <summary>
        /// Looks up the union config that belongs to one plan id. Callers should be ready for no
        /// match.
        /// </summary>
        DmsUnionConfigDataEntity GetUnionConfigByPlanId(int planId);

		/// <summary>
		/// Inserts a union config row and returns its key as Object.
		/// </summary>
		Object Insert(DmsUnionConfigDataEntity entity);

		/// <summary>
		/// 实现更新
		/// </summary>
		/// <param name="entity"></param>
		void UpdateByPrimaryKeys(DmsUnionConfigDataEntity entity);
	}
}
