using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IFileNRequestInfoDataProvider
	{
		/// <summary>
		/// Inserts a sign-off request row. SelectAll orders the results by send time when
		/// descending order is asked for.
		/// </summary>
		void Insert(FileNRequestInfoDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="id"></param>
		void DeleteByPrimaryKeys(int id);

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
        /// <param name="id"></param>
        void UpdateByPrimaryKeys(FileNRequestInfoDataEntity entity,int id);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		FileNRequestInfoDataEntity SelectByPrimaryKeys(int id);

        /// <summary>
        /// 查询From部分的信息
        /// </summary>
        /// <param name="whereCause"></param>
        /// <returns></returns>
        FileNRequestInfoDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 查询全部E签收请求表实体集合
        /// </summary>
        /// <param name="isSortDesc">是否按照发送时间降序排序</param>
        /// <returns></returns>
        List<FileNRequestInfoDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 根据条件查询E签收请求表实体集合
        /// </summary>
        /// <param name="whereCause">where 条件</param>
        /// <param name="sortOrder">order 条件</param>
        /// <returns></returns>
        List<FileNRequestInfoDataEntity> Select(string whereCause,string sortOrder);

        #region 自定义方法
        /// <summary>
        /// 根据条件自定义查询E签收请求表实体集合
        /// </summary>
        /// <param name="sql">自定义sql</param>
        /// <returns></returns>
        List<FileNRequestInfoDataEntity> SelectCustom(string sql);
        
        /// <summary>
        /// 根据条件判断此信息是否存在
        /// </summary>
        /// <param name="whereCause">Where条件</param>
        /// <returns></returns>
        bool IsExists(string whereCause);
        #endregion
    }
}
