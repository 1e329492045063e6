using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsWebsiteDataProvider
	{
		/// <summary>
		/// Inserts a website row. The id is then passed separately to UpdateByPrimaryKeys, which
		/// takes the entity and the id as two arguments.
		/// </summary>
		void Insert(DmsWebsiteDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="websiteId"></param>
		void DeleteByPrimaryKeys(int websiteId);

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
        /// <param name="websiteId"></param>
        void UpdateByPrimaryKeys(DmsWebsiteDataEntity entity,int websiteId);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="websiteId"></param>
		/// <returns></returns>
		DmsWebsiteDataEntity SelectByPrimaryKeys(int websiteId);

        /// <summary>
        /// 根据条件查询单条
        /// </summary>
        /// <param name="whereCause"></param>
        /// <returns></returns>
        DmsWebsiteDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        List<DmsWebsiteDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="whereCause">where 条件</param>
        /// <param name="sortOrder">order 条件</param>
        /// <returns></returns>
        List<DmsWebsiteDataEntity> Select(string whereCause,string sortOrder);

        #region 自定义方法
        /// <summary>
        /// 根据条件自定义查询
        /// </summary>
        /// <param name="sql">自定义sql</param>
        /// <returns></returns>
        List<DmsWebsiteDataEntity> SelectCustom(string sql);

        /// <summary>
        /// 根据条件判断此信息是否存在
        /// </summary>
        /// <param name="whereCause">Where条件</param>
        /// <returns></returns>
        bool IsExists(string whereCause);
        #endregion
	}
}
