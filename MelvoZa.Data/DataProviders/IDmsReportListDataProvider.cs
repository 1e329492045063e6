/*
 * Defines access to report list rows keyed by int reportId, with a lookup by a string taskId and a
 * paged, filtered list.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// SelectReportList filters by reportType, status and operationId, takes pageSize before
    /// pageNum, and returns the overall match count via totalCount.
    /// </summary>
    public interface IDmsReportListDataProvider
    {
        /// <summary>
        /// 根据主键（reportId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int reportId);
        /// <summary>
        /// 根据主键（reportId）读取一条记录
        /// </summary>
        DmsReportListDataEntity SelectByPrimaryKeys(int reportId);

        /// <summary>
        /// 根据主键（TaskId）读取一条记录
        /// </summary>
        DmsReportListDataEntity SelectByTaskId(string taskId);

        /// <summary>
        /// 分页查询
        /// </summary>
        List<DmsReportListDataEntity> SelectReportList(int reportType, int status, int operationId,int pageSize, int pageNum, out int totalCount);
    }
}
