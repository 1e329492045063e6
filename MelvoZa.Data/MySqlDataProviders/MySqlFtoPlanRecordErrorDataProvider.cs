/*
 * Stores and reads the error log records of transfers. Like the plan record provider, the
 * constructor resolves the table name and several property names into fields. GetSyncFileErrorLog
 * fetches the error records of one statics id through Query, using EndTime as the sort key.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.Log;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlFtoPlanRecordErrorDataProvider : AccessBase<FtoPlanRecordErrorDataEntity>, IFtoPlanRecordErrorDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// The fields the constructor assigns hold the table name and the mapped property names of
        /// the error entity.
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

        public MySqlFtoPlanRecordErrorDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            plan_id = P(c => c.PlanId);
            table_name = TableName;
            record_starttime = P(c => c.StartTime);
            statics_id = P(c => c.StaticsId);
            error_msg = P(c => c.Log);
            endtime = P(c => c.EndTime);
            error_log = P(c => c.ErrorLog);
        }

        /// <summary>
        /// Forwards to AccessBase's Insert unchanged and returns its result.
        /// </summary>
        public override object Insert(FtoPlanRecordErrorDataEntity entity)
        {
            return base.Insert(entity);
        }

        public List<FtoPlanRecordErrorDataEntity> GetSyncFileErrorLog(int staticsId)
        {
            using (new DataAccessor().OpenSession())
            {
                // Filters on StaticsId and passes EndTime as the sort key with true as the flag;
                // AccessBase's Query decides which direction that flag selects.
                return Query(s => s.StaticsId == staticsId, s => s.EndTime, true);
            }
        }
    }
}
