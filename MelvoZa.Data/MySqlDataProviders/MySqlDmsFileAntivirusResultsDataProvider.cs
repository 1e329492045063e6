/*
 * Queries antivirus result records through NHibernate, either every row for one file or a
 * filtered, sorted and paged list. The paged query starts from a fixed FileVerId > 0 condition and
 * ANDs on each optional filter whose argument is set. It then picks a sort expression from a field
 * name and passes everything to the base class Select, which also sets totalCount.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileAntivirusResultsDataProvider : AccessBase<DmsAntivirusResults>, IDmsFileAntivirusResultsDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;


        public MySqlDmsFileAntivirusResultsDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }


        /// <summary>
        /// 依据fileId查询
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        public List<DmsAntivirusResults> SelectByFileId(int fileId)
        {
            return Query(d => d.FileId == fileId).ToList();
        }


        /// <summary>
        /// 多条件查询隔离文件列表
        /// </summary>
        /// <param name="uploadTimeStart"></param>
        /// <param name="uploadTimeEnd"></param>
        /// <param name="fileName"></param>
        /// <param name="orderField"></param>
        /// <param name="orderDesc"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<DmsAntivirusResults> SelectIsolatedFiles(DateTime uploadTimeStart, DateTime uploadTimeEnd, string fileName, string orderField, bool orderDesc, int pageNumber, int pageSize, out int totalCount)
        {
            // Every paged result is limited to rows whose FileVerId is above zero, whatever other
            // filters are given.
            ICriterion w = Restrictions.Where<DmsAntivirusResults>(x => x.FileVerId > 0);

            // DateTime.MinValue means "no lower bound". A set start is cut back to 00:00:00 of its
            // day, so a start of 14:30 still includes rows checked earlier that day.
            if (!uploadTimeStart.Equals(DateTime.MinValue))
            {
                w = Restrictions.And(w, Restrictions.Ge(GetProjection(e => e.FileCheckTime), DateTime.Parse(uploadTimeStart.ToString("yyyy-MM-dd") + " 00:00:00")));
            }
            if (!uploadTimeEnd.Equals(DateTime.MinValue))
            {
                // The end is pushed to 23:59:59 of its day, so the range covers the whole end
                // date.
                w = Restrictions.And(w, Restrictions.Le(GetProjection(e => e.FileCheckTime), DateTime.Parse(uploadTimeEnd.ToString("yyyy-MM-dd") + " 23:59:59")));
            }
            // A null or empty name skips this filter. MatchMode.Anywhere matches the text at any
            // position within FileName.
            if (!string.IsNullOrEmpty(fileName))
            {
                w = Restrictions.And(w, Restrictions.Like(GetProjection(e => e.FileName), fileName, MatchMode.Anywhere));
            }

            Expression<Func<DmsAntivirusResults, object>> o;
            // "FileCreateTime" sorts by FileCheckTime. Any other value, including null, falls
            // through to FileName.
            switch (orderField)
            {
                case "FileName":
                    o = e => e.FileName;
                    break;
                case "FileCreateTime":
                    o = e => e.FileCheckTime;
                    break;
                default:
                    o = e => e.FileName;
                    break;
            }

            return Select(w, o, orderDesc, pageNumber, pageSize, out totalCount, false).ToList();
        }

    }
}
