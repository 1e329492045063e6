using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsUnionPlanDataProvider
	{
		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="id"></param>
		void DeleteByPrimaryKeys(int id);

		/// <summary>
		/// Inserts a union plan and returns its key as Object. Every other method here takes the
		/// plan id as an int.
		/// </summary>
		Object Insert(DmsUnionPlanDataEntity entity);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		DmsUnionPlanDataEntity SelectByPrimaryKeys(int id);

        /// <summary>
        /// 查询相同名称的计划信息
        /// </summary>
        /// <param name="planName"></param>
        /// <returns></returns>
        DmsUnionPlanDataEntity SelectSingle(string planName);

        /// <summary>
        /// 获取全部同步计划
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        List<DmsUnionPlanDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// 根据目标服务器查询同步计划
        /// </summary>
        /// <param name="targetAyncId"></param>
        /// <returns></returns>
        List<DmsUnionPlanDataEntity> SelectByTargetSyncId(int targetAyncId);

        /// <summary>
        /// 根据同步计划的四个配置信息查询计划
        /// </summary>
        /// <param name="SourceSyncId"></param>
        /// <param name="TargetSyncId"></param>
        /// <param name="SourceFolderId"></param>
        /// <param name="TargetFolderId"></param>
        /// <returns></returns>
        List<DmsUnionPlanDataEntity> SelectByAllId(int SourceSyncId, int TargetSyncId, int SourceFolderId, int TargetFolderId);

        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsUnionPlanDataEntity entity);


        /// <summary>
        /// 查询联合计划列表
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="isSortDesc"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        List<DmsUnionPlanDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount);
    }
}
