/*
 * Reads, counts and deletes import-sync log rows that belong to a plan (PlanId) or a task
 * (TaskId), mostly through the AccessBase helpers. In the counting methods, SyncStatus 0 means
 * success and 1 means failure. The single-row lookups filter by plan or task, order by CreateTime
 * with the flag set to true, and return the first row, or the default when nothing matches.
 * GetSuccessLogCountByPlanId opens its own NHibernate session and runs a LINQ query in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    ///迁移计划日志,
    ///遵循MySql数据库提供者协议
    /// </summary>
    public class MySqlDmsImportSyncLogDataProvider : AccessBase<DmsImportSyncLogDataEntity>, IDmsImportSyncLogDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsImportSyncLogDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 根据迁移计划获得最后一次的导入日志
        /// </summary>
        /// <param name="planId">迁移计划ID</param>
        /// <returns>最后一次导入日志</returns>
        public DmsImportSyncLogDataEntity GetLastLogByPlanId(int planId)
        {
            // If no log exists for the plan, the caller gets the default value rather than an
            // exception.
            return QueryFirstOrDefault(log => log.PlanId == planId, log => log.CreateTime, true);
        }

        /// <summary>
        /// 分页获取该迁移任务的日志记录
        /// </summary>
        /// <param name="pageNumber">页码</param>
        /// <param name="pageSize">每一页的大小</param>
        /// <param name="taskId">迁移任务ID</param>
        /// <param name="syncStatus">同步文件状态:0：成功  -1：全部 ,1：失败</param>
        /// <param name="sortOrder">排序方式</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns>迁移任务的日志记录集合</returns>
        public List<DmsImportSyncLogDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int taskId, int syncStatus, string sortOrder, out int totalCount)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // This is the number of rows to skip, not an end index. For example, page 3 with
                // size 10 skips 20 rows.
                int end = (pageNumber - 1) * pageSize;
                // A syncStatus of -1 drops the status condition. Any other value must match
                // SyncStatus exactly. In each branch the count and the page use the same
                // predicate, so totalCount describes the whole filtered set and not just the page
                // returned.
                if (syncStatus == -1)
                {
                    totalCount = QueryCount(task => task.TaskId == taskId);
                    return Query(task => task.TaskId == taskId).Skip(end).Take(pageSize).ToList();
                }
                totalCount = QueryCount(task => task.TaskId == taskId && task.SyncStatus == syncStatus);
                return Query(task => task.TaskId == taskId && task.SyncStatus == syncStatus).Skip(end).Take(pageSize).ToList();
            }
        }

        /// <summary>
        /// 根据迁移任务获得最后一次的导入日志
        /// </summary>
        /// <param name="taskId">迁移任务ID</param>
        /// <returns>最后一次迁移任务的同步日志</returns>
        public DmsImportSyncLogDataEntity GetLastLogByTaskId(int taskId)
        {
            return QueryFirstOrDefault(log => log.TaskId == taskId, log => log.CreateTime, true);
        }

        /// <summary>
        /// 根据迁移计划ID删除日志记录
        /// </summary>
        /// <param name="planId">迁移计划ID</param>
        public void DeleteByPlanId(int planId)
        {
            // Removes every log row of the plan in one call, whatever the task or status.
            Delete(log => log.PlanId == planId);
        }

        /// <summary>
        /// 获取迁移计划对应的迁移任务成功的日志数
        /// </summary>
        /// <param name="planId">迁移计划ID</param>
        /// <returns>迁移计划对应的迁移任务成功的日志数</returns>
        public int GetSuccessLogCountByPlanId(int planId)
        {
            using (ISession _session = new DataAccessor().OpenSession())
            {
                // Count() must run inside the using block, because the session is disposed as soon
                // as the block exits.
                return _session.Query<DmsImportSyncLogDataEntity>()
                   .Where(log => log.PlanId == planId && log.SyncStatus == 0).Count();
            }
        }

        /// <summary>
        /// 获取迁移任务导入成功和导入失败的文档数
        /// </summary>
        /// <param name="taskId">迁移任务ID</param>
        /// <param name="completedCount">完成的文档数</param>
        /// <param name="failedCount">失败的文档数</param>
        public void GetTaskCompletedAndFailedFileCount(int taskId, out int completedCount, out int failedCount)
        {
            // These are two separate count queries. Rows whose status is neither 0 nor 1 fall into
            // neither count, so completed plus failed can be less than the task's total log count.
            completedCount = QueryCount(log => log.TaskId == taskId && log.SyncStatus == 0);
            failedCount = QueryCount(log => log.TaskId == taskId && log.SyncStatus == 1);
        }
    }
}
