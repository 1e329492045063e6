using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsUserFolderGradeDataProvider
	{
		/// <summary>
		/// Inserts a folder grade row keyed by folder id and user id. The key is passed in that
		/// order to the update, select and delete methods here, and both parts are int.
		/// </summary>
		void Insert(DmsUserFolderGradeDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="folderId"></param>
		/// <param name="userId"></param>
		void DeleteByPrimaryKeys(int folderId,int userId);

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
        /// <param name="folderId"></param>
        /// <param name="userId"></param>
        void UpdateByPrimaryKeys(DmsUserFolderGradeDataEntity entity,int folderId,int userId);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="folderId"></param>
		/// <param name="userId"></param>
		/// <returns></returns>
		DmsUserFolderGradeDataEntity SelectByPrimaryKeys(int folderId,int userId);

        /// <summary>
        /// 根据条件查询单条
        /// </summary>
        /// <param name="whereCause"></param>
        /// <returns></returns>
        DmsUserFolderGradeDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        List<DmsUserFolderGradeDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="whereCause">where 条件</param>
        /// <param name="sortOrder">order 条件</param>
        /// <returns></returns>
        List<DmsUserFolderGradeDataEntity> Select(string whereCause,string sortOrder);

        #region 自定义方法
        /// <summary>
        /// 根据条件自定义查询
        /// </summary>
        /// <param name="sql">自定义sql</param>
        /// <returns></returns>
        List<DmsUserFolderGradeDataEntity> SelectCustom(string sql);

        /// <summary>
        /// 根据条件判断此信息是否存在
        /// </summary>
        /// <param name="whereCause">Where条件</param>
        /// <returns></returns>
        bool IsExists(string whereCause);
        #endregion
	}
}
