/*
 * Updates and queries thumbnail conversion task rows, mostly with HQL statements. These statements
 * are assembled from column names that the constructor resolves once through P, and their values
 * are bound as named parameters. Status changes can target one task id, a list of task ids, one
 * file version id or a list of file version ids. The two list updates use NHibernate's LINQ update
 * builder on a session opened from a new DataAccessor. ResetConvState moves every task in one
 * state to another and counts a retry, while UpdateTaskComplete sets that counter back to zero.
 * The paged error query picks a plain or a joined HQL template, appends filters and runs the text
 * twice: once to count the rows and once to fetch the page.
 */
using System;
using System.Linq;

using NHibernate.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using MelvoZa.Conversion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsThumbnailtaskDataProvider : AccessBase<DmsThumbnailtaskDataEntity>, IDmsThumbnailtaskDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// In most statements the same cached string serves as both the column name and the
        /// parameter name, so the placeholder :X pairs with the dictionary key X.
        /// </summary>
        private readonly string _columnConvType;
        private readonly string _columnFileId;
        private readonly string _columnFileVerId;
        private readonly string _columnStatus;
        private readonly string _columnConvError;
        private readonly string _columnStartTime;
        private readonly string _columnEndTime;
        private readonly string _columnTaskId;
        private readonly string _columnIsReconvert;
        private readonly string _columnRetryCount;

        public MySqlDmsThumbnailtaskDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _columnConvType = P(p => p.ConvType);
            _columnFileId = P(p => p.FileId);
            _columnFileVerId = P(p => p.FileVerId);
            _columnStatus = P(p => p.Status);
            _columnConvError = P(p => p.ConvError);
            _columnStartTime = P(p => p.StartTime);
            _columnEndTime = P(p => p.EndTime);
            _columnTaskId = P(p => p.TaskId);
            _columnIsReconvert = P(p => p.IsReConvert);
            _columnRetryCount = P(p => p.RetryCount);
        }
        #region 按照TaskId修改转换状态       
        /// <summary>
        /// Only the status changes here; the start and end times keep their values.
        /// </summary>
        public void UpdateByTaskId(int status, int taskId)
        {
            string sql = "update " + TableName + " set " + _columnStatus + "=:" + _columnStatus + " " +
                                        "where " + _columnTaskId + " = :" + _columnTaskId;

            var dir = new Dictionary<string, object>() {
                {_columnStatus,status },
                { _columnTaskId,taskId}
            };
            UpdateBYHQL(sql, dir);
        }

        /// <summary>
        /// Every row now in beforstate moves to afterstate, and its RetryCount rises by one. For
        /// example, with beforstate 1 and afterstate 0, a task in state 1 with RetryCount 2 ends in
        /// state 0 with RetryCount 3. UpdateBYHQL's result is returned unchanged.
        /// </summary>
        public int ResetConvState(int beforstate, int afterstate)
        {
            string sql = "update " + TableName + " set " + _columnStatus + "=:afterstate," + _columnRetryCount + "=" + _columnRetryCount + "+1 " +
                                     "where  " + _columnStatus + " = :beforstate";

            IDictionary dir = new Dictionary<string, object>();
            dir.Add("afterstate", afterstate);
            dir.Add("beforstate", beforstate);
            return UpdateBYHQL(sql, dir);
        }
        /// <summary>
        /// Works like the two-argument overload but also sets the reconvert flag.
        /// </summary>
        public void UpdateByTaskId(int status, int taskId, bool isReconvert)
        {
            string sql = "update " + TableName + " set " + _columnStatus + "=:" + _columnStatus + "," + _columnIsReconvert + "=:" + _columnIsReconvert + "  " +
                                        "where " + _columnTaskId + " = :" + _columnTaskId;

            var dir = new Dictionary<string, object>() {
                {_columnStatus,status },
                { _columnTaskId,taskId},
                { _columnIsReconvert,isReconvert }
            };
            UpdateBYHQL(sql, dir);
        }
        #endregion

        #region 按照taskIds批量修改转换状态
        /// <summary>
        /// Runs as one bulk update in its own session instead of going through UpdateBYHQL.
        /// StartTime is set from the local clock for every matched task.
        /// </summary>
        public void UpdateStatus(int status, List<int> taskIds)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.Query<DmsThumbnailtaskDataEntity>().Where(t => taskIds.Contains(t.TaskId));
                query.UpdateBuilder().Set(t => t.Status, status).Set(t => t.StartTime, DateTime.Now).Update();
            }
        }

        /// <summary>
        /// Unlike UpdateStatus, this takes the start time from the caller and touches only one
        /// task.
        /// </summary>
        public int UpdateStatusAndStartTime(int status, DateTime convTime, int taskid)
        {
            string sql = "update " + TableName + " set " + _columnStatus + "=:" + _columnStatus + "," + _columnStartTime + "=:" + _columnStartTime + "" +
                                        "\n where " + _columnTaskId + " = :" + _columnTaskId;

            var dic = new Dictionary<string, object>() {
                {_columnStatus,status},
                { _columnStartTime,convTime},
                { _columnTaskId,taskid}
            };
            return UpdateBYHQL(sql, dic);
        }
        #endregion

        #region 更新转换完成       
        /// <summary>
        /// Records the outcome of one task and sets RetryCount to 0, so a later ResetConvState
        /// starts counting retries from zero again.
        /// </summary>
        public int UpdateTaskComplete(int status, DateTime endTime, string error, int taskid)
        {
            string sql = "update " + TableName + " set " + _columnStatus + "=:" + _columnStatus + "," + _columnEndTime + "=:" + _columnEndTime + "," + _columnConvError + "=:" + _columnConvError + "," + _columnRetryCount + "=0 " +
                                                  "where " + _columnTaskId + " = :" + _columnTaskId;

            var dic = new Dictionary<string, object>() {
                {_columnStatus,status},
                {_columnEndTime,endTime },
                { _columnConvError,error},
                { _columnTaskId,taskid }
            };
            return UpdateBYHQL(sql, dic);
        }
        /// <summary>
        /// Applies to every task of the file version. Unlike UpdateTaskComplete, it leaves
        /// RetryCount unchanged.
        /// </summary>
        public int UpdateTaskCompleteByFileVerId(int status, DateTime endTime, string error, int fileverId)
        {
            string sql = "update " + TableName + " set " + _columnStatus + "=:" + _columnStatus + "," + _columnEndTime + "=:" + _columnEndTime + "," + _columnConvError + "=:" + _columnConvError + "" +
                                        "\n where " + _columnFileVerId + " = :" + _columnFileVerId;

            var dic = new Dictionary<string, object>() {
                {_columnStatus,status},
                {_columnEndTime,endTime },
                { _columnConvError,error},
                { _columnFileVerId,fileverId }
            };
            return UpdateBYHQL(sql, dic);
        }
        #endregion

        #region 按照FileVerIds批量修改转换状态      
        /// <summary>
        /// Tasks whose status is already 1 are left out, so they keep their state. StartTime is not
        /// touched here.
        /// </summary>
        public void UpdateStatusByFileVerId(int status, List<int> fileVerIds)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.Query<DmsThumbnailtaskDataEntity>().Where(t => fileVerIds.Contains(t.FileVerId) && t.Status != 1);
                query.UpdateBuilder().Set(t => t.Status, status).Update();
            }
        }
        #endregion

        #region 按照转换文件版本号修改转换状态      
        /// <summary>
        /// Also records the conversion type. It matches every task of the file version, whatever
        /// state the task is in.
        /// </summary>
        public void UpdateStatusByFileVerId(int status, int fileVerId, string conversionType)
        {
            string sql = "update " + TableName + " set " + _columnStatus + "=:" + _columnStatus + "," + _columnConvType + "=:" + _columnConvType + "" +
                                       "\n where " + _columnFileVerId + "=:" + _columnFileVerId;

            var dic = new Dictionary<string, object>()
            {
                {_columnStatus,status},
                { _columnConvType,conversionType},
                { _columnFileVerId,fileVerId}
            };
            UpdateBYHQL(sql, dic);
        }
        #endregion

        #region 按照FileId,FileVerId查询缩略图信息
        /// <summary>
        /// Both the file id and the file version id must match the row.
        /// </summary>
        public DmsThumbnailtaskDataEntity SelectThumbnailByFileIdFileVerId(int fileId, int fileVerId)
        {
            return QueryFirstOrDefault(a => a.FileId == fileId && a.FileVerId == fileVerId);
        }
        #endregion

        #region 删除版本相关的缩略图信息    
        /// <summary>
        /// Deletes every task whose file version id is in the list, using the base class's
        /// IN-clause delete keyed by column name.
        /// </summary>
        public void DeleteByFileverIds(List<int> fileVerIds)
        {
            Dictionary<string, List<int>> whereIn = new Dictionary<string, List<int>>();
            whereIn.Add(_columnFileVerId, fileVerIds);
            DeleteByHQLInWhere(whereIn);
        }
        #endregion      

        #region SELECT

        /// <summary>
        /// Builds one entry per distinct status from a grouped HQL query that returns maps. A
        /// status that does not parse as an int is skipped, and a total that does not parse is
        /// stored as 0. For example, rows with statuses 0, 0 and 2 give {0: 2, 2: 1}.
        /// </summary>
        public Dictionary<int, int> SelectCountGroupByState()
        {
            var result = new Dictionary<int, int>();
            string hql = "SELECT new map(a." + _columnStatus + " as " + _columnStatus + " ,count(*) as total) FROM " + TableName + " a group by a." + _columnStatus;
            var dt = base.SelectByHQL<IDictionary>(hql, null);
            if (dt != null && dt.Any())
            {
                foreach (IDictionary item in dt)
                {
                    var status = 0;
                    var total = 0;
                    if (int.TryParse(item[_columnStatus].ToString(), out status))
                    {
                        int.TryParse(item["total"].ToString(), out total);
                        result.Add(status, total);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The template from GetPageFileThumConvErrorHql keeps a {0} placeholder after select. Each
        /// filter is appended as an "and" clause with a named parameter, and the finished text is
        /// then formatted once with count(*) for the total and once with a for the rows.
        /// </summary>
        public List<DmsThumbnailtaskDataEntity> GetPageFileThumConvErrorEntity(string fileExtName, string convError, string fileName, int pageNum, int pageSize, List<ConversionState> conversionStates, out int totalCount)
        {
            totalCount = 0;
            string hql = GetPageFileThumConvErrorHql(fileExtName, convError, fileName, conversionStates);
            IDictionary parameter = new Dictionary<string, object>();
            if (conversionStates != null && conversionStates.Count > 0)
            {
                // The statuses are bound as a single list parameter for the in clause.
                hql = hql + " and a." + _columnStatus + " in(:" + _columnStatus + ")";
                parameter.Add(_columnStatus, conversionStates.Select(a => (int)a).ToList());
            }
            if (!string.IsNullOrEmpty(fileExtName))
            {
                // This filter uses alias c, which exists only in the joined template. The helper
                // picks the joined template whenever fileExtName is non-empty.
                var columnFileExtname = P<DmsFileDataEntity>(p => p.FileExtName);
                hql = hql + " and c." + columnFileExtname + " like :" + columnFileExtname;
                // Text filters match anywhere in the value, so a fileExtName of "pd" becomes %pd%.
                parameter.Add(columnFileExtname, "%" + fileExtName + "%");
            }
            if (!string.IsNullOrEmpty(convError))
            {
                hql = hql + " and a." + _columnConvError + " like :" + _columnConvError;
                parameter.Add(_columnConvError, "%" + convError + "%");
            }
            if (!string.IsNullOrEmpty(fileName))
            {
                var columnFileName = P<DmsFileDataEntity>(p => p.FileName);
                hql = hql + " and c." + columnFileName + " like :" + columnFileName;
                parameter.Add(columnFileName, "%" + fileName + "%");
            }
            string countHql = string.Format(hql, "count(*)");
            string hqlResult = string.Format(hql, "a");
            object countObj = ExecuteScalarByHQL(countHql, parameter);
            totalCount = Convert.ToInt32(countObj);
            // When no rows match, the page query is skipped and an empty list is returned.
            if (totalCount == 0) return new List<DmsThumbnailtaskDataEntity>();
            // Rows are ordered newest start time first.
            var orderBy = "a." + _columnStartTime + " desc";
            if (!string.IsNullOrEmpty(orderBy))
                hqlResult = hqlResult + " order by " + orderBy;
            // Page numbers start at 1. For example, pageNum 3 with pageSize 20 gives skip 40 take
            // 20.
            hqlResult += string.Format(" skip {0} take {1}", (pageNum - 1) * pageSize, pageSize);
            var list = SelectByHQL(hqlResult, parameter);
            if (list == null) return null;
            return list.ToList();
        }

        /// <summary>
        /// Chooses the template from the filters that are given: fileName adds 1, fileExtName adds
        /// 2 and convError adds 4, so the sum identifies the combination. Any sum that includes 1
        /// or 2 (that is, 1, 2, 3, 5, 6 or 7) needs file table columns and gets the three-table
        /// join. A sum of 0 (no filter) or 4 (only convError) queries the task table alone.
        /// </summary>
        private string GetPageFileThumConvErrorHql(string fileExtName, string convError, string fileName, List<ConversionState> conversionStates)
        {
            var hql = "";
            int leval = 0;
            if (!string.IsNullOrEmpty(fileName))
            {
                leval++;
            }
            if (!string.IsNullOrEmpty(fileExtName))
            {
                leval = leval + 2;
            }
            if (!string.IsNullOrEmpty(convError))
            {
                leval = leval + 4;
            }
            if (1 == leval || 2 == leval || 3 == leval || 5 == leval || 6 == leval || 7 == leval)
            {
                // Entity type names act as HQL entity names. The join links task a to version b by
                // file version id, and version b to file c by file id.
                var tableDmsFileVer = typeof(DmsFileVerDataEntity).Name;
                var tableDmsFile = typeof(DmsFileDataEntity).Name;
                hql = "select {0} from " + TableName + " a ," + tableDmsFileVer + " b," + tableDmsFile + " c where a." + _columnFileVerId + "=b." + P<DmsFileVerDataEntity>(p => p.FileVerId) + " " +
                                "and c." + P<DmsFileDataEntity>(p => p.FileId) + "=b." + P<DmsFileVerDataEntity>(p => p.FileId) + " ";
            }
            else
            {
                // The where 1=1 lets the caller append each filter with a leading "and".
                hql = " select {0} from " + TableName + " a where 1=1 ";
            }
            return hql;
        }
        #endregion
    }
}
