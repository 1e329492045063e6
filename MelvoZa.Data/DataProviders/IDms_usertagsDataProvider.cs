using MelvoZa.Data.DataEntities;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDms_usertagsDataProvider
	{
		/// <summary>
		/// Inserts a user tag keyed by user id and tag name. Adding the same pair twice is a
		/// duplicate of that key.
		/// </summary>
		void Insert(Dms_usertagsDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="tagName"></param>
		void DeleteByPrimaryKeys(int userId,string tagName);


		/// <summary>
		/// 实现更新
		/// </summary>
		/// <param name="entity"></param>
		void UpdateByPrimaryKeys(Dms_usertagsDataEntity entity);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="tagName"></param>
		/// <returns></returns>
		Dms_usertagsDataEntity SelectByPrimaryKeys(int userId,string tagName);
	}
}
