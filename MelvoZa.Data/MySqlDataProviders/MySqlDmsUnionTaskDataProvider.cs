/*
 * Reads and deletes union sync tasks for a plan through HQL assembled from cached names, LINQ and
 * QueryOver. It offers tasks filtered by status, a task count, the latest task that does not have
 * status 4, the first-sync task, and a paged list with an optional caller-supplied sort. Each LINQ
 * and QueryOver call opens its own session and runs its query before the session is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsUnionTaskDataProvider : AccessBase<DmsUnionTaskDataEntity>, IDmsUnionTaskDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Only plan_id, table_name, task_status and isFirstSync are assigned in the constructor
        /// and used in the HQL below.
        /// </summary>
        string plan_id, table_name, task_status, isFirstSync, object_id, object_type, sync_status;
        public MySqlDmsUnionTaskDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            plan_id = P(c => c.PlanId);
            table_name = TableName;
            task_status = P(c => c.TaskStatus);
            isFirstSync = P(c => c.IsFirstSync);
        }

        public void DeleteByPlanId(int planId)
        {
            // Only the condition is built here; DeleteByHQL receives it with the planIds
            // parameter.
            string hql = plan_id + "=:planIds";
            Dictionary<string, object> paramDic = new Dictionary<string, object>()
            {
                { "planIds", planId}
            };
            DeleteByHQL(hql, paramDic);
        }

        public List<DmsUnionTaskDataEntity> GetTaskByPlanIdAndStatus(int planId, int taskStatus)
        {
            string hql = "FROM " + table_name + " WHERE " + plan_id + "=:plan_id and " + task_status + "=:task_status";
            Dictionary<string, object> paramDic = new Dictionary<string, object>()
            {
                { "plan_id", planId},
                { "task_status", taskStatus}
            };
            return SelectByHQL(hql, paramDic).ToList();
        }

        /// <summary>
        /// The same count is returned and written to the out parameter.
        /// </summary>
        public int GetUnionSyncTaskCountByPlanId(int planId, out int count)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                count = session.QueryOver<DmsUnionTaskDataEntity>()
                    .Where(task => task.PlanId == planId)
                    .RowCount();
            }

            return count;
        }

        public DmsUnionTaskDataEntity GetLastUnionTaskByPlanId(int planId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Skips tasks with status 4 and returns the task with the latest start date, or
                // null; FirstOrDefault runs the query while the session is still open.
                return session.Query<DmsUnionTaskDataEntity>().Where(task => task.PlanId == planId && task.TaskStatus != 4).OrderByDescending(task => task.TaskStartDate).FirstOrDefault();
            }
        }

        public List<DmsUnionTaskDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize, int planId, string sortOrder, out int totalCount)
        {
            totalCount = 0;

            using (ISession session = new DataAccessor().OpenSession())
            {
                // The total counts every task of the plan, whatever the sort or page requested.
                totalCount = session.QueryOver<DmsUnionTaskDataEntity>()
                   .Where(task => task.PlanId == planId)
                   .RowCount();
            }

            var sb = new StringBuilder(10);
            sb.Append("from " + table_name + "  WHERE   " + plan_id + "=:plan_id ");

            // The sort text is concatenated into HQL, so it is used only if made up of word
            // characters, dots, commas and spaces; "TaskStartDate desc" passes, while any text
            // with a semicolon or quote gets no ORDER BY.
            if (!string.IsNullOrEmpty(sortOrder) && Regex.IsMatch(sortOrder, @"^[\w\.,\s]+$"))
            {
                sb.Append(" order by " + sortOrder);
            }

            // Clamped after the count, so bad paging values never affect totalCount; page below 1
            // becomes 1 and size below 1 becomes 20.
            if (pageNumber < 1)
            {
                pageNumber = 1;
            }
            if (pageSize < 1)
            {
                pageSize = 20;
            }
            // Example: page 3 with size 20 gives the clause "skip 40 take 20".
            var end = pageNumber * pageSize;
            sb.Append(string.Format(" skip {0} take {1}", end - pageSize, pageSize));

            string hql = sb.ToString();

            Dictionary<string, object> paramDic = new Dictionary<string, object>()
            {
                { "plan_id", planId},
            };

            return SelectByHQL(hql, paramDic).ToList();
        }

        public DmsUnionTaskDataEntity SelectFirstTaskByPlanId(int planId)
        {
            // Selects the task flagged as the plan's first sync, or null when none is flagged.
            string hql = "from " + table_name + " WHERE " + plan_id + "=:plan_id and " + isFirstSync + "=1";

            Dictionary<string, object> paramDic = new Dictionary<string, object>()
            {
                { "plan_id", planId},
            };
            return SelectByHQL(hql, paramDic).FirstOrDefault();
        }
    }
}
