/*
 * Queries and deletes region sync task rows by plan, passing lambda filters to AccessBase helpers.
 * The helpers cover a lookup by status, a count, one task picked by start date, a page of a plan's
 * tasks, and the task flagged as first sync.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRegionTaskDataProvider : AccessBase<DmsRegionTaskDataEntity>, IDmsRegionTaskDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsRegionTaskDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

        }
        public void DeleteByPlanId(int planId)
        {
            // Deletes every task of the plan, whatever its status.
            Delete(task => task.PlanId == planId);
        }
        public  List<DmsRegionTaskDataEntity> GetTaskByPlanIdAndStatus(int planId, int taskStatus)
        {
            return this.Query(task => task.PlanId == planId && task.TaskStatus == taskStatus);
           
        }

        public int GetRegionSyncTaskCountByPlanId(int planId, out int count)
        {
            // The count is both written to the out parameter and returned, so callers may use
            // either.
            count = this.QueryCount(task => task.PlanId == planId);
            return count;
        }
        /// <summary>
        /// 根据计划Id获取最后一次同步任务
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public DmsRegionTaskDataEntity GetLastRegionTaskByPlanId(int planId)
        {
            DmsRegionTaskDataEntity fRegionTask = null;
            // Tasks with status 4 are excluded. The rest are ordered by TaskStartDate with the
            // sort flag true, and the first is returned.
            fRegionTask=this.QueryFirstOrDefault(task => task.PlanId == planId && task.TaskStatus != 4, task => task.TaskStartDate, true);
            return fRegionTask;
        }
        /// <summary>
        /// 通过日志类型获取文件日志
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="planId"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<DmsRegionTaskDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int planId, out int totalCount)
        {
            // Pages the plan's task rows, not log rows, ordered by TaskStartDate with the sort
            // flag true, and fills totalCount.
            return this.Query(task => task.PlanId == planId, task => task.TaskStartDate, true, pageNumber, pageSize, out totalCount);
        }
        /// <summary>
        /// 获取任务首同步对象
        /// </summary>
        /// <param name="planId"></param> 
        /// <returns></returns>
        public DmsRegionTaskDataEntity SelectFirstTaskByPlanId(int planId)
        {
            // If more than one task of the plan is flagged IsFirstSync, only one of them comes
            // back.
            return this.QueryFirstOrDefault(task => task.PlanId == planId&&task.IsFirstSync==true);
        }
    }
}
