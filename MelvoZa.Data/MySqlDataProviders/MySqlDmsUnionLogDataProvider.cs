/*
 * Stores and queries union (sync) log rows, both through HQL strings assembled from names cached
 * at construction and through native SQL against the dms_unionlog table. Each file's log rows are
 * grouped by plan, task, object and object type, so a file appears once in counts and pages
 * whatever number of rows it has. For file-log paging, the caller's in-memory syncing logs come
 * first and the grouped database rows fill the remaining slots, with offsets shifted to match.
 * Inserts give a log a generated id when it has none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.Log;
using NHibernate;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsUnionLogDataProvider : AccessBase<DmsUnionLogDataEntity>, IDmsUnionLogDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// These strings come from P for the matching entity properties and from TableName, and are
        /// joined into HQL in the methods below.
        /// </summary>
        string plan_id, table_name, create_time, task_id, sync_status, object_type, object_id,
           log_id, object_path, operation_id, error_code, error_msg, object_name, endtime;
        public MySqlDmsUnionLogDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            plan_id = P(c => c.PlanId);
            table_name = TableName;
            create_time = P(c => c.CreateTime);

            task_id = P(c => c.TaskId);
            sync_status = P(c => c.SyncStatus);
            object_type = P(c => c.ObjectType);
            object_id = P(c => c.ObjectId);
            log_id = P(c => c.LogId);
            object_path = P(c => c.ObjectPath);
            operation_id = P(c => c.OperationId);
            error_code = P(c => c.ErrorCode);
            error_msg = P(c => c.ErrorMsg);
            object_name = P(c => c.ObjectName);
            endtime = P(c => c.EndTime);
        }

        public override Object Insert(DmsUnionLogDataEntity entity)
        {
            if (string.IsNullOrEmpty(entity.LogId))
            {
                // The "N" format gives a 32-character hex GUID with no hyphens.
                entity.LogId = Guid.NewGuid().ToString("N");
            }
            return base.Insert(entity);
        }

        public DmsUnionLogDataEntity GetLastLogByPlanId(int planId)
        {
            // Newest first by create time with take 1, so FirstOrDefault returns the plan's latest
            // matching log or null when there is none.
            string hql = "FROM " + table_name + " WHERE " + plan_id + "=:plan_id and " + operation_id + "<>null order by " + create_time + " desc take 1";
            Dictionary<string, object> paramDic = new Dictionary<string, object>()
            {
                { "plan_id", planId}
            };
            return SelectByHQL(hql, paramDic).FirstOrDefault();
        }

        /// <summary>
        /// group时候在客户端把同步日志和断点续传日志分开，这样能通过数据库控制分页
        /// </summary>
        public List<DmsUnionLogDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int taskId, int syncStatus, string sortOrder, List<DmsUnionLogDataEntity> syncingLogs, out int totalCount)
        {
            // Bad paging input is clamped, not rejected: page below 1 becomes 1 and size below 1
            // becomes 20.
            if (pageNumber < 1)
            {
                pageNumber = 1;
            }
            if (pageSize < 1)
            {
                pageSize = 20;
            }

            using (ISession session = new DataAccessor().OpenSession())
            {
                // Counts the groups, not the rows, so a file with several log rows counts once; a
                // syncStatus of -1 or less drops the status filter.
                string countSql = @"select count(1) as totalcount from (
                            select count(1) as count from dms_unionlog 
                            WHERE  task_id=:task_id and object_type=2 
                            " + (syncStatus > -1 ? " and sync_status=:sync_status" : "") + @"
                            group by  plan_id,task_id,object_id,object_type ) unionlog";
                var query = session.CreateSQLQuery(countSql)
                    .SetParameter("task_id", taskId);
                if (syncStatus > -1)
                {
                    query = query.SetParameter("sync_status", syncStatus);
                }

                // Convert.ToInt32 accepts the provider's numeric result type, whether long or
                // decimal.
                totalCount =Convert.ToInt32(query.UniqueResult());

                List<DmsUnionLogDataEntity> previousList = null;
                // Without in-memory syncing logs, this is a plain offset, such as page 3 of size
                // 20 starting at row 40.
                int start = (pageNumber - 1) * pageSize;
                int length = pageSize;
                // Syncing logs take the leading slots of the paged result, so the total grows by
                // their count.
                if (syncingLogs != null && syncingLogs.Count > 0)
                {
                    totalCount = totalCount + syncingLogs.Count;
                    // Example with pageSize 20 and 45 syncing logs: 2 full pages and a remainder
                    // of 5.
                    int totalPageIndex = syncingLogs.Count / pageSize;
                    int remindLogIndex = syncingLogs.Count % pageSize;
                    // Pages 1 to totalPageIndex hold only syncing logs, so no database query runs
                    // for them.
                    if (pageNumber <= totalPageIndex)
                    {
                        previousList = syncingLogs.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
                        return previousList;
                    }
                    else if (remindLogIndex == 0)
                    {
                        // The syncing logs fill whole pages exactly, so database rows start at
                        // offset 0 on the first page after them.
                        start = (pageNumber - totalPageIndex - 1) * pageSize;
                        length = pageSize;
                    }
                    else if (pageNumber == totalPageIndex + 1)
                    {
                        // On the page that holds the remainder, with 45 logs and size 20 that is
                        // page 3, the 5 leftover logs come first and the database supplies rows 0
                        // to 14.
                        previousList = syncingLogs.Skip((pageNumber - 1) * pageSize).Take(remindLogIndex).ToList();
                        start = (pageNumber - totalPageIndex - 1) * pageSize;
                        length = pageSize - remindLogIndex;
                    }
                    else
                    {
                        // Later pages skip rows already shown on the mixed page; page 4 in the
                        // 45-log example starts at (4-2-1)*20-5 = 15.
                        start = (pageNumber - totalPageIndex - 1) * pageSize - remindLogIndex;
                        length = pageSize;
                    }
                }

                string sql = "";
                // Collapses each file's rows into one: max of most columns, the earliest
                // create_time and the latest end_time.
                sql += @" select max(log_id) log_id,max(object_name) object_name,max(object_path) object_path,max(sync_status) sync_status,max(operation_id) operation_id,max(error_code) error_code,max(error_msg) error_msg,min(create_time) create_time,max(end_time)end_time,task_id,object_id,plan_id,object_type from  dms_unionlog ";
                sql += @" where task_id=:task_id and object_type=2 ";
                if (syncStatus > -1)
                {
                    sql += @" and sync_status=:sync_status ";
                }
                sql += @" group by task_id, object_id, plan_id, object_type ";

                // AddEntity maps each grouped row to a DmsUnionLogDataEntity, so every entity
                // column must appear under its mapped name in the select list.
                var resultQuery = session.CreateSQLQuery(sql).AddEntity(typeof(DmsUnionLogDataEntity))
                    .SetParameter("task_id", taskId);
                if (syncStatus > -1)
                {
                    resultQuery = resultQuery.SetParameter("sync_status", syncStatus);
                }

                var resultList = resultQuery
                    .SetFirstResult(start)
                    .SetMaxResults(length)
                    .List<DmsUnionLogDataEntity>();

                LogManager.Info(string.Format("taskId:{0},pageNumber:{1},查询数量：{2}", taskId, pageNumber, resultList.Count()));
                // On the mixed page the database rows are appended after the leftover syncing
                // logs.
                if (previousList != null && previousList.Count > 0)
                {
                    previousList.AddRange(resultList.ToList());
                    return previousList;
                }
                else
                {
                    return resultList.ToList();
                }
            }
        }

        public DmsUnionLogDataEntity GetLastLogByTaskId(int taskId)
        {
            // Returns the task's most recent log by create time, or null when there are none.
            string hql = "FROM " + table_name + " WHERE " + task_id + "=:task_id order by " + create_time + " desc take 1";
            Dictionary<string, object> paramDic = new Dictionary<string, object>()
            {
                { "task_id", taskId}
            };
            return SelectByHQL(hql, paramDic).FirstOrDefault();
        }

        public void DeleteByPlanId(int planId)
        {

            // Only the condition is built here; DeleteByHQL receives the fragment and the planIds
            // parameter.
            string hql = plan_id + "=:planIds";

            Dictionary<string, object> paramDic = new Dictionary<string, object>()
            {
                { "planIds", planId}
            };
            DeleteByHQL(hql, paramDic);
        }

        public void GetTaskCompletedAndFailedFileCount(int taskId, out int completedCount, out int failedCount)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Both counts group by file first, so each file counts once per status:
                // sync_status 0 goes to completedCount and 1 to failedCount, and a null result
                // becomes 0.
                completedCount = Convert.ToInt32((session.CreateSQLQuery(@"select count(1) from (select  task_id,object_id,plan_id  from dms_unionlog where task_id=:task_id and sync_status=0 and object_type=2 group by task_id,object_id,plan_id,object_type)b;").SetParameter("task_id", taskId).UniqueResult() ?? "0").ToString());
                failedCount = Convert.ToInt32((session.CreateSQLQuery(@"select count(1) from (select  task_id,object_id,plan_id  from dms_unionlog where task_id=:task_id and sync_status=1 and object_type=2 group by task_id,object_id,plan_id,object_type)b;").SetParameter("task_id", taskId).UniqueResult() ?? "0").ToString());
            }
        }
    }
}
