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
	public interface IDmsUnionLogDataProvider
	{
        /// <summary>
        /// Inserts a sync log row and returns its key as Object. Note that SelectByPrimaryKeys
        /// below takes the id as a string while DeleteByPrimaryKeys takes an int, so the returned
        /// key has to be converted to match whichever call follows.
        /// </summary>
        Object Insert(DmsUnionLogDataEntity entity);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="id"></param>
		void DeleteByPrimaryKeys(int id);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
        DmsUnionLogDataEntity SelectByPrimaryKeys(string id);

        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsUnionLogDataEntity entity);

        /// <summary>
        /// 根据计划ID查询最新的同步日志
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        DmsUnionLogDataEntity GetLastLogByPlanId(int planId);

        /// <summary>
        /// 根据任务ID查询最新的同步日志
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        DmsUnionLogDataEntity GetLastLogByTaskId(int taskId);

        /// <summary>
        /// Returns one page of file logs for a task, filtered by sync status, and reports the total
        /// count through the out parameter. The syncingLogs list is a further input to the query;
        /// what it changes is decided by the implementation.
        /// </summary>
        List<DmsUnionLogDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int taskId, int syncStatus, string sortOrder, List<DmsUnionLogDataEntity> syncingLogs, out int totalCount);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="planId"></param>
        void DeleteByPlanId(int planId);
    }
}
