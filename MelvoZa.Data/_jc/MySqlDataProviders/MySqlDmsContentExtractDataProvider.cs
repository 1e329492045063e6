/*
 * Stores, claims and lists content-extraction task rows through NHibernate, using AccessBase's
 * generic insert, delete, select and HQL helpers. The constructor resolves names with P, and most
 * methods splice them into HQL strings as both names and parameter keys. A task's TaskStatus moves
 * from 0 (initial) to 1 (running). Select claims waiting rows with a version-checked update that
 * also sets an expire time, and the two Reset methods move running rows back to 0. Delete and
 * Update share one static lock, and the listing queries join dms_file to add file names and paths
 * for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using MelvoZa.Api.Document;
using MelvoZa.Data._jc.DataEntities;
using MelvoZa.Data._jc.DataProviders;
using MelvoZa.Package.Log;

namespace MelvoZa.Data._jc.MySqlDataProviders
{
    /// <summary>
    /// mysql正文提取
    /// </summary>
    public class MySqlDmsContentExtractDataProvider : AccessBase<DmsFileContentExtractDataEntity>, IDmsContentExtractDataProvider
    {
        #region      字段

        /// <summary>
        /// One lock object for the whole process, shared by every instance. Only Delete and Update
        /// take it; Insert, the HQL updates and Select's claiming run without it.
        /// </summary>
        private static readonly Object dbOptLock = new Object();
        /// <summary>
        /// These names come from P in the constructor. They serve both as names inside HQL text and
        /// as named-parameter keys, so each condition's ":name" must match the dictionary key built
        /// from the same field.
        /// </summary>
        private readonly string _columnId;
        private readonly string _columnOptType;
        private readonly string _columnVersion;
        private readonly string _columnRegionId;
        private readonly string _columnLastUpdateTime;
        private readonly string _columnCreateTime;
        private readonly string _columnFileVerId;
        private readonly string _columnFileTaskType;
        private readonly string _columnFileTaskStatus;
        private readonly string _columnFileExpireTime;
        private readonly string _retryCount;
        private readonly string _extractstate;
        protected MelvoZa.Data.MySqlDataProviders.DataProviderFactory _dataProviderFactory = null;

        #endregion 字段

        #region     构造器

        public MySqlDmsContentExtractDataProvider(MelvoZa.Data.MySqlDataProviders.DataProviderFactory dataProviderFactory):base()
        {
            _dataProviderFactory = dataProviderFactory;
            // Each P lambda yields the name for one entity property. The fields are readonly, so
            // they are fixed for the lifetime of the provider.
            _columnId = P(x => x.ID);
            _columnOptType = P(x => x.OptType);
            _columnVersion = P(x => x.Version);
            _columnRegionId = P(x => x.RegionId);
            _columnLastUpdateTime = P(x => x.LastUpdateTime);
            _columnCreateTime = P(x => x.CreateTime);
            _columnFileVerId = P(x => x.FileVerId);
            _columnFileTaskType = P(x => x.TaskType);
            _columnFileTaskStatus = P(x => x.TaskStatus);
            _columnFileExpireTime = P(x => x.ExpireTime);
            _retryCount = P(x => x.RetryCount);
            _extractstate= P(x => x.ExtractState);
    }
        /// <summary>
        /// 执行批量新增正文提取任务（mysql 同 sqlserver 别维护两份代码）
        /// </summary>
        /// <param name="list"></param>
        public void Insert(List<DmsFileContentExtractDataEntity> list)
        {
            // A null or empty list returns without calling base.Insert, so no database work
            // happens.
            if (list != null && list.Any())
            {
                base.Insert(list);
            }
        }
        /// <summary>
        /// 根据主键删除 mysql 同 sqlserver 别维护两份代码
        /// </summary>
        /// <param name="Ids">主键集合</param>
        public void Delete(List<int> Ids)
        {
            lock (dbOptLock)
            {
                // The null or empty check sits inside the lock, so even an empty call waits for
                // the lock first.
                if (Ids == null || Ids.Any() == false)
                {
                    return;
                }
                // A single id goes through DeleteByPrimaryKeys rather than an IN clause.
                if (Ids.Count == 1)
                {
                    DeleteByPrimaryKeys(Ids.First());
                    return;
                }
                // The ids are ints, so they are joined straight into the text. For example, Ids
                // [3,7,9] gives "<id name> IN(3,7,9)". A duplicate id only repeats inside the IN
                // list, and its row is still deleted once.
                string conditions = $"{_columnId} IN({string.Join(",", Ids)})";
                DeleteByHQL(conditions, null);
            }
        }

        /// <summary>
        /// 根据状态删除
        ///  mysql 同 sqlserver 别维护两份代码
        /// </summary>
        /// <param name="taskStatus">任务状态</param>
        public void DeleteByTaskStatus(int taskStatus)
        {
            // The condition takes the form N=:N, where N is the status name. The dictionary key is
            // that same N, so the placeholder and the key stay in step.
            var conditions = _columnFileTaskStatus + "=:" + _columnFileTaskStatus;
            var paramDic = new Dictionary<string, object>();
            paramDic.Add(_columnFileTaskStatus, taskStatus);

            DeleteByHQL(conditions, paramDic);
        }

        /// <summary>
        /// Deletes every task row whose TaskType equals extractType, whatever its status or region.
        /// </summary>
        public void DelAll(int extractType)
        {
            var conditions = _columnFileTaskType + "=:" + _columnFileTaskType;
            var paramDic = new Dictionary<string, object>();
            paramDic.Add(_columnFileTaskType, extractType);

            DeleteByHQL(conditions, paramDic);

        }
        /// <summary>
        /// 重置任务状态 mysql 同 sqlserver 别维护两份代码
        /// 将给服务挂了导致任务状态是在执行的任务全部置为初始态 等系统再重新抽取
        /// </summary>
        /// <returns></returns>
        public int ResetUnCompleteTask()
        {
            // Status values 1 and 0 are written literally into the HQL. Every running row returns
            // to 0 regardless of its expire time, so rows claimed by a live worker are reset too.
            // The return value is UpdateBYHQL's result.
            string hql = string.Format(@"update {0} set {1}={2} 
                                      where {3} = {4} ",
                                          TableName, _columnFileTaskStatus, 0,
                                          _columnFileTaskStatus, 1);
            return UpdateBYHQL(hql, null);

        }
        public int ResetUnCompleteTaskByTimeOut()
        {
            // Only running rows with no expire time, or an expire time before now, go back to 0.
            // For example, a row claimed at 10:00 with timeOut 300 expires at 10:05; a reset at
            // 10:03 leaves it alone, while one at 10:06 frees it for Select again.
            string hql = $@"update {TableName} set {_columnFileTaskStatus}=:afterstate
                                      where  {_columnFileTaskStatus} = :beforstate and ({_columnFileExpireTime} is null or {_columnFileExpireTime} < :nowtime)";

            Dictionary<string, object> paramDic = new Dictionary<string, object>();
            paramDic.Add("afterstate", 0);
            paramDic.Add("nowtime", DateTime.Now);
            paramDic.Add("beforstate", 1);
            return UpdateBYHQL(hql, paramDic);

        }

        /// <summary>
        /// 任务更新 根据id找的 只会更新任务状态别的一律不做更改  mysql 同 sqlserver 别维护两份代码
        /// </summary>
        /// <param name="list"></param>
        public void Update(List<DmsFileContentExtractDataEntity> list)
        {
            if (list != null && list.Any())
            {
                lock (dbOptLock)
                {
                    // Opens a separate session and loads each task by ID. An ID with no row gives
                    // a null entity and is skipped without error.
                    using (ISession session = new DataAccessor().OpenSession())
                    {
                        foreach (var model in list)
                        {
                            var entity = session.Get<DmsFileContentExtractDataEntity>(model.ID);
                            if (entity != null)
                            {
                                // Only LastUpdateTime, TaskStatus and Version change. Every other
                                // value on the incoming model is ignored.
                                entity.LastUpdateTime = System.DateTime.Now;
                                entity.TaskStatus = model.TaskStatus;
                                // Raising Version makes a concurrent Select claim, which still
                                // holds the old version in its where clause, match no row.
                                entity.Version = entity.Version + 1; //乐观锁 版本号
                                session.Update(entity);
                            }
                        }
                        // The loaded entities are written back here. An exception earlier in the
                        // loop leaves this Flush unreached.
                        session.Flush();

                    }
                }
            }
        }
        /// <summary>
        /// 更新检索提取时间 mysql 同 sqlserver 别维护两份代码
        /// </summary>
        /// <param name="fileVerId"></param>
        /// <param name="createTime"></param>
        /// <returns></returns>
        public int UpdateContentExtractTaskTime(int fileVerId, DateTime createTime)
        {
            // Matches on FileVerId alone, so every task row for that file version changes, across
            // all task types. CreateTime takes the caller's value and LastUpdateTime takes the
            // current time.
            string hql = $@"update {TableName} set {_columnCreateTime}=:{_columnCreateTime},{_columnLastUpdateTime}=:{_columnLastUpdateTime}  
                                      where {_columnFileVerId} = :{_columnFileVerId} ";
            var paramDic = new Dictionary<string, object>() {
                { _columnCreateTime,createTime},
                {_columnLastUpdateTime,DateTime.Now },
                {_columnFileVerId,fileVerId }
            };
            return UpdateBYHQL(hql, paramDic);
        }

        /// <summary>
        ///  更新重试次数 mysql 同 sqlserver 别维护两份代码
        /// </summary>
        /// <returns></returns>
        public int UpdateContentExtractRetryCount(int id, int retryCount)
        {
            // Sets RetryCount to the given value rather than adding to it, and stamps
            // LastUpdateTime. It matches one row by ID; a missing ID matches nothing.
            string hql = $@"update {TableName} set {_retryCount}=:{_retryCount},{_columnLastUpdateTime}=:{_columnLastUpdateTime} where {_columnId} = :{_columnId} ";
            var paramDic = new Dictionary<string, object>() {
                { _retryCount,retryCount},
                {_columnLastUpdateTime,DateTime.Now },
                {_columnId,id }
            };
            return UpdateBYHQL(hql, paramDic);
        }

        /// <summary>
        ///  更新提取状态 mysql 同 sqlserver 别维护两份代码
        /// </summary>
        /// <returns></returns>
        public int UpdateContentExtractState(int id, int extractState)
        {
            // Works like the retry update but writes ExtractState. The folder queries in
            // GetQuerySql sort on extract_state descending, so this value changes the pickup order
            // for folder tasks.
            string hql = $@"update {TableName} set {_extractstate}=:{_extractstate},{_columnLastUpdateTime}=:{_columnLastUpdateTime} where {_columnId} = :{_columnId} ";
            var paramDic = new Dictionary<string, object>() {
                { _extractstate,extractState},
                {_columnLastUpdateTime,DateTime.Now },
                {_columnId,id }
            };
            return UpdateBYHQL(hql, paramDic);
        }
        /// <summary>
        /// 获取正文提取任务 获取正文提取任务 mysql 同 sqlserver 维护两条服务
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="limit"></param>
        /// <param name="extractType"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public List<DmsFileContentExtractDataEntity> Select(int regionId, int limit, int extractType, int timeOut)
        {
            // Holds only the rows this call actually claimed. Candidates lost to another worker,
            // or whose claim threw, are left out.
            var list = new List<DmsFileContentExtractDataEntity>();

            // 这种不用区分state
            // hbm 映射 与这里又再写一次映射
            if (regionId <= 0)
            {
                // Non-positive inputs fall back to defaults: a regionId of 0 or less becomes 1,
                // and a limit of 0 or less becomes 10.
                regionId = 1;
            }
            if (limit <= 0)
            {
                limit = 10;
            }

            using (ISession session = new DataAccessor().OpenSession())
            {
                // 查询语句;
                int databaseType = PageHelper.GetConfigurationSettingsValue("DatabaseType", 3);
                var sql = GetQuerySql(databaseType, extractType);
                // The parameter names must match the placeholders in GetQuerySql. taskStatus is
                // fixed at 0, so only tasks in the initial state become candidates.
                var query = session.CreateSQLQuery(sql)
                                  .AddEntity(typeof(DmsFileContentExtractDataEntity))
                                  .SetParameter("file_regionId", regionId)
                                  .SetParameter("extractType", extractType)
                                  .SetParameter("taskStatus", 0)
                                  .SetParameter("limit", limit);
                try
                {
                    // Reading the candidates does not claim them, so two workers can read the same
                    // rows. The per-item update below decides which worker gets each row.
                    var result = query.List<DmsFileContentExtractDataEntity>().ToList();
                    if (result == null)
                    {
                        LogManager.Info("MySqlDmsContentExtractDataProvider >> Select >> list==null", null);
                    }
                    if (result.Count > 0)
                    {
                        foreach (var item in result)
                        {
                            // Each candidate is claimed with an update that sets Version+1,
                            // TaskStatus 1 and an expire time, guarded by the ID and the Version
                            // read. For example, item 42 at version 5 gives "set Version=6,
                            // TaskStatus=1 ... where ID=42 and Version=5". If another worker
                            // already moved it to version 6, nothing matches.
                            try
                            {
                                //版本一样的乐观锁才会批量更新 否则不会更新成功
                                string hql = string.Format(@"update {0} set {1}={2},{3}={4}", TableName, _columnVersion, item.Version + 1, _columnFileTaskStatus, 1) +
                                string.Format($",{_columnFileExpireTime}=:{_columnFileExpireTime} where {_columnId}={item.ID} and {_columnVersion}={item.Version} ");
                                // A positive count means this call won the row, and only then is
                                // the item returned. The expire time is now plus timeOut seconds,
                                // so 300 means five minutes. A timeOut of 0 or less makes the row
                                // expire at once for ResetUnCompleteTaskByTimeOut.
                                int updateStatus = session.CreateQuery(hql).SetParameter(_columnFileExpireTime, System.DateTime.Now.AddSeconds(timeOut)).ExecuteUpdate();
                                if (updateStatus > 0)
                                {
                                    list.Add(item);
                                }

                            }
                            catch (Exception ex)
                            {
                                // A failed claim is logged and the loop continues with the next
                                // candidate; the failed item is not returned.
                                LogManager.Error("", ex.ToString(), null);

                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure here is logged rather than rethrown, and the method returns
                    // whatever the list holds: empty if the candidate query itself failed.
                    LogManager.Error("", "MySqlDmsContentExtractDataProvider >> Select error>> " + ex?.ToString(), null);
                }
            }


            return list;
        }

        /// <summary>
        /// Uses raw SQL with the table and column names written out, not the P names. It returns
        /// the first row for the file version and task type, with no ORDER BY to decide which row
        /// comes first. It returns null when nothing matches, or after logging an error.
        /// </summary>
        public DmsFileContentExtractDataEntity GetByFileVerId(int fileVerId, int extractType)
        {
            // 查询语句;
            string hql = "select * from dms_filecontentextraction where task_type=:extractType and file_verid=:file_verid";
            using (ISession session = new DataAccessor().OpenSession())
            {
                var query = session.CreateSQLQuery(hql)
                                  .AddEntity(typeof(DmsFileContentExtractDataEntity))
                                  .SetParameter("extractType", extractType)
                                   .SetParameter("file_verid", fileVerId);
                try
                {
                    var result = query.List<DmsFileContentExtractDataEntity>().ToList();
                    if (result == null)
                    {
                        return null;
                    }
                    if (result.Count == 0)
                    {
                        return null;
                    }

                    return result[0];
                }
                catch (Exception ex)
                {
                    LogManager.Error("", "MySqlDmsContentExtractDataProvider >> GetByFileverId >> Select error>> " + ex?.ToString(), null);
                }
            }


            return null;
        }
        /// <summary>
        /// Builds a page of tasks joined to their files, keeping only files not deleted and the
        /// listed operation types, with an optional file-name filter. totalCount comes from a
        /// separate count query that uses the same filters, so it counts every match, not just this
        /// page.
        /// </summary>
        public List<PriroRo2ContentExtractInfo> QueryExtractionList(string fileName, int extractType, int pageIndex, int pageSize, out int totalCount)
        {
            List<PriroRo2ContentExtractInfo> list = new List<PriroRo2ContentExtractInfo>();
            totalCount = 0;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The select order fixes the array positions read further down, from 0 (use_id) to
                // 15 (file_path). Adding or moving a column here means changing every index below.
                string sql = @" select a.use_id,a.file_regionId,a.task_type,a.task_status,a.file_verid,a.file_id,a.file_extname,a.file_opttype,a.file_createoperator,a.file_createtime,a.file_lastupdatetime,a.file_version,a.RetryCount,a.extract_state,"
                            + $"b.file_name,b.file_path from dms_filecontentextraction a join dms_file b on a.file_id = b.file_id where b.file_isDeleted=0 and a.task_type={extractType} ";

                string countsql = $" select count(1) from dms_filecontentextraction a join dms_file b on a.file_id = b.file_id where b.file_isDeleted=0 and a.task_type={extractType} ";
                // The same six operation types appear in QueryExtractionTotalCount. Both lists
                // must change together, or the two counts will disagree.
                var OptTypeList = new List<int>() { (int)PriroRo2DmsOpType.control, (int)PriroRo2DmsOpType.InHistory, (int)PriroRo2DmsOpType.UploadVersion, (int)PriroRo2DmsOpType.Recover, (int)PriroRo2DmsOpType.DelToRemove, (int)PriroRo2DmsOpType.SignIn };
                sql = sql + $" and a.file_opttype in ({string.Join(",", OptTypeList)}) ";
                countsql = countsql + $" and a.file_opttype in ({string.Join(",", OptTypeList)}) ";

                // The name is bound as a parameter and wrapped as %name% when bound. Any % or _
                // inside fileName still acts as a LIKE wildcard, and a null or empty name adds no
                // filter.
                if (!string.IsNullOrEmpty(fileName))
                {
                    sql += " and b.file_name like :fileName ";
                    countsql += " and b.file_name like :fileName ";
                }
                // The order applies only to the page query: higher extract_state first, then the
                // oldest last update first. The count query needs no order.
                sql += " order by a.extract_state desc,a.file_lastupdatetime asc ";

                var countQuryObj = session.CreateSQLQuery(countsql);
                if (!string.IsNullOrEmpty(fileName))
                {
                    countQuryObj.SetParameter("fileName", $"%{fileName}%");
                }
                totalCount = Convert.ToInt32(countQuryObj.UniqueResult());

                // pageIndex starts at 1. For example, pageIndex 3 with pageSize 20 skips 40 rows
                // and returns up to 20.
                var recIndex = (pageIndex - 1) * pageSize;
                var query = session.CreateSQLQuery(sql).SetFirstResult(recIndex).SetMaxResults(pageSize);
                if (!string.IsNullOrEmpty(fileName))
                {
                    query.SetParameter("fileName", $"%{fileName}%");
                }
                // Each row comes back as an object[] in the select order, since no entity is
                // attached to this query.
                var resultList = query.List<object>().AsQueryable();
                foreach (var item in resultList)
                {
                    var info = new PriroRo2ContentExtractInfo();
                    object[] ob = (object[])item;
                    // A null column falls back to "0" before Convert, so missing numbers read as
                    // 0. A non-numeric value would throw.
                    info.ID = Convert.ToInt32(ob[0]?.ToString() ?? "0");
                    info.RegionId = Convert.ToInt32(ob[1]?.ToString() ?? "0");
                    info.TaskType = Convert.ToInt32(ob[2]?.ToString() ?? "0");
                    info.TaskStatus = Convert.ToInt32(ob[3]?.ToString() ?? "0");
                    info.FileVerId = Convert.ToInt32(ob[4]?.ToString() ?? "0");
                    info.FileId = Convert.ToInt32(ob[5]?.ToString() ?? "0");
                    info.ExtName = ob[6]?.ToString() ?? "";
                    info.OptType = Convert.ToInt32(ob[7]?.ToString() ?? "0");
                    info.CreateOperator = Convert.ToInt32(ob[8]?.ToString() ?? "0");
                    // A null date falls back to the current time, formatted as text and parsed
                    // back by Convert.ToDateTime.
                    info.CreateTime = Convert.ToDateTime(ob[9]?.ToString() ?? System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    info.LastUpdateTime = Convert.ToDateTime(ob[10]?.ToString() ?? System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // Index 11 is file_version.
                    info.Version = Convert.ToInt32(ob[11]?.ToString() ?? "0");
                    info.RetryCount = Convert.ToInt32(ob[12]?.ToString() ?? "0");
                    info.ExtractState = Convert.ToInt32(ob[13]?.ToString() ?? "0");
                    // A null name or path becomes an empty string.
                    info.FileName = ob[14]?.ToString() ?? "";
                    info.FilePath = ob[15]?.ToString() ?? "";

                    list.Add(info);
                }
            }
            return list;
        }

        /// <summary>
        /// Counts with the same join, deleted-file filter and operation types as
        /// QueryExtractionList, but without the name filter.
        /// </summary>
        public int QueryExtractionTotalCount(int extractType)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {


                var OptTypeList = new List<int>() { (int)PriroRo2DmsOpType.control, (int)PriroRo2DmsOpType.InHistory, (int)PriroRo2DmsOpType.UploadVersion, (int)PriroRo2DmsOpType.Recover, (int)PriroRo2DmsOpType.DelToRemove, (int)PriroRo2DmsOpType.SignIn };
                string countsql = $"select count(1) from dms_filecontentextraction a join dms_file b on a.file_id = b.file_id where b.file_isDeleted=0 and a.task_type={extractType} and a.file_opttype in ({string.Join(",", OptTypeList)})";
                var countQuryObj = session.CreateSQLQuery(countsql);
                return Convert.ToInt32(countQuryObj.UniqueResult());

            }
        }

        /// <summary>
        /// Builds a criteria query of TaskType equal to extractType AND FileVerId in the list. The
        /// call passes an ICriterion, so it goes to the inherited Select overload, not the claiming
        /// Select(int, int, int, int).
        /// </summary>
        public List<DmsFileContentExtractDataEntity> GetByFileVerIds(List<int> fileVerIds, int extractType)
        {
            var list = new List<DmsFileContentExtractDataEntity>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                var search = NHibernate.Criterion.Restrictions.Where<DmsFileContentExtractDataEntity>(e => (e.TaskType == extractType));
                search = NHibernate.Criterion.Restrictions.And(search, NHibernate.Criterion.Restrictions.In(P(e => e.FileVerId), fileVerIds));
                list = this.Select(search);

            }
            return list;
        }


        /// <summary>
        /// 获取查询正文提取任务的sql 文件夹任务与其它任务supplement处理不太一样
        /// </summary>
        /// <param name="databaseType"></param>
        /// <param name="extractType"></param>
        /// <returns></returns>
        private string GetQuerySql(int databaseType, int extractType)
        {
            // Folder tasks are ordered by extract_state descending, then oldest LastUpdateTime.
            // All other types go in file_verid order. SQL Server caps rows with "top (:limit)",
            // while MySQL and DM8 use "limit :limit". Oracle and unmatched types return null, and
            // every branch uses the four placeholders Select binds.
            if (extractType == (int)Enm_DmsFileContentExtractType.folder)
            {
                switch (databaseType)
                {
                    case (int)Enm_DatabaseType.SqlServer:
                        return "select top (:limit) * from dms_filecontentextraction where file_regionId=:file_regionId and task_type=:extractType and task_status=:taskStatus order by extract_state desc,file_lastupdatetime asc ";
                    case (int)Enm_DatabaseType.Oracle:
                        return null;
                    case (int)Enm_DatabaseType.MySql:
                        string sqlMySql = "select * from dms_filecontentextraction where file_regionId=:file_regionId and  task_type=:extractType and task_status=:taskStatus order by extract_state desc,file_lastupdatetime asc limit :limit";
                        return sqlMySql;
                    case (int)Enm_DatabaseType.DM8:
                        string dm8Sql = "select * from dms_filecontentextraction where file_regionId=:file_regionId and  task_type=:extractType and task_status=:taskStatus order by extract_state desc,file_lastupdatetime asc  limit :limit";
                        return dm8Sql;
                    default:
                        return null;
                }
            }

            // 文件 字符串
            // mysql的任务查询
            switch (databaseType)
            {
                case (int)Enm_DatabaseType.SqlServer:
                    return "select top (:limit) * from dms_filecontentextraction where file_regionId=:file_regionId and task_type=:extractType and task_status=:taskStatus order by file_verid ";
                case (int)Enm_DatabaseType.Oracle:
                    return null;
                case (int)Enm_DatabaseType.MySql:
                    string sqlMySql = "select * from dms_filecontentextraction where file_regionId=:file_regionId and  task_type=:extractType and task_status=:taskStatus order by file_verid  limit :limit";
                    return sqlMySql;
                case (int)Enm_DatabaseType.DM8:
                    string dm8Sql = "select * from dms_filecontentextraction where file_regionId=:file_regionId and  task_type=:extractType and task_status=:taskStatus order by file_verid  limit :limit";
                    return dm8Sql;
                default:
                    return null;
            }
        }
        #endregion 方法

    }
}
