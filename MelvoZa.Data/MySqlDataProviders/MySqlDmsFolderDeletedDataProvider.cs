/*
 * Reads and changes folder and file rows that are in the recycle or purge state, using NHibernate
 * criteria for reads and formatted HQL strings for bulk writes. The read methods add IsDeleted and
 * a FolderPath prefix match to the caller's filter (one paged overload adds a root folder id match
 * instead of IsDeleted), then show FolderDeleteName as FolderName. The write methods move a folder
 * subtree between states: recycle renames rows with a timestamp suffix, purge moves recycled rows
 * on, restore moves them back and renames duplicates, and BulkDeleteFolder removes purged rows.
 * Each Bulk method collects its HQL statements in a list, folder table first and then file table,
 * and runs them with one UpdateBYHQLList call.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Reflection;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Data;
using MelvoZa.Document; 
using MelvoZa;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// Works on the DmsFolderDataEntity table through the AccessBase helpers; statements for the
    /// file table reuse the same helpers by formatting DmsFileDataEntity names and properties into
    /// the HQL text.
    /// </summary>
    public class MySqlDmsFolderDeletedDataProvider : AccessBase<DmsFolderDataEntity>, IDmsFolderDeletedDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsFolderDeletedDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #region
        /// <summary>
        /// 获取文件夹列表
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="folderPath">父文件夹路径</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="descending">是否是降序</param>
        /// <returns></returns>
        public List<DmsFolderDataEntity> SelectByPath(Expression<Func<DmsFolderDataEntity, bool>> where, string folderPath, Expression<Func<DmsFolderDataEntity, object>> orderBy, bool descending)
        {
            // The path becomes a LIKE pattern, where a backslash acts as an escape character in
            // MySQL, so it is passed through EscapeBackslash first; MatchMode.Start then adds the
            // trailing wildcard.
            folderPath = EscapeBackslash(folderPath);

            ICriterion criterion = Restrictions.Where(where);
            // The caller's expression is ANDed with IsDeleted == true and the path prefix, so only
            // deleted rows under folderPath can match, whatever the caller's filter allows.
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => f.IsDeleted == true));
            criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection(f => f.FolderPath), folderPath, MatchMode.Start));

            // This Select overload takes the ordering but no paging, so every matching row is
            // loaded.
            List<DmsFolderDataEntity> dataEntities = Select(criterion, orderBy, descending);
            if (dataEntities.Count > 0)
            {
                dataEntities.ForEach(d =>
                {
                    // The loaded entities show the stored delete name in FolderName; this method
                    // makes no save call.
                    d.FolderName = d.FolderDeleteName;
                });
            }
            return dataEntities;
        }

        /// <summary>
        /// 获取文件夹列表
        /// </summary>
        /// <param name="folderPath">父文件夹路径</param>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        public List<DmsFolderDataEntity> SelectByPath(ICriterion criterion, string folderPath)
        {
            folderPath = EscapeBackslash(folderPath);

            // The caller's criterion is extended in place, so a caller's restriction is kept and
            // both the deleted flag and the path prefix must also hold.
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => f.IsDeleted == true));
            criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection(f => f.FolderPath), folderPath, MatchMode.Start));


            // No ordering is passed here, so the result order is whatever the query returns.
            var data = Select(criterion).ToList();
            if (data.Count > 0)
            {
                data.ForEach(d =>
                {
                    d.FolderName = d.FolderDeleteName;
                });
            }
            return data;
        }

        /// <summary>
        /// 获取文件夹列表
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <param name="folderPath">父文件夹路径</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">单页记录数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="descending">是否是降序</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns></returns>
        public List<DmsFolderDataEntity> SelectByPath(ICriterion criterion, string folderPath, int pageIndex, int pageSize, Expression<Func<DmsFolderDataEntity, object>> orderBy, bool descending, out int totalCount)
        {
            folderPath = EscapeBackslash(folderPath);

            int rootFolderId = 0;
            // The root folder id is the first non-empty path segment. For example, "12\34\" splits
            // into "12" and "34", so rows must have FolderRootFoldeId 12. RemoveEmptyEntries skips
            // leading and doubled separators. A non-numeric first segment leaves rootFolderId at
            // 0. A path with no segment at all makes the [0] index throw.
            int.TryParse(folderPath.Split('\\', StringSplitOptions.RemoveEmptyEntries)[0], out rootFolderId);
            // Unlike the other two overloads, this one adds no IsDeleted restriction itself; the
            // filter is the caller's criterion, the root id and the path prefix.
            criterion = Restrictions.And(criterion, Restrictions.Eq(GetProjection(f => f.FolderRootFoldeId), rootFolderId));
            criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection(f => f.FolderPath), folderPath, MatchMode.Start));

            // totalCount is filled by the paged Select with the count of all matches, not just
            // this page.
            List<DmsFolderDataEntity> dataEntities = Select(criterion, orderBy, descending, pageIndex, pageSize, out totalCount, false);
            if (dataEntities.Count > 0)
            {
                dataEntities.ForEach(d =>
                {
                    d.FolderName = d.FolderDeleteName;
                });
            }
            return dataEntities;
        }

        /// <summary>
        /// 统计文件夹数量
        /// </summary>
        /// <param name="folderPath">文件夹路径</param>
        /// <returns></returns>
        public int SelectCount(string folderPath)
        {
            folderPath = EscapeBackslash(folderPath);

            // Counts every deleted row whose path starts with folderPath, including the folder at
            // that exact path if it is stored with it.
            ICriterion criterion = Restrictions.Like(GetProjection(f => f.FolderPath), folderPath, MatchMode.Start);
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => f.IsDeleted == true));
            return base.SelectCount(criterion);
        }

        public int SelectCount(Expression<Func<DmsFolderDataEntity, bool>> where, string folderPath)
        {
            folderPath = EscapeBackslash(folderPath);

            // Same count as the overload above, further narrowed by the caller's expression.
            ICriterion criterion = Restrictions.Where(where);
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => f.IsDeleted == true));
            criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection(f => f.FolderPath), folderPath, MatchMode.Start));

            return base.SelectCount(criterion);
        }


        /// <summary>
        /// 查询文件夹及父级文件夹path
        /// </summary>
        /// <param name="folderId">文件夹id</param>
        /// <returns></returns>
        public string SelectPathByFolderId(int folderId)
        {
            IList<ICriterion> queryExpresses = new List<ICriterion>();
            // Both the id and IsDeleted = true must match, so an id whose row is not deleted
            // yields null, just like an unknown id.
            queryExpresses.Add(Restrictions.Eq(P<DmsFolderDataEntity>(p => p.FolderId), folderId));
            queryExpresses.Add(Restrictions.Eq(P<DmsFolderDataEntity>(p => p.IsDeleted), true));
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = queryExpresses,
                QueryPagingContext = null
            };
            // The projection fixes the column order of each result row: index 0 is FolderId and
            // index 1 is FolderPath.
            var result = base.SelectCustomList(p => new { p.FolderId, p.FolderPath }, queryParameter, "");
            if (result.Count > 0)
            {
                // Only the first row is read; with a single FolderId filter at most one row is
                // expected.
                return result[0][1].ToString();
            }
            return null;
        }

        /// <summary>
        /// 获取文件夹路径
        /// </summary>
        /// <param name="folderIds">文件夹Id列表</param>
        /// <returns>所有文件夹信息(key值为文件夹Id)</returns>
        public Dictionary<int, string> SelectPathsByFolderIds(List<int> folderIds)
        {
            //判断是否为空
            if (folderIds == null || folderIds.Count == 0)
            {
              // Null or empty input gives null rather than an empty dictionary, so callers must
              // check for null.
              return null;
            }
            else
            {
                // The ids are written into the HQL text, for example [3, 7] becomes "in (3,7)".
                // Being ints, they cannot carry quotes.
                string folderIdListStr = string.Join<int>(",", folderIds);
                // Only rows with IsDeleted = 1 are returned, so ids of folders that are not
                // deleted are absent from the result.
                string hqlSql = string.Format("select {0},{1} from {2} where {4}=1 and {0} in ({3})", P<DmsFolderDataEntity>(d => d.FolderId), P<DmsFolderDataEntity>(d => d.FolderPath), TableName, folderIdListStr, P<DmsFolderDataEntity>(d => d.IsDeleted));
                IList<object[]> objResults = SelectCustomByHQL(hqlSql, null);
                ConcurrentDictionary<int, string> folders = new ConcurrentDictionary<int, string>();
                ParallelOptions options = new ParallelOptions { MaxDegreeOfParallelism = Environment.ProcessorCount };
                // The rows are converted on several threads at once, which is why a
                // ConcurrentDictionary collects them.
                Parallel.For(0, objResults.Count, options, (i, parallelLoopState) =>
                    {
                        object[] result = objResults[i];
                        int folderId = 0;
                        // A first column that does not parse as an int becomes key 0.
                        int.TryParse(result[0].ToString(), out folderId);
                        string path = "";
                        if (result[1] != null)
                        {
                            path = result[1].ToString();
                        }

                        
                        // TryAdd keeps whichever value is added first for a key, so with a
                        // repeated FolderId the result depends on thread timing.
                        folders.TryAdd(folderId, path);
                    });

                // Copied into a plain Dictionary, so callers do not get the concurrent type.
                return folders.ToDictionary(x => x.Key, x => x.Value);
            }
        }
        /// <summary>
        /// Turns a caller's sort name into a property name for ordering. An exact, case-sensitive
        /// property name of DmsFolderDataEntity is returned unchanged. Otherwise the lowercased
        /// name is looked up in FolderObjectMapping, then in FolderMapping, whose value is looked
        /// up again in FolderObjectMapping. Names found in neither map are retried with a "basic:"
        /// prefix through FolderMapping. Any name that cannot be resolved, including an empty one,
        /// falls back to FolderName.
        /// </summary>
        public string GetOrderFieldName(string fieldName)
        {
            PropertyInfo property = typeof(DmsFolderDataEntity).GetProperty(fieldName);
            if (property != null)
            {
                return fieldName;
            }
            if (!string.IsNullOrEmpty(fieldName))
            {
                fieldName = fieldName.ToLower();
                if (DocColumnMapping.FolderObjectMapping.ContainsKey(fieldName))
                {
                    return DocColumnMapping.FolderObjectMapping[fieldName];
                }
                else if (DocColumnMapping.FolderMapping.ContainsKey(fieldName))
                {
                    // The FolderMapping value is lowercased before the second lookup because
                    // FolderObjectMapping is looked up by lowercase keys here as well.
                    var fieldMap = DocColumnMapping.FolderMapping[fieldName].ToLower();
                    if (DocColumnMapping.FolderObjectMapping.ContainsKey(fieldMap))
                    {
                        return DocColumnMapping.FolderObjectMapping[fieldMap];
                    }
                }
                else
                {
                    //支持Obj中不存在的自定义属性
                    fieldName = "basic:" + fieldName;
                    // A name such as "color" that is in neither map is tried as "basic:color". A
                    // name that is in FolderMapping but whose mapped value is missing from
                    // FolderObjectMapping skips this branch and goes straight to the FolderName
                    // fallback.
                    if (DocColumnMapping.FolderMapping.ContainsKey(fieldName))
                    {
                        var fieldMap = DocColumnMapping.FolderMapping[fieldName].ToLower();
                        if (DocColumnMapping.FolderObjectMapping.ContainsKey(fieldMap))
                        {
                            return DocColumnMapping.FolderObjectMapping[fieldMap];
                        }
                    }
                }

            }
            return P<DmsFolderDataEntity>(d => d.FolderName);
        }
        /// <summary>
        /// Returns a flat list of deleted descendants under parentFolderPath, excluding the folder
        /// itself. Optionally it keeps only rows deleted at or before opertionTime. Each entry gets
        /// a fresh GUID and a name passed through GetDeleteEntityName.
        /// </summary>
        public List<PriroRo2FolderOperation> SelectAllChildrenListByPath(string parentFolderPath, string sortName = "", bool isDesc = false, DateTime? opertionTime = null)
        {
            string escapdPath = EscapeBackslash(parentFolderPath);
            //查询除文件夹本身
            IList<ICriterion> queryExpresses = new List<ICriterion>()
            {
                Restrictions.Like(GetProjection(f => f.FolderPath), escapdPath, MatchMode.Start),
                Restrictions.Eq(P<DmsFolderDataEntity>(e => e.IsDeleted), true),
            };
            // With opertionTime null, rows are included regardless of when they were deleted.
            if (opertionTime != null)
            {
                queryExpresses.Add(Restrictions.Where<DmsFolderDataEntity>(folder => folder.FolderDeleteTime <= opertionTime));
            }
            var orders = new List<Order>();
            if (string.IsNullOrEmpty(sortName))
            {
                //避免分页查询顺序不一致,导致重复或者遗漏的情况
                sortName = P<DmsFolderDataEntity>(d => d.FolderPath);
                // isDesc is forced to false, so the default order is always ascending by path even
                // if the caller asked for descending.
                isDesc = false;
            }
            else
            {
                // A caller-supplied name goes through GetOrderFieldName, so an unknown name sorts
                // by FolderName.
                sortName = GetOrderFieldName(sortName);
            }
            // Order takes an ascending flag, hence the negation of isDesc.
            orders.Add(new Order(sortName, !isDesc));
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = queryExpresses,
                QueryOrders = orders,
                QueryPagingContext = null
            };
            // The projection order defines the row indices used below: 0 is the id, 1 the creator,
            // 2 the path, 3 the parent id and 4 the name.
            var result = base.SelectCustomList(p => new { p.FolderId, p.FolderCreateOperator, p.FolderPath, p.FolderParentFolderId, p.FolderName }, queryParameter, sortName);
            List<PriroRo2FolderOperation> folders = new List<PriroRo2FolderOperation>();
            foreach (object[] row in result)
            {
                int folderId = 0;
                int.TryParse(row[0].ToString(), out folderId);
                int createOperatorId = 0;
                int.TryParse(row[1].ToString(), out createOperatorId);
                string path = row[2].ToString();
                // The prefix match also returns the parent itself. Its row is dropped when its
                // path equals its own id, the raw parent path or the escaped parent path. For
                // example, with parent "5\", the row whose path is "5\" is skipped.
                if (folderId.ToString() == path || path == parentFolderPath || path == escapdPath)
                {
                    continue;
                }
                int parentFolderId = 1;
                int.TryParse(row[3].ToString(), out parentFolderId);
                string name = row[4].ToString();
                PriroRo2FolderOperation folder = new PriroRo2FolderOperation();
                folder.FolderId = folderId;
                folder.FolderCreateOperator = createOperatorId;
                folder.FolderPath = path;
                folder.ParentFolderId = parentFolderId;
                // A new GUID is generated for every folder on every call, so two calls never give
                // the same values.
                folder.NewFolderGuid = Guid.NewGuid().ToString();
                folder.FolderName = name;
                folders.Add(folder);
            }
            //这里会将删除后的名称字段返回
            if (folders.Count > 0)
            {
                folders.ForEach(d =>
                {
                    // The name read from the row is replaced by the result of GetDeleteEntityName.
                    d.FolderName = PriroRo2Utility.GetDeleteEntityName(d.FolderName);
                });
            }
            return folders;
        }
        #endregion

        /// <summary>
        /// 删除文件夹(移至回收站,将该文件夹或集团及其下所有自文件夹修改状态为'已删除到回收站')
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <returns>固定返回0</returns>
        public int DeleteFolderToRecycle(int folderId, int operatorId, string operatorName, bool isCascade, int rootfolderid)
        {
            // The name is placed inside a quoted literal in the HQL, so backslashes and single
            // quotes are doubled: a'b becomes a''b. A null name stays null, and string.Format
            // writes null as an empty string.
            operatorName = operatorName?.Replace("\\", "\\\\").Replace("'", "''");
            int _isCascade = isCascade ? 1 : 0;
            // This time reaches the statement only through the :deleteTime parameter bound below;
            // placeholder 11 is not used in the template.
            DateTime _time = DateTime.Now;
            // Updates only the row with this FolderId that is still in the NormalFolder state, so
            // an already-recycled id changes nothing. The row gets the RecyclingFolder state, the
            // operator ids, both times, IsDeleted = 1 and the cascade flag. The current name is
            // copied into FolderDeleteName before FolderName gets "_" and a timestamp appended, so
            // "Reports" becomes "Reports_" followed by the stamp. FolderRootFoldeId is also
            // overwritten with rootfolderid.
            string hqlSql = string.Format(
              "update {0} " +
              "set {1}={9},{2}={10},{3}={10},{4}=:deleteTime,{5}=:deleteTime,{6}=1,{7}={12},{17}={14},{14}=CONCAT({14},'_{15}')," + 
              "{18}='{19}',{20}='{21}',{22}='{23}'  " +
              "where {8}={13} and {1}={16}", TableName, P<DmsFolderDataEntity>(d => d.FolderState),
               P<DmsFolderDataEntity>(d => d.FolderDeleteOperator), P<DmsFolderDataEntity>(d => d.FolderModifyOperator),
               P<DmsFolderDataEntity>(d => d.FolderModifyTime), P<DmsFolderDataEntity>(d => d.FolderDeleteTime), P<DmsFolderDataEntity>(d => d.IsDeleted),
               P<DmsFolderDataEntity>(d => d.FolderIsCascadeDelete), P<DmsFolderDataEntity>(d => d.FolderId), (int)FolderState.RecyclingFolder, operatorId, _time,
               _isCascade, folderId, P<DmsFolderDataEntity>(d=>d.FolderName), PriroRo2Utility.GetTimeStamp(),(int)FolderState.NormalFolder, P<DmsFolderDataEntity>(d => d.FolderDeleteName),
               P<DmsFolderDataEntity>(d => d.FolderModifyOperatorName), operatorName, P<DmsFolderDataEntity>(d => d.FolderDeleteOperatorName), operatorName
               , P<DmsFolderDataEntity>(d => d.FolderRootFoldeId), rootfolderid);

            // Binds the :deleteTime placeholder, used for both the modify time and the delete
            // time.
            var param = new Dictionary<string, object>
            {
                { "deleteTime", _time }
            };

            UpdateBYHQL(hqlSql, param);
            // Returns 0 whether or not a row was updated.
            return 0;
        }

        /// <summary>
        /// 删除文件夹(直接删除,将该文件夹或集团及其下所有自文件夹修改状态为'已删除')
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <returns>固定返回0</returns>
        public int DeleteFolderToPurge(int folderId, int operatorId, string operatorName, bool isCascade)
        {
            operatorName = operatorName?.Replace("\\", "\\\\").Replace("'", "''");
            int _isCascade = isCascade ? 1 : 0;
            DateTime _time = DateTime.Now;

            // Moves the single row with this FolderId from RecyclingFolder to RecyclingPurge,
            // setting FolderPurgeTime rather than FolderDeleteTime. The name is not changed. The
            // operator name goes into FolderDeleteOperatorName, not into a purge operator name
            // column.
            string hqlSql = string.Format("update {0} set {1}={9},{2}={10},{3}={10},{4}=:purgeTime,{5}=:purgeTime,{6}=1,{7}={12},{15}='{16}',{17}='{18}' where {8}={13} and {1}={14}", TableName,
              P<DmsFolderDataEntity>(d => d.FolderState), P<DmsFolderDataEntity>(d => d.FolderDeleteOperator), P<DmsFolderDataEntity>(d => d.FolderModifyOperator),
              P<DmsFolderDataEntity>(d => d.FolderModifyTime), P<DmsFolderDataEntity>(d => d.FolderPurgeTime), P<DmsFolderDataEntity>(d => d.IsDeleted),
              P<DmsFolderDataEntity>(d => d.FolderIsCascadeDelete), P<DmsFolderDataEntity>(d => d.FolderId), (int)FolderState.RecyclingPurge, operatorId, _time,
              _isCascade, folderId, (int)FolderState.RecyclingFolder, P<DmsFolderDataEntity>(d => d.FolderModifyOperatorName), operatorName
              , P<DmsFolderDataEntity>(d => d.FolderDeleteOperatorName), operatorName);

            var param = new Dictionary<string, object>
            {
                { "purgeTime", _time }
            };

            // As in the recycle method, the time is used only through the named parameter, and the
            // result is always 0.
            UpdateBYHQL(hqlSql, param);
            return 0;
        }


        /// <summary>
        /// 批量移动回收站
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <returns></returns>
        public int BulkDeleteFolderToRecycle(string folderPath, int operatorId, string operatorName)
        {
            operatorName = operatorName?.Replace("\\", "\\\\").Replace("'", "''");
            List<string> batHqls = new List<string>();

            //构造符合条件的数据
            int isCascade = 1;
            // The time is formatted to milliseconds and written into the HQL as a quoted literal
            // rather than bound as a parameter.
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            //防止传入的路径没有/后缀
            if (!folderPath.EndsWith("\\"))
            {
                // With the separator added, "1\2" becomes "1\2\", so the prefix match stops at a
                // segment boundary.
                folderPath += "\\";
            }
            // One stamp is shared by the folder and file statements, so every row renamed by this
            // call gets the same suffix.
            var newFolderGuid = PriroRo2Utility.GetTimeStamp();
            //v5.3 解决 "/test" 包括了 "/test2 和 /test2/test" 的问题
            folderPath = DbUtils.ConvertDocPath(DbUtils.ConvertDocPath(folderPath));
            //同一级目录下同名文件或文件夹, 删除回收后, 需要重命名
            string sQL = string.Format("update {0} " +
                 "set {1}={9},{2}={10},{3}={10},{4}='{11}',{5}='{11}',{6}=1,{7}={12},{17}={14},{14}=CONCAT({14},'_{15}'),{18}='{19}',{20}='{21}' where {8} like '{13}%' and {1}<{16} and {22}={23}",
               TableName, P<DmsFolderDataEntity>(d => d.FolderState), P<DmsFolderDataEntity>(d => d.FolderDeleteOperator), P<DmsFolderDataEntity>(d => d.FolderModifyOperator),
               P<DmsFolderDataEntity>(d => d.FolderModifyTime), P<DmsFolderDataEntity>(d => d.FolderDeleteTime), P<DmsFolderDataEntity>(d => d.IsDeleted),
               P<DmsFolderDataEntity>(d => d.FolderIsCascadeDelete), P<DmsFolderDataEntity>(d => d.FolderPath), (int)FolderState.RecyclingFolder, operatorId, time,
               isCascade, folderPath, P<DmsFolderDataEntity>(d=>d.FolderName), newFolderGuid, (int)FolderState.RecyclingFolder, P<DmsFolderDataEntity>(d => d.FolderDeleteName),
               P<DmsFolderDataEntity>(d => d.FolderModifyOperatorName), operatorName, P<DmsFolderDataEntity>(d => d.FolderDeleteOperatorName), operatorName
               , P<DmsFolderDataEntity>(d => d.IsDeleted), false);
            // Affects every folder whose path starts with the prefix, whose state value is
            // numerically below RecyclingFolder and whose IsDeleted is false. Those rows get the
            // RecyclingFolder state, the cascade flag 1 and IsDeleted = 1. FolderDeleteName keeps
            // the old name and FolderName gets "_" plus the stamp, so the restore methods can read
            // the old name back from FolderDeleteName.
            batHqls.Add(sQL);
            // The same change for files under the prefix. Here FileName is rebuilt as
            // FileLastVerName plus "_" and the stamp, and FileLastVerName is left unchanged, so it
            // still holds the name from before the suffix.
            sQL = string.Format("update {0} " +
                 "set {1}={9},{2}={10},{3}={10},{4}='{11}',{5}='{11}',{6}=1,{7}={12},{14}=CONCAT({17},'_{15}'),{18}='{19}',{20}='{21}' where {8} like '{13}%' and {1}<{16} and {22}={23}",
                typeof(DmsFileDataEntity).Name, this.P<DmsFileDataEntity>(d => d.FileState), this.P<DmsFileDataEntity>(d => d.FileDeleteOperator), this.P<DmsFileDataEntity>(d => d.FileModifyOperator),
                this.P<DmsFileDataEntity>(d => d.FileModifyTime), this.P<DmsFileDataEntity>(d => d.FileDeleteTime), this.P<DmsFileDataEntity>(d => d.IsDeleted),
                this.P<DmsFileDataEntity>(d => d.FileIsCascadeDelete), this.P<DmsFileDataEntity>(d => d.FilePath), (int)FolderState.RecyclingFolder, operatorId, time,
                isCascade, folderPath, this.P<DmsFileDataEntity>(d => d.FileName),newFolderGuid, (int)FolderState.RecyclingFolder, this.P<DmsFileDataEntity>(d => d.FileLastVerName),
                this.P<DmsFileDataEntity>(d => d.FileModifyOperatorName), operatorName, this.P<DmsFileDataEntity>(d => d.FileDeleteOperatorName), operatorName
                , this.P<DmsFileDataEntity>(d => d.IsDeleted), false);
            // The folder statement is queued before the file statement; both run in one
            // UpdateBYHQLList call.
            batHqls.Add(sQL);
            //执行批量删除
            UpdateBYHQLList(batHqls);

            // Returns 0 regardless of how many rows changed.
            return 0;
        }

        /// <summary>
        /// 批量彻底删除
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <returns></returns>
        public int BulkDeleteFolderToPurge(string folderPath, int operatorId, string operatorName)
        {
            operatorName = operatorName?.Replace("\\", "\\\\").Replace("'", "''");
            List<string> batHqls = new List<string>();


            //防止传入的路径没有/后缀
            if (!folderPath.EndsWith("\\"))
            {
                folderPath += "\\";
            }
            int isCascade = 1;
            // As in the recycle method, this millisecond time is embedded as a literal and used
            // for both the modify time and the purge time.
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            //v5.3 解决 "/test" 包括了 "/test2 和 /test2/test" 的问题
            folderPath = DbUtils.ConvertDocPath(DbUtils.ConvertDocPath(folderPath));

            // Only rows under the prefix that are in RecyclingFolder and were recycled with the
            // cascade flag 1 move to RecyclingPurge. A folder recycled on its own with isCascade
            // false stays in the recycle state. The purge operator columns are set, and the delete
            // operator columns are left as they were.
            string sQL = string.Format("update {0} " +
                 "set {1}={9},{2}={10},{3}={10},{4}='{11}',{5}='{11}',{6}=1,{15}='{16}',{17}='{18}' where {8} like '{13}%' and {1}={14} and {7}={12}",
               TableName, P<DmsFolderDataEntity>(d => d.FolderState), P<DmsFolderDataEntity>(d => d.FolderPurgeOperator), P<DmsFolderDataEntity>(d => d.FolderModifyOperator),
               P<DmsFolderDataEntity>(d => d.FolderModifyTime), P<DmsFolderDataEntity>(d => d.FolderPurgeTime), P<DmsFolderDataEntity>(d => d.IsDeleted),
               P<DmsFolderDataEntity>(d => d.FolderIsCascadeDelete), P<DmsFolderDataEntity>(d => d.FolderPath), (int)FolderState.RecyclingPurge, operatorId, time,
               isCascade, folderPath, (int)FolderState.RecyclingFolder, P<DmsFolderDataEntity>(d => d.FolderModifyOperatorName), operatorName
               , P<DmsFolderDataEntity>(d => d.FolderPurgeOperatorName), operatorName);

           // The folder statement is queued first.
           batHqls.Add(sQL);
            // Same selection and changes for files under the prefix, including the cascade-flag
            // condition.
            sQL = string.Format("update {0} " +
                 "set {1}={9},{2}={10},{3}={10},{4}='{11}',{5}='{11}',{6}=1,{15}='{16}',{17}='{18}' where {8} like '{13}%' and {1}={14} and {7}={12}",
               typeof(DmsFileDataEntity).Name, this.P<DmsFileDataEntity>(d => d.FileState), this.P<DmsFileDataEntity>(d => d.FilePurgeOperator), this.P<DmsFileDataEntity>(d => d.FileModifyOperator),
               this.P<DmsFileDataEntity>(d => d.FileModifyTime), this.P<DmsFileDataEntity>(d => d.FilePurgeTime), this.P<DmsFileDataEntity>(d => d.IsDeleted),
               this.P<DmsFileDataEntity>(d => d.FileIsCascadeDelete), this.P<DmsFileDataEntity>(d => d.FilePath), (int)FolderState.RecyclingPurge, operatorId, time,
               isCascade, folderPath, (int)FolderState.RecyclingFolder, this.P<DmsFileDataEntity>(d => d.FileModifyOperatorName), operatorName
               , this.P<DmsFileDataEntity>(d => d.FilePurgeOperatorName), operatorName);

            // The file statement is queued second, so files are purged after folders when the list
            // runs.
            batHqls.Add(sQL);
            //执行批量删除
            UpdateBYHQLList(batHqls);

            // Returns 0 regardless of how many rows changed.
            return 0;
        }

        /// <summary>
        /// 批量恢复从文件回收站
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <returns></returns>
        public int BulkRestoreRecycleFolder(string folderPath, int operatorId, string operatorName)
        {
            operatorName = operatorName?.Replace("\\", "\\\\").Replace("'", "''");
            //待执行的sql命令列表
            List<string> batHqls = new List<string>();
            //防止传入的路径没有/后缀
            if (!folderPath.EndsWith("\\"))
            {
                folderPath += "\\";
            }
            // One timestamp, as a literal, for the modify time of every restored folder and file.
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            //v5.3 解决 "/test" 包括了 "/test2 和 /test2/test" 的问题
            folderPath = DbUtils.ConvertDocPath(DbUtils.ConvertDocPath(folderPath));
            //同一级目录下同名文件或文件夹, 还原回收时, 先判断是否已有, 如果有则需重命名
            //先查询当前恢复的同名文件夹数量
            string sQL = string.Format("select count({5}) from {0} where ({1} like '{6}%') and {2}={7} and {3}=1 group by {4},{5} having count({5})>1", TableName, P<DmsFolderDataEntity>(d => d.FolderPath), P<DmsFolderDataEntity>(d => d.FolderState), P<DmsFolderDataEntity>(d => d.FolderIsCascadeDelete), P<DmsFolderDataEntity>(d => d.FolderDeleteName),  P<DmsFolderDataEntity>(d => d.FolderParentFolderId), folderPath, (int)FolderState.RecyclingFolder);
            // Groups recycled cascade folders under the prefix by (FolderDeleteName,
            // FolderParentFolderId) and keeps groups with more than one row. A non-null result
            // other than "0" is taken to mean that at least one pair of restored folders would
            // share a name under the same parent. For example, two folders both deleted as "Plan"
            // under parent 9 form one such group.
            var resultObj = ExecuteScalarByHQL(sQL, null);
            if (resultObj != null && resultObj.ToString() != "0")
            {
                //当存在同名文件夹时
                //获取上级文件夹相同文件的名称和上级文件夹Id
                sQL = string.Format("select {4},{5} from {0} where ({1} like '{6}%') and {2}={7} and {3}=1 group by {4},{5} having count({4})>1", TableName, P<DmsFolderDataEntity>(d => d.FolderPath), P<DmsFolderDataEntity>(d => d.FolderState), P<DmsFolderDataEntity>(d => d.FolderIsCascadeDelete), P<DmsFolderDataEntity>(d => d.FolderDeleteName),  P<DmsFolderDataEntity>(d => d.FolderParentFolderId), folderPath, (int)FolderState.RecyclingFolder);

                // Unlike the count, this query runs right away and returns one (delete name,
                // parent id) pair for each duplicate group.
                var results = SelectCustomByHQL(sQL, null);
                // For each group the ids are looked up by delete name, parent id and
                // RecyclingFolder state only. That lookup does not repeat the path prefix or the
                // cascade check, so matching recycled folders outside this subtree are renamed
                // too.
                foreach (var item in results)
                {
                    //查询上级文件夹Id相同的文件夹
                    sQL = string.Format("select {1} from {0} where {2}='{5}' and {3}={6} and {7}={8} order by {4} desc",
                        TableName, P<DmsFolderDataEntity>(d => d.FolderId), P<DmsFolderDataEntity>(d => d.FolderDeleteName), P<DmsFolderDataEntity>(d => d.FolderParentFolderId),
                        P<DmsFolderDataEntity>(d => d.FolderDeleteTime), item[0].ToString().Replace("'", "''"), item[1].ToString(), P<DmsFolderDataEntity>(d => d.FolderState), (int)FolderState.RecyclingFolder);

                    //按照删除日期倒序排序
                    var folderIds = SelectOneListCustomByHQL(sQL, null);
                    //跳过删除日期最晚的文件夹(如何删除日期相同,则按原顺序不变), 循环序号大于0的重命名并拼接序号
                    for (int i = 0; i < folderIds.Count; i++)
                    {
                        // The ids come newest deletion first, so index 0 keeps its name and later
                        // ones get "(i)": ids [a, b, c] for "Plan" leave a as "Plan" and turn b
                        // into "Plan(1)" and c into "Plan(2)".
                        if (i != 0)
                        {
                            //重命名
                            sQL = string.Format("update {0} set {1}=CONCAT({2},'({5})') where {3}={4}",
                                   TableName, P<DmsFolderDataEntity>(d => d.FolderDeleteName), P<DmsFolderDataEntity>(d => d.FolderDeleteName),
                                   P<DmsFolderDataEntity>(d => d.FolderId), folderIds[i].ToString(), i);
                            // The renames change FolderDeleteName and are queued before the
                            // restore update, which copies FolderDeleteName into FolderName, so
                            // the numbered names are the ones that become visible.
                            batHqls.Add(sQL);
                        }
                    }
                }
            }

            // Restores recycled cascade folders under the prefix to NormalFolder. It clears the
            // purge and delete operators and times, sets IsDeleted and the cascade flag to 0 and
            // empties the purge operator name. FolderName is set from FolderDeleteName before
            // FolderDeleteName is set to empty. That order matters, because swapping the two would
            // put an empty name in FolderName.
            sQL = string.Format("update {0} " +
                "set {1}={12},{2}={13},{3}=0,{4}=0,{5}='{14}',{6}=null,{7}=null,{8}=0,{9}=0,{10}={17},{17}='',{18}='{19}',{20}='{21}',{22}='{23}' where {11} like '{15}%' and {1}={16} and {9}=1",
               TableName, P<DmsFolderDataEntity>(d => d.FolderState), P<DmsFolderDataEntity>(d => d.FolderModifyOperator), P<DmsFolderDataEntity>(d => d.FolderPurgeOperator),
               P<DmsFolderDataEntity>(d => d.FolderDeleteOperator), P<DmsFolderDataEntity>(d => d.FolderModifyTime), P<DmsFolderDataEntity>(d => d.FolderPurgeTime),
               P<DmsFolderDataEntity>(d => d.FolderDeleteTime), P<DmsFolderDataEntity>(d => d.IsDeleted), P<DmsFolderDataEntity>(d => d.FolderIsCascadeDelete),  P<DmsFolderDataEntity>(d => d.FolderName), P<DmsFolderDataEntity>(d => d.FolderPath), (int)FolderState.NormalFolder, operatorId, time,
               folderPath, (int)FolderState.RecyclingFolder, P<DmsFolderDataEntity>(d => d.FolderDeleteName), P<DmsFolderDataEntity>(d => d.FolderModifyOperatorName)
               , operatorName, P<DmsFolderDataEntity>(d => d.FolderDeleteOperatorName), operatorName, P<DmsFolderDataEntity>(d => d.FolderPurgeOperatorName), string.Empty);

            // The folder restore is queued after the folder renames and before any file statement.
            batHqls.Add(sQL);

            #region 文件
            // The same duplicate check for files, grouped by FileLastVerName and the parent
            // FolderId.
            sQL = string.Format("select count({4}) from {0} where ({1} like '{6}%') and {2}={7} and {3}=1 group by {4},{5} having count({4})>1",
                typeof(DmsFileDataEntity).Name, this.P<DmsFileDataEntity>(d => d.FilePath), this.P<DmsFileDataEntity>(d => d.FileState), this.P<DmsFileDataEntity>(d => d.FileIsCascadeDelete),
                this.P<DmsFileDataEntity>(d => d.FileLastVerName), P<DmsFileDataEntity>(d => d.FolderId), folderPath, (int)FolderState.RecyclingFolder);
            var resultObj1 = ExecuteScalarByHQL(sQL, null);
            if (resultObj1 != null && resultObj1.ToString() != "0")
            {
                //当存在同名文件时
                //获取上级文件夹相同文件的名称和上级文件夹Id
                sQL = string.Format("select {4},{5} from {0} where ({1} like '{6}%') and {2}={7} and {3}=1 group by {4},{5} having count({4})>1",
                typeof(DmsFileDataEntity).Name, this.P<DmsFileDataEntity>(d => d.FilePath), this.P<DmsFileDataEntity>(d => d.FileState), this.P<DmsFileDataEntity>(d => d.FileIsCascadeDelete),
                this.P<DmsFileDataEntity>(d => d.FileLastVerName), P<DmsFileDataEntity>(d => d.FolderId), folderPath, (int)FolderState.RecyclingFolder);

                // Runs right away and returns one (last version name, folder id) pair for each
                // duplicate group.
                var results = SelectCustomByHQL(sQL, null);
                foreach (var item in results)
                {
                    //查询上级文件夹Id相同的文件
                    sQL = string.Format("select {1} from {0} where {2}='{5}' and {3}={6} and {7}={8} order by {4} desc",
                        typeof(DmsFileDataEntity).Name, this.P<DmsFileDataEntity>(d => d.FileId), this.P<DmsFileDataEntity>(d => d.FileLastVerName), P<DmsFileDataEntity>(d => d.FolderId),
                        P<DmsFileDataEntity>(d => d.FileDeleteTime), item[0].ToString().Replace("'", "''"), item[1].ToString(), this.P<DmsFileDataEntity>(d => d.FileState), (int)FolderState.RecyclingFolder);

                    //按照删除日期倒序排序
                    var folderIds = SelectOneListCustomByHQL(sQL, null);
                    //跳过删除日期最晚的文件(如何删除日期相同,则按原顺序不变), 循环序号大于0的重命名并拼接序号
                    for (int i = 0; i < folderIds.Count; i++)
                    {
                        // The number goes before the extension: with FileLastVerName "report.docx"
                        // and an extension value of ".docx", the second-newest file becomes
                        // "report(1).docx". The extension length is cut from the end of the name,
                        // so this relies on the name ending with that extension value.
                        if (i != 0)
                        {
                            //重命名
                            sQL = string.Format("update {0} set {1}=CONCAT(SUBSTRING({1},1,LENGTH({1})-LENGTH({2})),'({5})',{2}) where {3}={4}",
                                typeof(DmsFileDataEntity).Name, this.P<DmsFileDataEntity>(d => d.FileLastVerName), this.P<DmsFileDataEntity>(d => d.FileLastVerExtName),
                                   this.P<DmsFileDataEntity>(d => d.FileId), folderIds[i].ToString(), i);
                            // As with folders, these renames are queued before the file restore
                            // that copies FileLastVerName into FileName.
                            batHqls.Add(sQL);
                        }
                    }
                }
            }

            // Restores recycled cascade files under the prefix to NormalFolder, setting FileName
            // from FileLastVerName. That drops the "_" stamp suffix added on recycle and picks up
            // any "(i)" renames queued above. Operators, times and flags are cleared as for
            // folders.
            sQL = string.Format("update {0} " +
                "set {1}={12},{2}={13},{3}=0,{4}=0,{5}='{14}',{6}=null,{7}=null,{8}=0,{9}=0,{10}={16},{18}='{19}',{20}='{21}',{22}='{23}' where {11} like '{15}%' and {1}={17} and {9}=1",
               typeof(DmsFileDataEntity).Name, this.P<DmsFileDataEntity>(d => d.FileState), this.P<DmsFileDataEntity>(d => d.FileModifyOperator), this.P<DmsFileDataEntity>(d => d.FilePurgeOperator),
               this.P<DmsFileDataEntity>(d => d.FileDeleteOperator), this.P<DmsFileDataEntity>(d => d.FileModifyTime), this.P<DmsFileDataEntity>(d => d.FilePurgeTime),
               this.P<DmsFileDataEntity>(d => d.FileDeleteTime), this.P<DmsFileDataEntity>(d => d.IsDeleted), this.P<DmsFileDataEntity>(d => d.FileIsCascadeDelete), this.P<DmsFileDataEntity>(d => d.FileName)
               , this.P<DmsFileDataEntity>(d => d.FilePath), (int)FolderState.NormalFolder, operatorId, time,
               folderPath, this.P<DmsFileDataEntity>(d => d.FileLastVerName), (int)FolderState.RecyclingFolder, this.P<DmsFileDataEntity>(d => d.FileModifyOperatorName)
               , operatorName, this.P<DmsFileDataEntity>(d => d.FileDeleteOperatorName), operatorName, this.P<DmsFileDataEntity>(d => d.FilePurgeOperatorName), string.Empty);
            // The list now holds the folder renames, the folder restore, the file renames and the
            // file restore, in that order.
            batHqls.Add(sQL);
            #endregion

            //执行批量恢复
            UpdateBYHQLList(batHqls);

            // Returns 0 regardless of how many rows changed.
            return 0;
        }

        /// <summary>
        /// 批量恢复从完全删除
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <returns></returns>
        public int BulkRestorePurgeFolder(string folderPath, int operatorId, string operatorName)
        {
            operatorName = operatorName?.Replace("\\", "\\\\").Replace("'", "''");
            List<string> batHqls = new List<string>();
            // Adds the separator so that the prefix match stops at a segment boundary, as in the
            // other bulk methods.
            if (!folderPath.EndsWith("\\"))
            {
                folderPath += "\\";
            }
            // Restored rows are marked as cascade deletes, so a later BulkDeleteFolderToPurge or
            // BulkRestoreRecycleFolder on the same path picks them up.
            int isCascade = 1;
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            //v5.3 解决 "/test" 包括了 "/test2 和 /test2/test" 的问题
            folderPath = DbUtils.ConvertDocPath(DbUtils.ConvertDocPath(folderPath));

            // Folders under the prefix in RecyclingPurge or RecyclingFolder go back to
            // RecyclingFolder, not to NormalFolder. IsDeleted stays 1, the purge operator and
            // purge time are cleared, and the purge operator name is emptied. Rows already in the
            // recycle state are rewritten with the same values.
            string sQL = string.Format("update {0} " +
                "set {1}={9},{2}={10},{3}=0,{4}='{11}',{5}=null,{6}=1,{13}={14},{15}='{16}',{17}='{18}' where {7} like '{8}%' and ({1}={12} or {1}={9})",
               TableName, P<DmsFolderDataEntity>(d => d.FolderState), P<DmsFolderDataEntity>(d => d.FolderModifyOperator), P<DmsFolderDataEntity>(d => d.FolderPurgeOperator),
               P<DmsFolderDataEntity>(d => d.FolderModifyTime), P<DmsFolderDataEntity>(d => d.FolderPurgeTime), P<DmsFolderDataEntity>(d => d.IsDeleted),
               P<DmsFolderDataEntity>(d => d.FolderPath), folderPath, (int)FolderState.RecyclingFolder, operatorId, time,
               (int)FolderState.RecyclingPurge, P<DmsFolderDataEntity>(d => d.FolderIsCascadeDelete), isCascade, P<DmsFolderDataEntity>(d => d.FolderModifyOperatorName), operatorName 
               , P<DmsFolderDataEntity>(d => d.FolderPurgeOperatorName), string.Empty);

            // The folder statement is queued first.
            batHqls.Add(sQL);
            // Same move for files under the prefix, leaving them in the recycle state with the
            // cascade flag 1.
            sQL = string.Format("update {0} " +
                "set {1}={9},{2}={10},{3}=0,{4}='{11}',{5}=null,{6}=1,{13}={14},{15}='{16}',{17}='{18}' where {7} like '{8}%' and ({1}={12} or {1}={9})",
               typeof(DmsFileDataEntity).Name, this.P<DmsFileDataEntity>(d => d.FileState), this.P<DmsFileDataEntity>(d => d.FileModifyOperator), this.P<DmsFileDataEntity>(d => d.FilePurgeOperator),
               this.P<DmsFileDataEntity>(d => d.FileModifyTime), this.P<DmsFileDataEntity>(d => d.FilePurgeTime), this.P<DmsFileDataEntity>(d => d.IsDeleted),
               this.P<DmsFileDataEntity>(d => d.FilePath), folderPath, (int)FolderState.RecyclingFolder, operatorId, time,
               (int)FolderState.RecyclingPurge, this.P<DmsFileDataEntity>(d => d.FileIsCascadeDelete), isCascade, this.P<DmsFileDataEntity>(d => d.FileModifyOperatorName), operatorName
               , this.P<DmsFileDataEntity>(d => d.FilePurgeOperatorName), string.Empty);
            // The file statement is queued second.
            batHqls.Add(sQL);
            //执行批量恢复
            UpdateBYHQLList(batHqls);

            // Returns 0 regardless of how many rows changed.
            return 0;
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        public int BulkDeleteFolder(string folderPath)
        {
            // Physically removes rows under the folder path. First come attachment rows found by a
            // join on the file path, each in its own session and transaction, then purged folder
            // and file rows through the batch list.
            List<string> batHqls = new List<string>();
            //防止传入的路径没有/后缀
            if (!folderPath.EndsWith("\\"))
            {
                folderPath += "\\";
            }
            // The FilePath and FileId property names are reused in the attachment join, the delete
            // queries and the final file delete.
            string filePath = this.P<DmsFileDataEntity>(d => d.FilePath);
            string fileId = this.P<DmsFileDataEntity>(d => d.FileId);
            //v5.3 解决 "/test" 包括了 "/test2 和 /test2/test" 的问题
            folderPath = DbUtils.ConvertDocPath(DbUtils.ConvertDocPath(folderPath));
            //先删除附件
            var subHql = "select a from " + typeof(DmsFileAttachDataEntity).Name + " a, " + typeof(DmsFileDataEntity).Name + " f where a." + fileId + "=f." + fileId + " And f." + filePath + " like '" + folderPath + "%'";
            // The provider is created only to run this HQL select; its constructor receives null.
            MySqlDmsFileAttachDataProvider fileAttachDataProvider = new MySqlDmsFileAttachDataProvider(null);
            // The join selects attachments of every file whose path starts with the prefix, with
            // no state condition.
            IList<DmsFileAttachDataEntity> allChildrenAttach = fileAttachDataProvider.SelectByHQL(subHql);
            List<String> attachIds = new List<String>();
            List<String> fileIds = new List<string>();
            if (allChildrenAttach != null)
            {
                for (int i = 0; i < allChildrenAttach.Count; i++)
                {
                    attachIds.Add(allChildrenAttach[i].AttachFileId.ToString());
                    // Both lists get one entry per attachment, so a file with several attachments
                    // appears several times in fileIds.
                    fileIds.Add(allChildrenAttach[i].FileId.ToString());
                }
            }
            if (attachIds.Count > 0)
            {
                // This delete uses its own session and transaction, separate from the later
                // UpdateBYHQLList call, so it is committed before the folder and file rows are
                // touched.
                using (ISession session = new DataAccessor().OpenSession())
                {
                    using (ITransaction transaction = session.BeginTransaction())
                    {

                        // The ids are bound as a parameter list rather than written into the HQL
                        // text.
                        session.CreateQuery("delete from " + typeof(DmsFileAttachDataEntity).Name + " Where " + fileId + " in(:fileId)")
                                .SetParameterList("fileId", fileIds)
                                .ExecuteUpdate();

                        // The commit happens before the flush on the same session.
                        session.Transaction.Commit();
                        session.Flush();
                    }
                }

            }
            // attachIds and fileIds always grow together, so this guard holds exactly when the one
            // above did.
            if (fileIds.Count > 0)
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    using (ITransaction transaction = session.BeginTransaction())
                    {
                        session.CreateQuery("delete from " + typeof(DmsFileDataEntity).Name + " Where " + fileId + " in(:fileAttachId)")
                                .SetParameterList("fileAttachId", attachIds)
                                .ExecuteUpdate();
                        session.Transaction.Commit();
                        session.Flush();
                    }
                }
            }
            // Only folder rows in RecyclingPurge are deleted; recycled or normal rows under the
            // same prefix remain.
            string sQL = string.Format("delete from {0} where {1} like '{2}%' and {3}={4}", TableName, P<DmsFolderDataEntity>(d => d.FolderPath), folderPath, P<DmsFolderDataEntity>(d=>d.FolderState), (int)FolderState.RecyclingPurge);
            batHqls.Add(sQL);

            // Likewise only purged file rows under the prefix are deleted.
            sQL = string.Format("delete from {0} where {1} like '{2}%' and {3}={4}", typeof(DmsFileDataEntity).Name, filePath, folderPath, this.P<DmsFileDataEntity>(d => d.FileState), (int)FolderState.RecyclingPurge);
            batHqls.Add(sQL);
            //执行批量删除
            UpdateBYHQLList(batHqls);

            // Returns 0 regardless of how many rows were deleted.
            return 0;
        }
    }
}
