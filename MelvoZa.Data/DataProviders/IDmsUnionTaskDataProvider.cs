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
    public interface IDmsUnionTaskDataProvider
    {
        /// <summary>
        /// Inserts a union task and returns its key as Object. DeleteByPlanId removes every task of
        /// a plan at once.
        /// </summary>
        Object Insert(DmsUnionTaskDataEntity entity);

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
        void UpdateByPrimaryKeys(DmsUnionTaskDataEntity entity);


        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        DmsUnionTaskDataEntity SelectByPrimaryKeys(int id);

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        List<DmsUnionTaskDataEntity> GetTaskByPlanIdAndStatus(int planId, int taskStatus);

        /// <summary>
        /// Returns an int and also sets the count through the out parameter. Which of the two holds
        /// the task count is decided by the implementation, so callers should not assume they are
        /// equal.
        /// </summary>
        int GetUnionSyncTaskCountByPlanId(int planId, out int count);

        /// <summary>
        /// Returns the latest task of the plan. Callers should be ready for no match when the plan
        /// has no tasks yet.
        /// </summary>
        DmsUnionTaskDataEntity GetLastUnionTaskByPlanId(int planId);

        /// <summary>
        /// Despite the name, the filter is the plan id and not a task id. Returns one page of the
        /// plan's tasks in sortOrder and reports the total through the out parameter.
        /// </summary>
        List<DmsUnionTaskDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int planId, string sortOrder, out int totalCount);
        /// <summary>
        /// Returns the first task of the plan, as opposed to GetLastUnionTaskByPlanId, which
        /// returns the latest.
        /// </summary>
        DmsUnionTaskDataEntity SelectFirstTaskByPlanId(int planId);
    }
}
