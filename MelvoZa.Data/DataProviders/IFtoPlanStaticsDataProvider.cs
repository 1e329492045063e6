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
    public interface IFtoPlanStaticsDataProvider
    {
        /// <summary>
        /// Inserts a plan statistics row and returns its key as Object. The int key is what the
        /// update, select and delete methods here expect.
        /// </summary>
        Object Insert(FtoPlanStaticsDataEntity entity);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="id"></param>
        void DeleteByPrimaryKeys(int id);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="planId"></param>
        void DeleteByPlanId(int planId);

        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(FtoPlanStaticsDataEntity entity);


        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        FtoPlanStaticsDataEntity SelectByPrimaryKeys(int id);

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        List<FtoPlanStaticsDataEntity> GetTaskByPlanIdAndStatus(int planId, int taskStatus);


        /// <summary>
        /// Returns an int and also sets the count through the out parameter. Which of the two holds
        /// the task count is decided by the implementation, so callers should not assume they are
        /// equal.
        /// </summary>
        int GetFtoPlanTaskCountByPlanId(int planId, out int count);


        /// <summary>
        /// Despite the name, the filter is the plan id and not a task id. Returns one page of
        /// statistics rows in sortOrder and reports the total through the out parameter.
        /// </summary>
        List<FtoPlanStaticsDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int planId, string sortOrder, out int totalCount);

        /// <summary>
        /// Returns the first statistics row of the plan. Callers should be ready for no match when
        /// the plan has none yet.
        /// </summary>
        FtoPlanStaticsDataEntity SelectFirstTaskByPlanId(int planId);


    }
}
