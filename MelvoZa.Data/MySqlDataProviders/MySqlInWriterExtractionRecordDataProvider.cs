/*
 * Reads and deletes extraction records, the rows of iw_extraction_record, through NHibernate. The
 * constructor stores the strings P returns for the entity's properties, and the delete methods put
 * those strings into HQL where clauses that they pass to DeleteByHQL from the base class. Lookups
 * by id or file version build ICriterion filters for Select. The two paged list queries use raw
 * SQL joined to dms_file, so records whose file is marked deleted are left out and the file name
 * and path come back with each row. Each paged query runs a count statement and a page statement
 * that share one where clause and one set of bound parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Api.InWriter;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlInWriterExtractionRecordDataProvider : AccessBase<IWExtractionRecordDataEntity>, IInWriterExtractionRecordDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Fills the private string fields once, so the delete methods can build where clauses from
        /// them without repeating the lambdas; _table_name is taken from the TableName member of
        /// the base class.
        /// </summary>
        public MySqlInWriterExtractionRecordDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _table_name = this.TableName;
            _id = P<IWExtractionRecordDataEntity>(c => c.Id);
            _file_regionId = P<IWExtractionRecordDataEntity>(e => e.FileRegionId);
            _file_verId = P<IWExtractionRecordDataEntity>(e => e.FileVerId);
            _file_Id = P<IWExtractionRecordDataEntity>(e => e.FileId);
            _file_path = P<IWExtractionRecordDataEntity>(e => e.FilePath);
            _extraction_ip = P<IWExtractionRecordDataEntity>(e => e.ExtractionIp);
            _file_extName = P<IWExtractionRecordDataEntity>(e => e.FileExtName);
            _file_opttype = P<IWExtractionRecordDataEntity>(e => e.FileOpttype);
            _extraction_createtime = P<IWExtractionRecordDataEntity>(e => e.ExtractionCreateTime);
            _extraction_state = P<IWExtractionRecordDataEntity>(e => e.ExtractionCreateTime);
            _extraction_state = P<IWExtractionRecordDataEntity>(e => e.ExtractionState);
            _extraction_error = P<IWExtractionRecordDataEntity>(e => e.ExtractionError);
            _extraction_fileLength = P<IWExtractionRecordDataEntity>(e => e.ExtractionFileLength);
            _file_createoperator = P<IWExtractionRecordDataEntity>(e => e.FileCreateoperator);
            _startTime = P<IWExtractionRecordDataEntity>(e => e.StartTime);
            _endTime = P<IWExtractionRecordDataEntity>(e => e.EndTime);
            _duration = P<IWExtractionRecordDataEntity>(e => e.Duration);
        }

        /// <summary>
        /// 根据文件版本编号获取转换记录
        /// </summary>
        /// <param name="fileVerIds"></param>
        /// <returns></returns>
        public List<IWExtractionRecordDataEntity> GetExtractionRecordByFileVerIds(List<int> fileVerIds)
        {
            List<IWExtractionRecordDataEntity> list = new List<IWExtractionRecordDataEntity>();
            using (var session = new DataAccessor().OpenSession())
            {
                // Starts from Id > 0 and And-s on FileVerId IN the given list, so for fileVerIds
                // {3, 8} the records of both versions come back from one Select call.
                ICriterion c = Restrictions.Where<IWExtractionRecordDataEntity>(e => e.Id > 0);
                c = Restrictions.And(c, Restrictions.In(P<IWExtractionRecordDataEntity>(e => e.FileVerId), fileVerIds));
                list = Select(c);
            }
            return list;
        }

        /// <summary>
        /// 根据ID获取数据实体列表
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public List<IWExtractionRecordDataEntity> QueryExtractionRecordByIds(List<int> idList)
        {
            List<IWExtractionRecordDataEntity> list = new List<IWExtractionRecordDataEntity>();
            using (var session = new DataAccessor().OpenSession())
            {
                // Same shape as the lookup by file version, but the IN list is matched against the
                // record's own Id.
                ICriterion c = Restrictions.Where<IWExtractionRecordDataEntity>(e => e.Id > 0);
                c = Restrictions.And(c, Restrictions.In(P<IWExtractionRecordDataEntity>(e => e.Id), idList));
                list = Select(c);
            }
            return list;
        }

        

        /// <summary>
        /// Returns one page of records whose state is in errstates and whose file is not deleted,
        /// optionally narrowed by a substring of the file name and ordered by start time.
        /// totalCount receives the number of all matching rows, not only the rows on the page.
        /// </summary>
        public List<InWriterExtractionRecordInfo> QueryExtractionRecordErrorList(string fileName, int[] errstates,
            int pageIndex, int pageSize, out int totalCount)
        {
            List<InWriterExtractionRecordInfo> list = new List<InWriterExtractionRecordInfo>();
            totalCount = 0;
            using (var session = new DataAccessor().OpenSession())
            {
                // The list and count statements share the same from and where text, so totalCount
                // counts exactly the rows the pages are cut from; errstates are ints joined with
                // commas, e.g. {2, 3} gives in (2,3).
                string listSQL =
              @" select a.id,a.file_regionId,a.file_verId,a.file_Id,a.extraction_ip,a.file_extName,a.file_opttype,a.extraction_createtime, " +
              @" a.extraction_state,a.extraction_error,a.extraction_fileLength,a.file_createoperator,a.startTime,a.endTime,a.Duration,b.file_name,b.file_path " +
              @" from iw_extraction_record a join dms_file b on a.file_id = b.file_id " +
              @" where b.file_isDeleted=0 and a.extraction_state in (" + string.Join(",", errstates) + ") ";

                //获取总条数
                string countSql = @" select count(1) from iw_extraction_record a join dms_file b on a.file_id = b.file_id " +
              @" where b.file_isDeleted=0 and a.extraction_state in (" + string.Join(",", errstates) + ") ";
                // The :fileName placeholder is added to both statements only when a name is given;
                // SetFilterParameters binds it under the same test, so the two checks must stay in
                // step or a placeholder is left unbound.
                if (!string.IsNullOrEmpty(fileName))
                {
                    listSQL += " and b.file_name like :fileName ";
                    countSql += " and b.file_name like :fileName ";
                }
                // Only the list statement is ordered; the count needs no order.
                listSQL += " order by a.startTime ";
                var countQuery = session.CreateSQLQuery(countSql);
                var listQuery = session.CreateSQLQuery(listSQL);
                // Start and end times are passed as null here, so only the name parameter can be
                // bound.
                SetFilterParameters(countQuery, fileName, null, null);
                SetFilterParameters(listQuery, fileName, null, null);
                totalCount = Convert.ToInt32(countQuery.UniqueResult());
                // pageIndex is 1-based: pageIndex 3 with pageSize 20 gives start 40, so rows 41 to
                // 60 are returned.
                int start = (pageIndex - 1) * pageSize;
                var listMod = listQuery.SetFirstResult(start).SetMaxResults(pageSize).List();
                foreach (var item in listMod.AsQueryable())
                {
                    InWriterExtractionRecordInfo model = new InWriterExtractionRecordInfo();
                    // Each row is an object[] in the order of the select list: index 0 is a.id,
                    // index 15 is b.file_name and index 16 is b.file_path. Changing the column
                    // list means changing these indexes.
                    object[] objList = (object[])item;
                    //Gets data from the object[]
                    model.Id = Convert.ToInt32(objList[0]?.ToString() ?? "0");
                    model.FileRegionId = Convert.ToInt32(objList[1]?.ToString() ?? "0");
                    model.FileVerId = Convert.ToInt32(objList[2]?.ToString() ?? "0");
                    model.FileId = Convert.ToInt32(objList[3]?.ToString() ?? "0");
                    model.ExtractionIp = objList[4]?.ToString() ?? "";
                    model.FileExtName = objList[5]?.ToString() ?? "";
                    model.FileOpttype = Convert.ToInt32(objList[6]?.ToString() ?? "0");
                    // A null date is replaced by the current time, formatted as text and parsed
                    // back by Convert.ToDateTime.
                    model.ExtractionCreateTime = Convert.ToDateTime(objList[7]?.ToString() ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    model.ExtractionState = Convert.ToInt32(objList[8]?.ToString() ?? "0");
                    model.ExtractionError = objList[9]?.ToString() ?? "";
                    model.ExtractionFileLength = Convert.ToInt64(objList[10]?.ToString() ?? "0");
                    model.FileCreateoperator = Convert.ToInt32(objList[11]?.ToString() ?? "0");
                    model.StartTime = Convert.ToDateTime(objList[12]?.ToString() ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    model.EndTime = Convert.ToDateTime(objList[13]?.ToString() ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    model.Duration = Convert.ToInt32(objList[14]?.ToString() ?? "0");
                    model.FileName = objList[15]?.ToString() ?? "";
                    model.FilePath = objList[16]?.ToString() ?? "";

                    list.Add(model);
                }


            }
            return list;
        }


        /// <summary>
        /// Works like QueryExtractionRecordErrorList, but it can also filter on a window of start
        /// times and sort by duration.
        /// </summary>
        public List<InWriterExtractionRecordInfo> QueryExtractionRecordList(string fileName, string startTime,
            string endTime, int[] errstates, string orderField, string orderDesc, int pageIndex, int pageSize,
            out int totalCount)
        {
            List<InWriterExtractionRecordInfo> list = new List<InWriterExtractionRecordInfo>();
            totalCount = 0;
            using (var session = new DataAccessor().OpenSession())
            {
                string listSQL =
                    @" select a.id,a.file_regionId,a.file_verId,a.file_Id,a.extraction_ip,a.file_extName,a.file_opttype,a.extraction_createtime, " +
                    @" a.extraction_state,a.extraction_error,a.extraction_fileLength,a.file_createoperator,a.startTime,a.endTime,a.Duration,b.file_name,b.file_path " +
                    @" from iw_extraction_record a join dms_file b on a.file_id = b.file_id " +
                    @" where b.file_isDeleted=0 and a.extraction_state in (" + string.Join(",", errstates) + ") ";
                
                //获取总条数
                string countSql = @" select count(1) from iw_extraction_record a join dms_file b on a.file_id = b.file_id " +
                    @" where b.file_isDeleted=0 and a.extraction_state in (" + string.Join(",", errstates) + ") ";
                if (!string.IsNullOrEmpty(fileName))
                {
                    listSQL += " and b.file_name like :fileName ";
                    countSql += " and b.file_name like :fileName ";
                }

                // Both bounds are compared with a.startTime and are bound as the strings given, so
                // a record matches when its start time lies between startTime and endTime, both
                // ends included.
                if (!string.IsNullOrEmpty(startTime))
                {
                    listSQL += " and a.startTime >= :startTime ";
                    countSql += " and a.startTime >= :startTime ";
                }
                if (!string.IsNullOrEmpty(endTime))
                {
                    listSQL += " and a.startTime <= :endTime ";
                    countSql += " and a.startTime <= :endTime ";
                }
                // Any non-empty orderField sorts by a.duration, whatever its text. orderDesc gives
                // desc only when it trims to "desc" in any letter case, e.g. " DESC " gives desc,
                // while null or "x" gives asc.
                if (!string.IsNullOrEmpty(orderField))
                {
                    listSQL += " order by a.duration " + (string.Equals(orderDesc?.Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc");
                }
                else
                {
                    listSQL += " order by a.startTime ";
                }
                var countQuery = session.CreateSQLQuery(countSql);
                var listQuery = session.CreateSQLQuery(listSQL);
                // The same three arguments are bound on both statements, matching the placeholders
                // added above.
                SetFilterParameters(countQuery, fileName, startTime, endTime);
                SetFilterParameters(listQuery, fileName, startTime, endTime);
                totalCount = Convert.ToInt32(countQuery.UniqueResult());
                // The same 1-based paging as the error list: pageIndex 2 with pageSize 10 skips 10
                // rows.
                int start = (pageIndex - 1) * pageSize;
                var listMod = listQuery.SetFirstResult(start).SetMaxResults(pageSize).List();
                foreach (var item in listMod.AsQueryable())
                {
                    InWriterExtractionRecordInfo model=new InWriterExtractionRecordInfo();
                    // Columns are mapped by position exactly as in QueryExtractionRecordErrorList,
                    // with the same null fallbacks.
                    object[] objList = (object[])item;
                    //Gets data from the object[]
                    model.Id = Convert.ToInt32(objList[0]?.ToString() ?? "0");
                    model.FileRegionId = Convert.ToInt32(objList[1]?.ToString() ?? "0");
                    model.FileVerId = Convert.ToInt32(objList[2]?.ToString() ?? "0");
                    model.FileId = Convert.ToInt32(objList[3]?.ToString() ?? "0");
                    model.ExtractionIp = objList[4]?.ToString() ?? "";
                    model.FileExtName = objList[5]?.ToString() ?? "";
                    model.FileOpttype = Convert.ToInt32(objList[6]?.ToString() ?? "0");
                    model.ExtractionCreateTime = Convert.ToDateTime(objList[7]?.ToString() ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    model.ExtractionState = Convert.ToInt32(objList[8]?.ToString() ?? "0");
                    model.ExtractionError = objList[9]?.ToString() ?? "";
                    model.ExtractionFileLength = Convert.ToInt64(objList[10]?.ToString() ?? "0");
                    model.FileCreateoperator = Convert.ToInt32(objList[11]?.ToString() ?? "0");
                    model.StartTime = Convert.ToDateTime(objList[12]?.ToString() ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    model.EndTime = Convert.ToDateTime(objList[13]?.ToString() ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    model.Duration = Convert.ToInt32(objList[14]?.ToString() ?? "0");
                    model.FileName = objList[15]?.ToString() ?? "";
                    model.FilePath = objList[16]?.ToString() ?? "";

                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Counts records in the given states whose file is not deleted, with no name or time
        /// filter; this equals the totalCount of the list queries when they get no name or time
        /// filter.
        /// </summary>
        public int QueryExtractionRecordTotalCount(int[] errstates)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                string sqlCount = "select count(1) from iw_extraction_record a join dms_file b on a.file_id = b.file_id " +
                                  @" where b.file_isDeleted=0 and a.extraction_state in (" + string.Join(",", errstates) + ")";
                int count = Convert.ToInt32(session.CreateSQLQuery(sqlCount).UniqueResult());
                return count;
            }
        }

        /// <summary>
        /// 删除转换记录
        /// </summary>
        /// <param name="errstates"></param>
        public void DelErrorExtractionRecordAll(int[] errstates)
        {
            // A null or empty errstates returns before any delete is built, so no IN clause with
            // an empty list is produced.
            if (errstates == null || !errstates.Any())
            {
                return;
            }

            // Builds e.g. " <state property> IN(2,3) " from the stored property string and passes
            // it to DeleteByHQL with no parameters.
            string strWhere = string.Format(" {0} IN({1}) ", _extraction_state, string.Join(",", errstates));
            this.DeleteByHQL(strWhere, null);
        }

        public void DelByIds(List<int> ids)
        {
            if (ids == null || !ids.Any())
            {
                return;
            }
            // A single id goes through DeleteByPrimaryKeys; two or more are joined into one IN
            // clause, e.g. [4, 7] gives "<id property> IN(4,7)".
            if (ids.Count == 1)
            {
                DeleteByPrimaryKeys(ids.First());
                return;
            }

            string strWhere = string.Format("{0} IN({1})", _id, string.Join(",", ids));
            this.DeleteByHQL(strWhere, null);
        }

        public void DelByFileVerId(int fileVerId)
        {
            string strWhere = string.Format(" {0} =({1}) ", _file_verId, fileVerId);
            this.DeleteByHQL(strWhere, null);
        }

        /// <summary>
        /// Binds only the placeholders the caller added. The name is wrapped as a substring
        /// pattern, so "report" becomes "%report%", and the times are bound as the given strings.
        /// Callers must add a placeholder exactly when the matching argument is non-empty.
        /// </summary>
        private static void SetFilterParameters(IQuery query, string fileName, string startTime, string endTime)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                query.SetParameter("fileName", "%" + fileName + "%");
            }
            if (!string.IsNullOrEmpty(startTime))
            {
                query.SetParameter("startTime", startTime);
            }
            if (!string.IsNullOrEmpty(endTime))
            {
                query.SetParameter("endTime", endTime);
            }
        }

        #region 私有字段

        /// <summary>
        /// Strings set in the constructor from P for each entity property; the delete methods use
        /// them to build HQL where clauses.
        /// </summary>
        private string _table_name;
        private string _id;
        private string _file_regionId;
        private string _file_verId;
        private string _file_Id;
        private string _file_path;
        private string _extraction_ip;
        private string _file_extName;
        private string _file_opttype;
        private string _extraction_createtime;
        private string _extraction_state;
        private string _extraction_error;
        private string _extraction_fileLength;
        private string _file_createoperator;
        private string _startTime;
        private string _endTime;
        private string _duration;
        #endregion

    }
}
