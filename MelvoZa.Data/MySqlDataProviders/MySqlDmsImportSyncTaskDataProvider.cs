using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Transform;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    ///迁移任务,
    ///遵循MySql数据库提供者协议
    /// </summary>
    public class MySqlDmsImportSyncTaskDataProvider : AccessBase<DmsImportSyncTaskDataEntity>, IDmsImportSyncTaskDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsImportSyncTaskDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 根据迁移计划ID删除数据
        /// </summary>
        /// <param name="planId"></param>
        public void DeleteByPlanId(int planId)
        {
            Delete(task => task.PlanId == planId);
        }

        /// <summary>
        /// 根据迁移Plan任务状态及PlanId查询迁移计划迁移任务列表
        /// </summary>
        /// <param name="planId">迁移计划Id</param>
        /// <param name="taskStatus">迁移任务状态;0: 未开始; 1: 等待执行, 2: 运行中, 3:  已完成, 4: 异常结束 只会去到2.2: 暂停中, 5: 回滚中, 6: 已回滚  </param>
        /// <returns>迁移列表</returns>
        public List<DmsImportSyncTaskDataEntity> GetTaskByPlanIdAndStatus(int planId, int taskStatus)
        {
            // A status of 2 means running, as the parameter notes list.
            return Query(task => task.PlanId == planId && task.TaskStatus == taskStatus);
        }

        /// <summary>
        /// 根据Plan状态统计任务
        /// </summary>
        /// <param name="planId">Plan的ID</param>
        /// <returns></returns>
        public int GetImportSyncTaskCountByPlanId(int planId, out int count)
        {
            // The count is written to the out parameter and also returned.
            count = QueryCount(task => task.PlanId == planId);
            return count;
        }

        /// <summary>
        /// 根据迁移Plan任务状态及PlanId查询迁移计划迁移任务列表
        /// </summary>
        /// <param name="planId">迁移计划Id</param>
        /// <returns>迁移中的任务</returns>
        public DmsImportSyncTaskDataEntity GetRunningImportSyncTaskByPlanId(int planId)
        {
            // Among tasks with status 2 (running), the one with the latest TaskStartDate is
            // returned, or null if there is none.
            return QueryFirstOrDefault(task => task.PlanId == planId && task.TaskStatus == 2, task => task.TaskStartDate, true);
        }

        /// <summary>
        /// 查询迁移计划迁移任务列表
        /// </summary>
        /// <param name="pageNumber">页码</param>
        /// <param name="pageSize">每一页的大小</param>
        /// <param name="planId">迁移计划Id</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns>迁移任务列表</returns>
        public List<DmsImportSyncTaskDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int planId, string sortOrder, out int totalCount)
        {
            // sortOrder is ignored. Results are always ordered by TaskStartDate, newest first.
            return Query(task => task.PlanId == planId, task => task.TaskStartDate, true, pageNumber, pageSize, out totalCount);
        }

        /// <summary>
        /// 查询迁移计划迁移任务列表
        /// </summary>
        /// <param name="planId">迁移计划Id</param>
        /// <returns>迁移计划任务列表</returns>
        public DmsImportSyncTaskDataEntity SelectFirstTaskByPlanId(int planId)
        {
            // Returns the task flagged IsFirstSync, or null. If several are flagged, which one
            // comes back is not fixed.
            return QueryFirstOrDefault(task => task.PlanId == planId && task.IsFirstSync);
        }
    }
}
