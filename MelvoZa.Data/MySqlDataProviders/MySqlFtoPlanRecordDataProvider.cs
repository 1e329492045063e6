/*
 * Stores and reads the log records of plans and their statics runs. The constructor resolves the
 * table name and several mapped property names into fields, and the HQL methods splice those
 * fields into query text, binding values through small dictionaries. Other reads go through the
 * inherited Query helper or a LINQ query on a session opened from DataAccessor.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlFtoPlanRecordDataProvider : AccessBase<FtoPlanRecordDataEntity>, IFtoPlanRecordDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// The fields the constructor assigns hold the table name and the property names placed
        /// into HQL text. The HQL methods rely on the constructor having filled them.
        /// </summary>
        string table_name;
        string plan_id;
        string record_starttime;
        string statics_id;
        string record_status;
        string object_path;
        string operation_id;
        string error_msg;
        string endtime;
        string error_log;

        public MySqlFtoPlanRecordDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            plan_id = P(c => c.PlanId);
            table_name = TableName;
            record_starttime = P(c => c.StartTime);
            statics_id = P(c => c.StaticsId);
            record_status = P(c => c.Status);
            error_msg = P(c => c.Log);
            endtime = P(c => c.EndTime);
            error_log = P(c => c.ErrorLog);
        }

        /// <summary>
        /// Forwards to AccessBase's Insert and returns whatever that call returns.
        /// </summary>
        public override object Insert(FtoPlanRecordDataEntity entity)
        {
            return base.Insert(entity);
        }

        public FtoPlanRecordDataEntity GetLastLogByPlanId(int planId)
        {
            // Records of one plan, ordered newest StartTime first; FirstOrDefault picks the first
            // one, or null when none match.
            string hql = "FROM " + table_name + " WHERE " + plan_id + "=:plan_id and " + operation_id + "<>null order by " + record_starttime + " desc take 1";
            // The key "plan_id" binds the :plan_id placeholder in the text above.
            var parameter = new Dictionary<string, object> { { "plan_id", planId } };
            var records = SelectByHQL(hql, parameter);
            return records.FirstOrDefault();
        }

        public List<FtoPlanRecordDataEntity> GetLogListByPlanId(int planId)
        {
            // Uses the same filter and order as GetLastLogByPlanId but returns every match as a
            // list.
            string hql = "FROM " + table_name + " WHERE " + plan_id + "=:plan_id and " + operation_id + "<>null order by " + record_starttime + " desc";
            var parameter = new Dictionary<string, object> { { "plan_id", planId } };
            var records = SelectByHQL(hql, parameter);
            return records.ToList();
        }

        public List<FtoPlanRecordDataEntity> GetSyncFileLogByTaskId(int staticsId)
        {
            using (new DataAccessor().OpenSession())
            {
                // Returns the records of one statics id through Query, with StaticsId as the sort
                // key and true as the third argument.
                return Query(s => s.StaticsId == staticsId, s => s.StaticsId, true);
            }
        }

        public FtoPlanRecordDataEntity GetLastLogByStaticsId(int staticsId)
        {
            // Newest record of a statics id by StartTime, or null when it has none; the value
            // binds through the "statics_id" key.
            string hql = "FROM " + table_name + " WHERE " + statics_id + "=:statics_id order by " + record_starttime + " desc take 1";
            var parameter = new Dictionary<string, object> { { "statics_id", staticsId } };
            var records = SelectByHQL(hql, parameter);
            return records.FirstOrDefault();
        }

        public void DeleteByPlanId(int planId)
        {
            // DeleteByHQL receives only the condition. The :planIds placeholder and the "planIds"
            // key must match, and every record of the plan is deleted.
            var hql = plan_id + "=:planIds";
            var parameter = new Dictionary<string, object> { { "planIds", planId } };
            DeleteByHQL(hql, parameter);
        }
        /// <summary>
        /// Both counts come from queries in one session and give the number of matching
        /// success and failure records.
        /// </summary>
        public void GetTaskCompletedAndFailedFileCount(int staticsId, out int completedCount, out int failedCount)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Status is an int, so the FtoLogStatus members are cast before comparing. A
                // statics id with no records yields 0 for both counts, and records with any other
                // status are counted in neither.
                completedCount = session.Query<FtoPlanRecordDataEntity>().Where(log => log.StaticsId == staticsId && log.Status == (int)FtoLogStatus.Success).Count();

                failedCount = session.Query<FtoPlanRecordDataEntity>().Where(log => log.StaticsId == staticsId && log.Status == (int)FtoLogStatus.Failure).Count();
            }
        }
    }
}
