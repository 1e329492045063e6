/*
 * Stores, updates and searches file conversion reports, reading a single report per file version
 * in SelectByFileVerId. The constructor sets the column-name fields from P, and the methods reuse
 * them as HQL column and parameter names. GetFileConversionReportList joins the reports with the
 * DmsFileConversionDataEntity rows that share their FileVerId and adds one filter for each
 * non-blank argument. It then runs a count query and a page query over the same HQL text and
 * parameters, returning the page and passing the full match count out through totalCount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDms_fileConvertion_ReportDataProvider : AccessBase<Dms_fileConvertion_ReportDataEntity>, IDms_fileConvertion_ReportDataProvider
    {
        private readonly string _columnID;
        private readonly string _columnFileVerId;
        private readonly string _columnFileId;
        private readonly string _columnFileName;
        private readonly string _columnFileExtName;
        private readonly string _columnChangeConverter;
        private readonly string _columnLastReportDateTime;
        private readonly string _columnLastAccount;
        private readonly string _columnLastUserName;
        private readonly string _columnLastReportType;
        private readonly string _columnLastReportRemark;
        private readonly string _columnCreateDateTime;
        private readonly string _columnLastProcessTime;
        private readonly string _columnStatus;
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDms_fileConvertion_ReportDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            _columnID = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.ID);
            _columnFileVerId = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.FileVerId);
            _columnFileId = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.FileId);
            _columnFileName = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.FileName);
            _columnFileExtName = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.FileExtName);
            _columnChangeConverter = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.ChangeConverter);
            _columnLastReportDateTime = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.LastReportDateTime);
            _columnLastAccount = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.LastAccount);
            _columnLastUserName = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.LastUserName);
            _columnLastReportType = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.LastReportType);
            _columnLastReportRemark = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.LastReportRemark);
            _columnCreateDateTime = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.CreateDateTime);
            _columnLastProcessTime = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.LastProcessTime);
            _columnStatus = this.P<Dms_fileConvertion_ReportDataEntity>(p => p.Status);
        }


        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity"></param>
        public void Insert(Dms_fileConvertion_ReportDataEntity entity)
        {
            base.Insert(entity);
        }

        /// <summary>
        /// 根据FileVUD删除
        /// </summary>
        /// <param name="fileVerId"></param>
        public void DeleteByFileVerId(int fileVerId)
        {
            // With a column name X the clause reads X=:X, and the dictionary key must equal X for
            // the parameter to bind.
            var hqlWhere = string.Format("{0}=:{0}", this._columnFileVerId);
            IDictionary ht = new Dictionary<string, object>
                {
                    { _columnFileVerId, fileVerId }
                }; 
            // Removes every report row for that FileVerId in one HQL delete.
            this.Delete(hqlWhere, ht);
        }

        /// <summary>
        /// 根据hql和条件删除
        /// </summary>
        /// <param name="hqlWhere"></param>
        /// <param name="parameters"></param>
        public void Delete(string hqlWhere, IDictionary parameters)
        {
            this.DeleteByHQL(hqlWhere, parameters);
        }

        /// <summary>
        /// 根据指定主键更新
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateByPrimaryKeys(Dms_fileConvertion_ReportDataEntity entity)
        {
            // Passes the entity unchanged to the inherited update, so its key must already be set
            // to the row being changed.
            base.UpdateByPrimaryKeys(entity);
        }


        /// <summary>
        /// 根据FileVerId查询
        /// </summary>
        /// <param name="fileVerId"></param>
        /// <returns></returns>
        public Dms_fileConvertion_ReportDataEntity SelectByFileVerId(int fileVerId)
        {

            IList<ICriterion> queryExpresses = new List<ICriterion>
                {
                    Restrictions.Eq(_columnFileVerId, fileVerId)
                };
            return SelectOne(queryExpresses);
        }
        public List<Dms_fileConvertion_ReportDataEntity> GetFileConversionReportList(string fileName, string fileExtName,
            string fileConverType, string fileConverState, string reportRemark, int pageSize, int pageNum,
            bool sortDesc, string fileReportState, out int totalCount)
        {
            totalCount = 0;
            // The HQL names the joined entity by its class name and this provider's entity by
            // TableName. Every filter below uses the aliases r and c.
            var tableNameFileConvert = typeof(DmsFileConversionDataEntity).Name;
            // The {0} placeholder stays in the text until the end, where it becomes count(*) for
            // the total and r for the rows, so both queries share one where clause.
            var baseSql = "select {0} from " + TableName + " r," + tableNameFileConvert + " c  \n" +
                          "                                        where r." + _columnFileVerId + " =c."
                          + this.P<DmsFileConversionDataEntity>(p => p.FileVerId) + " ";
            IDictionary ht = new Dictionary<string, object>();
            // Each filter is added only for a non-blank argument, so null, empty and whitespace
            // all leave it out. Text filters wrap the value in % for a contains match; for
            // example, fileName "report" binds "%report%".
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                baseSql += " and r." + _columnFileName + " like :" + _columnFileName;
                ht.Add(_columnFileName, "%" + fileName + "%");
            }

            if (!string.IsNullOrWhiteSpace(fileExtName))
            {
                var column = this.P<DmsFileConversionDataEntity>(p => p.FileExtName);
                baseSql += " and c." + column + "=:" + column;
                ht.Add(column, fileExtName);
            }
            if (!string.IsNullOrWhiteSpace(fileConverType))
            {
                // Spaces and the word Viewer are stripped before matching, so "Pdf Viewer" becomes
                // "Pdf" and binds "%Pdf%" against ConvType.
                fileConverType = fileConverType.Replace(" ", "");
                fileConverType = fileConverType.Replace("Viewer", "");
                var column = this.P<DmsFileConversionDataEntity>(p => p.ConvType);
                baseSql += " and c." + column + " like :" + column;
                ht.Add(column, "%" + fileConverType + "%");
            }

            if (!string.IsNullOrWhiteSpace(reportRemark))
            {
                baseSql += " and r." + _columnLastReportRemark + " like :" + _columnLastReportRemark;
                ht.Add(_columnLastReportRemark, "%" + reportRemark + "%");
            }

            if (!string.IsNullOrWhiteSpace(fileReportState))
            {
                baseSql += " and r." + _columnStatus + " =:" + _columnStatus;
                // fileReportState must hold integer text, because Convert.ToInt32 throws
                // FormatException on input such as "done".
                ht.Add(_columnStatus, Convert.ToInt32(fileReportState));
            }
            if (!string.IsNullOrWhiteSpace(fileConverState))
            {
                var column = this.P<DmsFileConversionDataEntity>(p => p.ConvState);
                baseSql += " and c." + column + "=:" + column;
                // fileConverState must hold integer text as well, for the same Convert.ToInt32
                // reason.
                ht.Add(column, Convert.ToInt32(fileConverState));
            }

            // Only column names and fixed text go into the format string, while search values
            // travel in ht, so braces in a search term cannot disturb string.Format.
            var hqlTotal = string.Format(baseSql, "count(*)");
            var hqlData = string.Format(baseSql, "r");
            // The count and the page query receive the same ht, so totalCount counts all matches
            // and not just the rows on this page.
            object objCount = ExecuteScalarByHQL(hqlTotal, ht);
            totalCount = Convert.ToInt32(objCount);

            // Offset is (pageNum - 1) * pageSize, e.g. page 3 with size 20 gives "skip 40 take 20";
            // pageNum must be 1 or more or the offset goes negative.
            hqlData += " order by r." + _columnLastReportDateTime + (sortDesc ? " desc" : " asc");
            hqlData += string.Format(" skip {0} take {1}", (pageNum - 1) * pageSize, pageSize);
            // A null result from SelectByHQL is returned as null rather than as an empty list.
            var list = SelectByHQL(hqlData, ht);
            if (list == null)
                return null;

            return list.ToList();
        }

    }
}
