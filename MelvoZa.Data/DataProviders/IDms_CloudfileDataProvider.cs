using MelvoZa.Data.DataEntities;
using System;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDms_CloudfileDataProvider
	{
		/// <summary>
		/// Inserts a cloud file row and returns its key as Object. Note that lookup below goes by
		/// user id passed as a string, not by this key.
		/// </summary>
		Object Insert(Dms_CloudfileDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="id"></param>
		void DeleteByPrimaryKeys(int id);


		/// <summary>
		/// 实现更新
		/// </summary>
		/// <param name="entity"></param>
		void UpdateByPrimaryKeys(Dms_CloudfileDataEntity entity);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="user_id"></param>
		/// <returns></returns>
		Dms_CloudfileDataEntity SelectByUserId(string user_id);
	}
}
