/*
 * Reads, counts and deletes per-plan statistics rows. The constructor caches TableName and the
 * string P returns for PlanId, and the HQL-based methods splice both into query text with named
 * parameters. The other methods query through their own NHibernate sessions. The paged query
 * counts the plan's rows in one session first, then builds HQL with an optional checked ORDER BY
 * and a skip/take clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	///迁移计划详情,
	///遵循MySql数据库提供者协议
    /// </summary>
    public class MySqlFtoPlanStaticsDataProvider : AccessBase<FtoPlanStaticsDataEntity>, IFtoPlanStaticsDataProvider
    {
        /// <summary>
        /// Same rule as the plan provider: comma-separated word-and-dot names, each with an
        /// optional asc/desc. Any sortOrder that does not fully match is left out of the query.
        /// </summary>
        private static readonly Regex SortOrderPattern = new Regex(@"^\s*[\w\.]+(\s+(asc|desc))?(\s*,\s*[\w\.]+(\s+(asc|desc))?)*\s*$", RegexOptions.IgnoreCase);

        protected DataProviderFactory _dataProviderFactory;
        private string plan_id;
        private string table_name;
        private string task_status;
        private string isFirstSync;
        private string object_id;
        private string object_type;
        private string sync_status;

        public MySqlFtoPlanStaticsDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            // This value becomes the left-hand side of every plan filter in the HQL below, for
            // example "<plan_id>=:plan_id".
            this.plan_id = P<FtoPlanStaticsDataEntity>(c => c.PlanId);
            this.table_name = TableName;
        }

        /// <summary>
        /// 根据迁移计划ID删除数据
        /// </summary>
        /// <param name="planId"></param>
        public void DeleteByPlanId(int planId)
        {
            // The placeholder name planIds must equal the dictionary key bound on the next line.
            string filter = plan_id + "=:planIds";
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "planIds", planId } };
            this.DeleteByHQL(filter, parameters);
        }

        /// <summary>
        /// 根据迁移计划Id查询迁移计划迁移任务列表
        /// </summary>
        /// <param name="planId">迁移计划Id</param>
        /// <param name="taskStatus">迁移任务状态;0: 未开始; 1: 等待执行, 2: 运行中, 3:  已完成, 4: 异常结束 只会去到2.2: 暂停中, 5: 回滚中, 6: 已回滚  </param>
        /// <returns></returns>
        public List<FtoPlanStaticsDataEntity> GetTaskByPlanIdAndStatus(int planId, int taskStatus)
        {
            // Plan statics rows have no status column, so taskStatus cannot narrow the result and
            // only plan_id is bound; binding a parameter that the HQL does not name throws.
            string filter = "FROM " + table_name + " WHERE " + plan_id + "=:plan_id";
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "plan_id", planId } };
            return SelectByHQL(filter, parameters).ToList();
        }

        /// <summary>
        /// 根据Plan状态统计任务
        /// </summary>
        /// <param name="planId">Plan的ID</param>
        /// <returns></returns>
        public int GetFtoPlanTaskCountByPlanId(int planId, out int count)
        {
            using (ISession _session = new DataAccessor().OpenSession())
            {
                // RowCount issues a count query for the plan inside the session. The same number
                // is returned and also written to the out parameter.
                count = _session.QueryOver<FtoPlanStaticsDataEntity>()
                    .Where(task => task.PlanId == planId)
                    .RowCount();
            }
            return count;
        }

        /// <summary>
        /// 根据迁移Plan任务状态及PlanId查询迁移计划迁移任务列表
        /// </summary>
        /// <param name="planId">迁移计划Id</param>
        /// <returns>最后一次的迁移任务</returns>
        public FtoPlanStaticsDataEntity GetLastPlanTaskByPlanId(int planId)
        {
            using (ISession _session = new DataAccessor().OpenSession())
            {
                // Takes the row with the latest StartTime. FirstOrDefault runs the query before
                // the session closes and yields null when the plan has no rows.
                return _session.Query<FtoPlanStaticsDataEntity>()
                    .Where(task => task.PlanId == planId)
                    .OrderByDescending(task => task.StartTime).FirstOrDefault();
            }
        }

        public List<FtoPlanStaticsDataEntity> GetSyncFileLogByTaskId(int pageNumber, int pageSize,int planId, string sortOrder, out int totalCount)
        {
            totalCount = 0;
            using (ISession _session = new DataAccessor().OpenSession())
            {
                // The total counts all of the plan's rows in its own session, independent of the
                // page and sort requested.
                totalCount = _session.QueryOver<FtoPlanStaticsDataEntity>()
                    .Where(task => task.PlanId == planId)
                    .RowCount();
            }
            StringBuilder sb = new StringBuilder(10);
            sb.Append("from " + table_name + "  WHERE   " + plan_id + "=:plan_id ");

            // A sortOrder that is null, empty or fails the pattern simply leaves the rows
            // unordered.
            if (!String.IsNullOrEmpty(sortOrder) && SortOrderPattern.IsMatch(sortOrder))
            {
                sb.Append(" order by " + sortOrder);
            }

            // Out-of-range paging falls back to defaults rather than failing. For example, page 0
            // with size 0 becomes page 1 with size 20, which gives "skip 0 take 20".
            if (pageNumber < 1)
            {
                pageNumber = 1;
            }
            if (pageSize < 1)
            {
                pageSize = 20;
            }
            // The offset is (page - 1) * size. For example, page 3 with size 20 gives "skip 40 take
            // 20".
            int end = pageNumber * pageSize;
            // end - pageSize equals (pageNumber - 1) * pageSize, so the skip is always zero or
            // positive after the clamping above.
            sb.Append(string.Format(" skip {0} take {1}", end - pageSize, pageSize));
            string filter = sb.ToString();
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "plan_id", planId }};
            return SelectByHQL(filter, parameters).ToList();
        }

        /// <summary>
        /// Same count as the paged overload, but with no ordering or paging, so every row of the
        /// plan is returned.
        /// </summary>
        public List<FtoPlanStaticsDataEntity> GetSyncFileLogByTaskId(int planId, out int totalCount)
        {
            totalCount = 0;
            using (ISession _session = new DataAccessor().OpenSession())
            {
                totalCount = _session.QueryOver<FtoPlanStaticsDataEntity>()
                    .Where(task => task.PlanId == planId)
                    .RowCount();
            }
            StringBuilder sb = new StringBuilder(10);
            sb.Append("from " + table_name + "  WHERE   " + plan_id + "=:plan_id ");

            string filter = sb.ToString();
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "plan_id", planId }};
            return SelectByHQL(filter, parameters).ToList();
        }

        /// <summary>
        /// 查询迁移计划迁移任务列表
        /// </summary>
        /// <param name="planId">迁移计划Id</param>
        /// <returns>迁移计划任务列表</returns>
        public FtoPlanStaticsDataEntity SelectFirstTaskByPlanId(int planId)
        {
            string filter = "from " + table_name + " WHERE " + plan_id + "=:plan_id and " + isFirstSync + "=1 take 1";
            Dictionary<string, object> parameters = new Dictionary<string, object>()
                { { "plan_id", planId } };
            // Yields null when no row matches.
            return SelectByHQL(filter, parameters).FirstOrDefault();
        }
    }
}
