/*
 * Reads daily per-file operation counts, keyed by operation type, date, file and user. The
 * constructor resolves the entity property names through P once. Both query methods then build
 * NHibernate criteria from those cached names. One overload matches all four key parts to fetch a
 * single row. The other covers an inclusive date range for one file and operation type, across
 * every user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySql数据访问
    /// </summary>
    public class MySqlRptFileOptDailyCountDataProvider : AccessBase<RptFileOptDailyCountDataEntity>, IRptFileOptDailyCountDataProvider
    {
        #region 非公开、非只读fields
        /// <summary>
        /// 列：userid名称
        /// </summary>
        protected string _columnUserId = null;
        /// <summary>
        /// 列：rptOptType名称
        /// </summary>
        protected string _columnRptOptType = null;
        /// <summary>
        /// 列：rptOptDate名称
        /// </summary>
        protected string _columnRptOptDate = null;
        /// <summary>
        /// 列：fileId名称
        /// </summary>
        protected string _columnFileId = null;
        /// <summary>
        /// 数据访问工厂对象
        /// </summary>
        protected DataProviderFactory _dataProviderFactory = null;
        #endregion 非公开、非只读fields

        /// <summary>
        /// 构造一个MySqlRptFileOptDailyCountData数据访问对象
        /// </summary>
        /// <param name="dataProviderFactory">数据访问对象工厂</param>
        public MySqlRptFileOptDailyCountDataProvider(DataProviderFactory dataProviderFactory)
        {
            // P turns each property expression into the name used by Restrictions, so renaming an
            // entity property only means updating the lambda. These fields must be set before
            // either query can build criteria.
            this._columnUserId = this.P(r => r.UserId);
            this._columnRptOptType = this.P(r => r.OptType);
            this._columnRptOptDate = this.P(r => r.OptDate);
            this._columnFileId = this.P(r => r.FileId);
            this._dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 按主键查询
        /// </summary>
        /// <param name="optType">optType整数</param>
        /// <param name="optDate">optDate日期时间</param>
        /// <param name="fileId">fileId整数</param>
        /// <param name="userId">userId整数</param>
        /// <returns>RptFileOptDailyCountDataEntity对象</returns>
        public RptFileOptDailyCountDataEntity SelectByPrimaryKeys(int optType, DateTime optDate, int fileId, int userId)
        {
            // All four conditions are joined with AND and compared by equality, not by range. The
            // date passed in must therefore equal the stored value exactly, including any time
            // part.
            ICriterion criterion = Restrictions.Eq(this._columnRptOptType, optType) &
                Restrictions.Eq(this._columnRptOptDate, optDate) &
                Restrictions.Eq(this._columnFileId, fileId) &
                Restrictions.Eq(this._columnUserId, userId) ;

            // The full key is given, so at most one matching row is expected here.
            return this.SelectOne(criterion);
        }

        /// <summary>
        /// 按日期范围查询统计结果
        /// </summary>
        /// <param name="optType">操作类型</param>
        /// <param name="fileId">文件id</param>
        /// <param name="optStartDate">开始统计时间</param>
        /// <param name="optEndDate">结束统计时间</param>
        /// <returns>按主键查询统计结果</returns>
        public IList<RptFileOptDailyCountDataEntity> SelectByPrimaryKeys(int optType, int fileId, DateTime optStartDate, DateTime optEndDate)
        {
            // Ge and Le make both ends inclusive. With a start of the 1st at 00:00 and an end of
            // the 10th at 00:00, rows on the 10th are returned only if they are stamped 00:00.
            // User id is not constrained, so rows from every user of the file come back.
            ICriterion criterion = Restrictions.Eq(this._columnRptOptType, optType) &
                Restrictions.Ge(this._columnRptOptDate, optStartDate) &
                Restrictions.Le(this._columnRptOptDate, optEndDate) &
                Restrictions.Eq(this._columnFileId, fileId);

            // No ordering is requested, so the list comes back in whatever order Select produces.
            return this.Select(criterion);
        }
    }
}
