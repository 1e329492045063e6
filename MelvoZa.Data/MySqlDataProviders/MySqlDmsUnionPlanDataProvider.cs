/*
 * Reads union sync plans through HQL assembled from the table name and names cached from the
 * entity properties. Lookups cover the target sync id, an exact match on all four source and
 * target ids, the plan name, and a full list that can be sorted by plan id in descending order.
 * Paging limits plans to those whose job is a scheduler entry with job type 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using NHibernate;
using MelvoZa.Data.DataProviders;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsUnionPlanDataProvider : AccessBase<DmsUnionPlanDataEntity>, IDmsUnionPlanDataProvider
    {
        /// <summary>
        /// Filled once in the constructor from P for each property, then reused in every HQL string
        /// below.
        /// </summary>
        private string _planIdColumnName, target_syncId, source_syncId, source_folderId, target_folderId, plan_name;
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsUnionPlanDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _planIdColumnName = P(p => p.PlanId);
            target_syncId = P(p => p.TargetSyncId);
            source_syncId = P(c => c.SourceSyncId);
            source_folderId = P(c => c.SourceFolderId);
            target_folderId = P(c => c.TargetFolderId);
            plan_name = P(c => c.PlanName);
        }

        public List<DmsUnionPlanDataEntity> SelectByTargetSyncId(int targetSyncId)
        {
            string hql = "from " + TableName + " where " + target_syncId + @" =:targetSyncId";

            Dictionary<string, object> paramDic = new Dictionary<string, object>()
            {
                { "targetSyncId", targetSyncId }
            };

            return SelectByHQL(hql, paramDic).ToList();
        }

        public List<DmsUnionPlanDataEntity> SelectByAllId(int SourceSyncId, int TargetSyncId, int SourceFolderId, int TargetFolderId)
        {
            // All four ids must match, so the result is empty unless a plan links exactly this
            // source and target pair.
            string hql = "from " + TableName + " where "
                + source_syncId + @" =:SourceSyncId and "
                + target_syncId + @" = :TargetSyncId and "
                + source_folderId + @"=:SourceFolderId and "
                + target_folderId + @"=:TargetFolderId";

            Dictionary<string, object> paramDic = new Dictionary<string, object>()
            {
                { "SourceSyncId", SourceSyncId },
                { "TargetSyncId", TargetSyncId},
                { "SourceFolderId", SourceFolderId},
                { "TargetFolderId", TargetFolderId}
            };

            return SelectByHQL(hql, paramDic).ToList();
        }


        public List<DmsUnionPlanDataEntity> SelectAll(bool isSortDesc)
        {
            var sortByPlanIdDescHql = "FROM " + TableName + " ORDER BY " + _planIdColumnName + " DESC";
            var selectAllHql = "FROM " + TableName;
            // The unsorted form has no ORDER BY, so its row order is whatever the database
            // returns.
            return base.SelectByHQL(isSortDesc ? sortByPlanIdDescHql : selectAllHql, null).ToList();
        }

        public DmsUnionPlanDataEntity SelectSingle(string planName)
        {
            string hql = "from " + TableName + " where " + plan_name + @" =:planName";

            Dictionary<string, object> paramDic = new Dictionary<string, object>()
            {
                { "planName", planName }
            };

            // If several plans share the name, only the first one returned is used; with none, the
            // result is null.
            return SelectByHQL(hql, paramDic).FirstOrDefault();
        }

        public List<DmsUnionPlanDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount)
        {
            totalCount = 0;

            using (ISession session = new DataAccessor().OpenSession())
            {
                // This LINQ query is deferred, so used inside the Contains filter below it turns
                // into a subquery rather than loading the job ids.
                var jobList = session.Query<DmsSchedulerDataEntity>().Where(x => x.JobType == 0).Select(x => x.JobId);
                // The call stays inside the using block so the session behind jobList is still
                // open while the page is built; the sort key is PlanId, and the base Query sets
                // totalCount.
                return this.Query(plan => jobList.Contains(plan.JobId), plan => plan.PlanId, isSortDesc, pageNumber, pageSize, out totalCount);
            }
        }
    }
}
