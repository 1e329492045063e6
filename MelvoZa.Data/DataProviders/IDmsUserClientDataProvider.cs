using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsUserClientDataProvider
	{
		/// <summary>
		/// Inserts a row keyed by user id and client name. It returns nothing, so the caller
		/// already holds both key parts and can use them for the update, select and delete methods
		/// here.
		/// </summary>
		void Insert(DmsUserClientDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="clientName"></param>
		void DeleteByPrimaryKeys(int userId,string clientName);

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
        /// <param name="clientName"></param>
        void UpdateByPrimaryKeys(DmsUserClientDataEntity entity,int userId,string clientName);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="clientName"></param>
		/// <returns></returns>
		DmsUserClientDataEntity SelectByPrimaryKeys(int userId,string clientName);

        /// <summary>
        /// 根据条件查询单条
        /// </summary>
        /// <param name="whereCause"></param>
        /// <returns></returns>
        DmsUserClientDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        List<DmsUserClientDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="whereCause">where 条件</param>
        /// <param name="sortOrder">order 条件</param>
        /// <returns></returns>
        List<DmsUserClientDataEntity> Select(string whereCause,string sortOrder);

        #region 自定义方法
        /// <summary>
        /// 根据条件自定义查询
        /// </summary>
        /// <param name="sql">自定义sql</param>
        /// <returns></returns>
        List<DmsUserClientDataEntity> SelectCustom(string sql);

        /// <summary>
        /// 根据条件判断此信息是否存在
        /// </summary>
        /// <param name="whereCause">Where条件</param>
        /// <returns></returns>
        bool IsExists(string whereCause);
        #endregion
	}
}
