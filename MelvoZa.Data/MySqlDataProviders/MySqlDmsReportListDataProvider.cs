/*
 * Reads report list records through the inherited data access base. A single record is fetched by
 * task id. A paged list is always filtered by report type, and optionally by status and operation
 * id. The list passes update time to the base select along with the page arguments and returns the
 * total match count through an out parameter.
 */
namespace MelvoZa.Data.MySqlDataProviders
{
    using System.Collections.Generic;
    using System.Linq;

    using MelvoZa.Data;
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Data.DataProviders;
    using MelvoZa.Package.DataAccess;
    using MelvoZa.Package.Log;
    using NHibernate;
    using NHibernate.Criterion;

    public class MySqlDmsReportListDataProvider : AccessBase<DmsReportListDataEntity>, IDmsReportListDataProvider
    {
        private string _reportIdColumnName;
        private string _taskIdColumnName;
        private string _reportTypeColumnName;
        private string _statusColumnName;
        private string _operationIdColumnName;

        public MySqlDmsReportListDataProvider(DataProviderFactory dataProviderFactory)
        {
            // The values from P are computed once per instance and kept in fields, so the queries
            // reuse them.
            this._reportIdColumnName = this.P(e => e.ReportId);
            this._taskIdColumnName = this.P(e => e.TaskId);
            this._reportTypeColumnName = this.P(e => e.ReportType);
            this._statusColumnName = this.P(e => e.Statu);
            this._operationIdColumnName = this.P(e => e.OperationId);
        }

        public DmsReportListDataEntity SelectByTaskId(string taskId)
        {
            var critertion = new List<ICriterion>()
            {
                Restrictions.Eq(this._taskIdColumnName, taskId),
            };
            // Returns the single record matched by the task id criterion. What happens on zero or
            // several matches depends on the base SelectOne.
            return this.SelectOne(critertion);
        }

        public List<DmsReportListDataEntity> SelectReportList(int reportType, int status, int operationId, int pageSize, int pageNum, out int totalCount)

        {
            // The report type filter always applies, even when reportType is 0.
            ICriterion critertion = Restrictions.Where<DmsReportListDataEntity>(r => r.ReportType == reportType);

            // Status and operation id act as filters only when positive. A value of 0 or below
            // means "any". For example, status 0 with operationId 7 filters on report type and
            // operation 7 only.
            if (status > 0)
            {
                critertion = Restrictions.And(critertion, Restrictions.Where<DmsReportListDataEntity>(r => r.Statu == status));
            }

            if (operationId > 0)
            {
                critertion = Restrictions.And(critertion, Restrictions.Where<DmsReportListDataEntity>(r => r.OperationId == operationId));
            }

            // pageNum and pageSize go to the base select in that order. The out parameter gets the
            // total match count from the base select.
            return this.Select(critertion, p => p.UpdateTime, true, pageNum, pageSize, out totalCount, false);
        }
    }
}
