/*
 * Reads and maintains region sync log rows. Two methods pick a single log by plan or by task, and
 * one deletes by plan. One pages file logs collapsed per plan, task and object, and one counts a
 * task's completed and failed objects. The paging and counting methods open their own session and
 * run native SQL against dms_regionlog; the counting method picks its SQL variant by the
 * configured database type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using NHibernate.Transform;
using NHibernate;
using NHibernate.Type;
using NHibernate.Criterion.Lambda;
using System.Data;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRegionLogDataProvider : AccessBase<DmsRegionLogDataEntity>, IDmsRegionLogDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsRegionLogDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

        }
        /// <summary>
        /// 根据计划Id获取最后一次同步日志
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public DmsRegionLogDataEntity GetLastLogByPlanId(int planId)
        {
            // Only logs that carry a FileVerId are candidates. They are ordered by CreateTime with
            // the sort flag set to true, and the first is taken.
            return this.QueryFirstOrDefault(log => log.PlanId == planId && log.FileVerId != null, log => log.CreateTime, true);
        }

        /// <summary>
        /// 通过日志类型获取文件日志
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="taskId"></param>
        /// <param name="syncStatus"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<DmsRegionLogDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int taskId, int syncStatus, out int totalCount)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Counts the groups that the page query below returns, one per distinct plan_id,
                // task_id and object_id, so totalCount agrees with the grouped rows rather than
                // the raw log rows. The sync_status clause is added only when syncStatus is zero
                // or more.
                string countSql = string.Format(@"select count(1) as totalcount from (
                            select count(1) as count from dms_regionlog 
                            WHERE  task_id=:task_id and object_type=2 
                            {0}
                            group by  plan_id,task_id,object_id ) unionlog", syncStatus > -1 ? " and sync_status=:sync_status" : "");
                IQuery countQuery = session.CreateSQLQuery(countSql).SetParameter("task_id", taskId);
                // The parameter is bound under the same condition that added the clause, so the
                // named parameters stay in step with the SQL text.
                if (syncStatus > -1)
                    countQuery = countQuery.SetParameter("sync_status", syncStatus);
                totalCount = Convert.ToInt32(countQuery.UniqueResult<object>());
                // The criterion mirrors the count query's filter. A negative syncStatus such as -1
                // leaves every status in.
                ICriterion criterion = Restrictions.Where<DmsRegionLogDataEntity>(log => log.TaskId == taskId && log.ObjectType == 2);
                if (syncStatus > -1)
                {
                    criterion = Restrictions.And(criterion, Restrictions.Where<DmsRegionLogDataEntity>(log => log.SyncStatus == syncStatus));
                }
                // Pages are 1-based: page 3 with size 20 gives startIndex 40, so rows 41 to 60 of
                // the grouped result come back.
                int startIndex = (pageNumber - 1) * pageSize; 
                // Stays null. It only names the projection aliases inside the expressions and is
                // never dereferenced.
                DmsRegionLogDataEntity logAlias = null;

                // Each returned entity is filled by AliasToBean from one group rather than loaded
                // from a single row. LogId and most columns are group maxima, CreateTime is the
                // group minimum and EndTime the maximum, so values such as ObjectName and ErrorMsg
                // may come from different log rows.
                return session.QueryOver<DmsRegionLogDataEntity>().Where(criterion).ThenBy(r => r.EndTime).Desc.OrderBy(r=>r.CreateTime).Desc.ThenBy(r=>r.FileVerId).Asc
                        .SelectList(ls =>
                                ls.SelectGroup(log => log.PlanId).WithAlias(() => logAlias.PlanId)
                                .SelectGroup(log => log.TaskId).WithAlias(() => logAlias.TaskId)
                                .SelectGroup(log => log.ObjectId).WithAlias(() => logAlias.ObjectId)
                                .SelectMax(log => log.LogId).WithAlias(() => logAlias.LogId)
                                .SelectMax(log => log.ObjectType).WithAlias(() => logAlias.ObjectType)
                                .SelectMax(log => log.ObjectName).WithAlias(() => logAlias.ObjectName)
                                .SelectMax(log => log.ObjectPath).WithAlias(() => logAlias.ObjectPath)
                                .SelectMax(log => log.SyncStatus).WithAlias(() => logAlias.SyncStatus)
                                .SelectMax(log => log.FileVerId).WithAlias(() => logAlias.FileVerId)
                                .SelectMax(log => log.ErrorCode).WithAlias(() => logAlias.ErrorCode)
                                .SelectMax(log => log.ErrorMsg).WithAlias(() => logAlias.ErrorMsg)
                                .SelectMin(log => log.CreateTime).WithAlias(() => logAlias.CreateTime)
                                .SelectMax(log => log.EndTime).WithAlias(() => logAlias.EndTime)
                        ).TransformUsing(Transformers.AliasToBean<DmsRegionLogDataEntity>())
                        .Skip(startIndex).Take(pageSize).List<DmsRegionLogDataEntity>().ToList();
            }
        }

        /// <summary>
        /// 根据任务Id获取最后一次同步日志
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public DmsRegionLogDataEntity GetLastLogByTaskId(int taskId)
        {
            // Unlike the plan lookup, no FileVerId filter applies here, so any log of the task can
            // be chosen.
            return this.QueryFirstOrDefault(log => log.TaskId == taskId, log => log.CreateTime, true);
        }

        public void DeleteByPlanId(int planId)
        {
            // Removes every log whose PlanId matches, across all tasks of that plan.
            Delete(log => log.PlanId == planId);
        }

        /// <summary>
        /// 成功和失败按照OBJECTID,计划ID,任务ID
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="completedCount"></param>
        /// <param name="failedCount"></param>
        public void GetTaskCompletedAndFailedFileCount(int taskId, out int completedCount, out int failedCount)
        {
            // Both counts group the object_type 2 rows by task_id, object_id and plan_id and count
            // the groups, so an object counts once per status however many logs it has. An object
            // with both a 0 row and a 1 row counts in both totals. Example: object 10 with three
            // status-0 rows and object 11 with one status-1 row give completed 1 and failed 1.
            using (ISession session = new DataAccessor().OpenSession())
            {
                //dm数据库特殊处理
                var dbType = (PriroRo2DbType)PriroRo2Utility.DatabaseType;
                // The status is formatted into the SQL text, 0 for completedCount and 1 for
                // failedCount, while task_id is bound as a parameter. The branches differ in their
                // inner select list and in the result type they read. The DM and default branches
                // read a long and narrow it to int; the Oracle branch reads an int directly.
                if (dbType == PriroRo2DbType.DM)
                {
                    //统计任务的同步成功数
                    completedCount = (int)session.CreateSQLQuery(String.Format("select count(1) from (select * from dms_regionlog where task_id=:task_id and sync_status={0} and object_type=2 group by task_id,object_id,plan_id)b;", 0)).SetParameter("task_id", taskId).UniqueResult<long>();
                    //统计任务的同步失败数
                    failedCount = (int)session.CreateSQLQuery(String.Format("select count(1) from (select * from dms_regionlog where task_id=:task_id and sync_status={0} and object_type=2 group by task_id,object_id,plan_id)b;", 1)).SetParameter("task_id", taskId).UniqueResult<long>();
                }
                else if (dbType == PriroRo2DbType.Oracle)
                {
                    //统计任务的同步成功数
                    completedCount = session.CreateSQLQuery(String.Format("select count(1) from (select task_id from dms_regionlog where task_id=:task_id and sync_status={0} and object_type=2 group by task_id,object_id,plan_id)b;", 0)).SetParameter("task_id", taskId).UniqueResult<int>();
                    //统计任务的同步失败数
                    failedCount = session.CreateSQLQuery(String.Format("select count(1) from (select task_id from dms_regionlog where task_id=:task_id and sync_status={0} and object_type=2 group by task_id,object_id,plan_id)b;", 1)).SetParameter("task_id", taskId).UniqueResult<int>();
                }
                else
                {
                    //统计任务的同步成功数
                    completedCount = (int)session.CreateSQLQuery(String.Format("select count(1) from (select  task_id,object_id,plan_id from dms_regionlog where task_id=:task_id and sync_status={0} and object_type=2 group by task_id,object_id,plan_id)b;", 0)).SetParameter("task_id", taskId).UniqueResult<long>();
                    //统计任务的同步失败数
                    failedCount = (int)session.CreateSQLQuery(String.Format("select count(1) from (select  task_id,object_id,plan_id from dms_regionlog where task_id=:task_id and sync_status={0} and object_type=2 group by task_id,object_id,plan_id)b;", 1)).SetParameter("task_id", taskId).UniqueResult<long>();
                }
            }
        }

    }
}
