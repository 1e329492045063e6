using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDms_recentSavePathDataProvider
	{
		/// <summary>
		/// Inserts a recent save path. The key here is a string id rather than an int.
		/// </summary>
		void Insert(Dms_recentSavePathDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="dms_recentPathId"></param>
		void DeleteByPrimaryKeys(string dms_recentPathId);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="whereCause">Where条件</param>
        /// <returns></returns>
        void Delete(string whereCause);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="dms_recentPathId"></param>
        void DeleteByDms_recentPathId(string dms_recentPathId);

        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="dms_recentPathId"></param>
        void UpdateByPrimaryKeys(Dms_recentSavePathDataEntity entity,string dms_recentPathId);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="dms_recentPathId"></param>
		/// <returns></returns>
		Dms_recentSavePathDataEntity SelectByPrimaryKeys(string dms_recentPathId);

        /// <summary>
        /// 查询From部分的信息
        /// </summary>
        /// <param name="whereCause"></param>
        /// <returns></returns>
        Dms_recentSavePathDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 查询全部最近保存路径实体集合
        /// </summary>
        /// <param name="isSortDesc">是否按照写入时间排序</param>
        /// <returns></returns>
        List<Dms_recentSavePathDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 根据条件查询最近保存路径实体集合
        /// </summary>
        /// <param name="whereCause">where 条件</param>
        /// <param name="sortOrder">order 条件</param>
        /// <returns></returns>
        List<Dms_recentSavePathDataEntity> Select(string whereCause,string sortOrder);

        /// <summary>
        /// 根据Id查询之前保存的所有记录
        /// </summary>
        /// <param name="dms_recentPathId"></param>
        /// <returns></returns>
        List<Dms_recentSavePathDataEntity> SelectByDms_recentPathId(string dms_recentPathId);
        
        #region 自定义方法
        /// <summary>
        /// 根据条件自定义查询最近保存路径实体集合
        /// </summary>
        /// <param name="sql">自定义sql</param>
        /// <returns></returns>
        List<Dms_recentSavePathDataEntity> SelectCustom(string sql);
        
        /// <summary>
        /// 根据条件判断此信息是否存在
        /// </summary>
        /// <param name="whereCause">Where条件</param>
        /// <returns></returns>
        bool IsExists(string whereCause);
        #endregion
    }
}
