using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsUserPublicTopFoldersDataProvider
	{
		/// <summary>
		/// Inserts a pinned folder row. The key order is user id then folder id, the reverse of the
		/// folder grade provider; both parts are int, so a swap still compiles.
		/// </summary>
		void Insert(DmsUserPublicTopFoldersDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="folderId"></param>
		void DeleteByPrimaryKeys(int userId,int folderId);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="whereCause">Where条件</param>
        /// <returns></returns>
        void Delete(string whereCause);

        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="userId"></param>
        /// <param name="folderId"></param>
        void UpdateByPrimaryKeys(DmsUserPublicTopFoldersDataEntity entity,int userId,int folderId);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="folderId"></param>
		/// <returns></returns>
		DmsUserPublicTopFoldersDataEntity SelectByPrimaryKeys(int userId,int folderId);

        /// <summary>
        /// 根据条件查询单条
        /// </summary>
        /// <param name="whereCause"></param>
        /// <returns></returns>
        DmsUserPublicTopFoldersDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        List<DmsUserPublicTopFoldersDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="whereCause">where 条件</param>
        /// <param name="sortOrder">order 条件</param>
        /// <returns></returns>
        List<DmsUserPublicTopFoldersDataEntity> Select(string whereCause,string sortOrder);

        #region 自定义方法
        /// <summary>
        /// 根据条件自定义查询
        /// </summary>
        /// <param name="sql">自定义sql</param>
        /// <returns></returns>
        List<DmsUserPublicTopFoldersDataEntity> SelectCustom(string sql);

        /// <summary>
        /// 根据条件判断此信息是否存在
        /// </summary>
        /// <param name="whereCause">Where条件</param>
        /// <returns></returns>
        bool IsExists(string whereCause);
        #endregion
	}
}
