/*
 * Reads and updates folder rows through NHibernate, where a folder's path is a backslash-separated
 * chain of ids ending in its own id, as CreateFolder writes it after the first save. Most lookups
 * add an IsDeleted filter to NHibernate criteria, and subtree queries match on the path string,
 * either by prefix or by an id segment wrapped in separators. Bulk changes are sent as HQL UPDATE
 * statements built from property names cached in the constructor; these include moving a subtree,
 * reassigning operators and adjusting counters. Methods that build queries by hand open their own
 * session through DataAccessor and dispose it before returning, while the rest call query helpers
 * inherited from AccessBase. GetOrderFieldName and GetOrderBy turn caller sort keys into entity
 * properties, falling back to the folder name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using System.Linq.Expressions;
using MelvoZa.Data;
using System.Reflection;
using System.Data;
using MelvoZa.Data.DataProviders;
using MelvoZa.Document;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using MelvoZa.Api.Document;
using MelvoZa.Common;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// Implements IDmsFolderDataProvider for DmsFolderDataEntity. It mixes inherited AccessBase
    /// helpers (Select, SelectCount, SelectByHQL, UpdateBYHQL and similar) with methods that open
    /// their own session to run criteria, LINQ or HQL they build directly.
    /// </summary>
    public class MySqlDmsFolderDataProvider : AccessBase<DmsFolderDataEntity>, IDmsFolderDataProvider
    {
        #region fields
        /// <summary>
        /// _dataProviderFactory is kept from the constructor; the string fields below hold entity
        /// property names that are used as text inside HQL statements.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory = null;
        /// <summary>
        /// Filled once in the constructor from lambdas over DmsFolderDataEntity and only read after
        /// that; the HQL below concatenates them with TableName and named parameters.
        /// </summary>
        private string _folderParentFolderIdPropertyName;
        private string _folderNamePropertyName;
        private string _createOperatorPropertyName;        
        private string _createOperatorNamePropertyName;
        private string _modifyOperatorPropertyName;
        private string _modifyOperatorNamePropertyName;
        private string _deleteOperatorPropertyName;
        private string _deleteOperatorNamePropertyName;
        private string _purgeOperatorPropertyName;
        private string _purgeOperatorNamePropertyName;
        private string _pathPropertyName;
        private string _childFoldersCountPropertyName;
        private string _childFilesCountPropertyName;
        private string _folderIdPropertyName;
        private string _folderMaxFolderSizePropertyName;
        private string _folderSizePropertyName;
        #endregion

        #region constructors
        /// <summary>
        /// Stores the factory and fills every cached name field before any method runs, since
        /// AssignFolderCreator, UpdateFolderStats and others concatenate those fields into their
        /// HQL.
        /// </summary>
        public MySqlDmsFolderDataProvider(DataProviderFactory dataProviderFactory)            
        {
            this._dataProviderFactory = dataProviderFactory;
            _folderParentFolderIdPropertyName = P<DmsFolderDataEntity>(e => e.FolderParentFolderId);
            _folderNamePropertyName = P<DmsFolderDataEntity>(e => e.FolderName);
            _createOperatorPropertyName = P<DmsFolderDataEntity>(e => e.FolderCreateOperator);
            _createOperatorNamePropertyName = P<DmsFolderDataEntity>(e => e.FolderCreateOperatorName);
            _modifyOperatorPropertyName = P<DmsFolderDataEntity>(e => e.FolderModifyOperator);
            _modifyOperatorNamePropertyName = P<DmsFolderDataEntity>(e => e.FolderModifyOperatorName);
            _deleteOperatorPropertyName = P<DmsFolderDataEntity>(e => e.FolderDeleteOperator);
            _deleteOperatorNamePropertyName = P<DmsFolderDataEntity>(e => e.FolderDeleteOperatorName);
            _purgeOperatorPropertyName = P<DmsFolderDataEntity>(e => e.FolderPurgeOperator);
            _purgeOperatorNamePropertyName = P<DmsFolderDataEntity>(e => e.FolderPurgeOperatorName);
            _pathPropertyName = P<DmsFolderDataEntity>(e => e.FolderPath);
            _childFoldersCountPropertyName = P<DmsFolderDataEntity>(e => e.FolderChildFoldersCount);
            _childFilesCountPropertyName = P<DmsFolderDataEntity>(e => e.FolderChildFilesCount);
            _folderIdPropertyName = P<DmsFolderDataEntity>(e => e.FolderId);
            _folderMaxFolderSizePropertyName = P<DmsFolderDataEntity>(e => e.FolderMaxFolderSize);
            _folderSizePropertyName = P<DmsFolderDataEntity>(e => e.FolderSize);
        }
        #endregion

        #region Base methods
        /// <summary>
        /// Keeps a caller-supplied id. A positive FolderId goes to the Insert overload that takes
        /// an explicit key, while zero or a negative id falls back to the base insert, which
        /// returns the new identifier.
        /// </summary>
        public override object Insert(DmsFolderDataEntity folder)
        {
            if (folder.FolderId > 0)
                return this.Insert(folder, folder.FolderId);

            return base.Insert(folder);
        }

        /// <summary>
        /// Saves a new folder, then rewrites its path so it ends in the folder's own id, which is
        /// only known after the first save when the id is generated. The caller passes the parent's
        /// path in FolderPath. Example: FolderPath 1\5 and a generated id 42 give a stored path
        /// 1\5\42, and the method returns 42.
        /// </summary>
        public int CreateFolder(DmsFolderDataEntity folderDataEntity)
        {
            int newFolderId = 0;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The insert and the path update that follows share this one transaction, which is
                // committed only after the update.
                session.BeginTransaction();
                object obj = null;
                //5.8.4 后台同步文件夹的数据加上，成功之后将返回值设置会folder.FolderId
                if (folderDataEntity.FolderId > 0)
                {
                    // A positive FolderId is saved under exactly that key, and obj is set from the
                    // id itself rather than from this Save overload.
                    session.Save(folderDataEntity, folderDataEntity.FolderId);
                    obj = folderDataEntity.FolderId;
                }
                else
                {
                    // Without a preset id, Save returns the generated identifier.
                    obj = session.Save(folderDataEntity);
                }
                if (obj != null)
                {
                    // If the identifier text is not an integer, TryParse leaves newFolderId at 0,
                    // and that 0 is written back to the entity and returned.
                    int.TryParse(obj.ToString(), out newFolderId);
                    folderDataEntity.FolderId = newFolderId;//5.8.4 重置folderid 主要应对后台同步文件夹信息


                    // A single backslash goes between the parent path and the new id; the path
                    // LIKE queries elsewhere in this class rely on this layout.
                    folderDataEntity.FolderPath = folderDataEntity.FolderPath + "\\" + folderDataEntity.FolderId.ToString();
                    session.Update(folderDataEntity, folderDataEntity.FolderId);
                }
                session.Transaction.Commit();
                session.Flush();
            }
            // Returns 0 when Save gave back null, otherwise the id the row was saved under.
            return newFolderId;
        }

        /// <summary>
        /// 通过路径返回文件夹,路径间隔符\,以id开头板文件夹名称,如root.子文件夹,子文件\root 即1/2/3
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        public DmsFolderDataEntity SelectByNamePath(string folderPath)
        {
            // The first segment is a folder id and the later segments are child names, and a child
            // id is accepted in place of a name. Example: 3\Docs\Q1 loads folder 3, then its child
            // Docs, then that child's child Q1. Empty input, an unknown first id or an unmatched
            // segment gives null. The first segment must parse as an int, because int.Parse throws
            // otherwise.
            if (string.IsNullOrEmpty(folderPath))
            {
                return null;
            }

            // RemoveEmptyEntries drops leading, trailing and doubled separators, so \3\Docs\ gives
            // the same segments as 3\Docs.
            List<string> listFolders = folderPath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries).ToList();

            //获取第一个id
            int firstFileId = int.Parse(listFolders[0]);
            // Loads the starting folder by key; its stored path bounds the candidate query below.
            DmsFolderDataEntity aFolder = SelectByPrimaryKeys(firstFileId);

            if (aFolder == null)
            {
                return null;
            }
            string folderEscapPath = aFolder.FolderPath;
            // After this only the name segments remain, one for each level below the starting
            // folder.
            listFolders.RemoveAt(0);

            folderEscapPath = EscapeBackslash(folderEscapPath);

            // A single query fetches all candidates for the walk: non-deleted folders under the
            // start folder's path that either have a name equal to a remaining segment or are the
            // start folder itself. The loop then resolves each level in memory without further
            // round trips.
            var criterion = Restrictions.In(GetProjection<DmsFolderDataEntity>(f => f.FolderName), listFolders);
            criterion = Restrictions.Or(criterion, Restrictions.Eq(GetProjection<DmsFolderDataEntity>(f => f.FolderId), firstFileId));
            criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection<DmsFolderDataEntity>(f => f.FolderPath), folderEscapPath, MatchMode.Start));
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

            var aFolders = Select(criterion).ToList();

            // Each pass descends one level. Once a level finds no match, aFolder is null, the next
            // pass breaks, and null is returned.
            for (int i = 0; i < listFolders.Count; i++)
            {
                if (aFolder == null)
                {
                    break;
                }

                string folderName = listFolders[i];
                // A match must be a direct child of the current folder, so a folder with the same
                // name in another branch of the subtree is not picked.
                DmsFolderDataEntity aFolder1 = aFolders.Find(f => f.FolderParentFolderId == aFolder.FolderId && f.FolderName == folderName);
                if (aFolder1 == null)
                {
                    int tempFolderId = 0;
                    // A numeric segment is also tried as a child id, but only among the rows
                    // already fetched above.
                    if (int.TryParse(folderName, out tempFolderId))
                    {
                        aFolder1 = aFolders.Find(f => f.FolderParentFolderId == aFolder.FolderId && f.FolderId == tempFolderId);
                    }
                }
                aFolder = aFolder1;
            }

            return aFolder;
        }

        /// <summary>
        /// Finds a child by parent id and name using HQL named parameters. A null name is treated
        /// as empty, and the bound value is the lowercased name. Returns the first row, or null
        /// when SelectByHQL returns null or nothing matches; deleted rows are not filtered out.
        /// </summary>
        public DmsFolderDataEntity SelectByParentIdAndName(int parentFolderId, string folderName)
        {
            if (folderName == null)
                folderName = string.Empty;

            // TableName and the cached property names are spliced in as text, while the id and
            // name values are bound as parameters.
            string hql = "from " + this.TableName + " where " + _folderParentFolderIdPropertyName + " = :parentFolderId and " + _folderNamePropertyName + " = :folderName";
            Dictionary<string, object> hqlParams = new Dictionary<string, object>();
            hqlParams.Add("parentFolderId", parentFolderId);
            hqlParams.Add("folderName", folderName.ToLower());
            var results = this.SelectByHQL(hql, hqlParams);
            if (results == null)
                return null;
            else
                return results.FirstOrDefault();
        }

        /// <summary>
        /// Uses the same match as SelectByParentIdAndName but selects only the id column in its own
        /// session. FirstOrDefault over a list of ints gives 0 when nothing matches, so callers
        /// test for 0 rather than null.
        /// </summary>
        public int SelectExistFolderIdByParentIdAndName(int parentFolderId, string folderName)
        {
            if (folderName == null)
                folderName = string.Empty;

            using (ISession session = new DataAccessor().OpenSession())
            {
                string hql = "select " + _folderIdPropertyName + " from " + this.TableName + " where " + _folderParentFolderIdPropertyName + " = :parentFolderId and " + _folderNamePropertyName + " = :folderName";
                return session.CreateQuery(hql).SetParameter("parentFolderId", parentFolderId).SetParameter("folderName", folderName.ToLower()).List<int>().FirstOrDefault();
            }
        }

        /// <summary>
        /// ANDs the caller's expression with an IN list on the owner id and the not-deleted filter,
        /// then sorts through the base Select.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByUserId(Expression<Func<DmsFolderDataEntity, bool>> where, List<int> userIds, Expression<Func<DmsFolderDataEntity, object>> orderBy, bool descending)
        {
            ICriterion criterion = Restrictions.Where(where);
            criterion = Restrictions.And(criterion, Restrictions.In(GetProjection<DmsFolderDataEntity>(file => file.FolderOwnerId), userIds));
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

            return Select(criterion, orderBy, descending);
        }

        /// <summary>
        /// Walks down one level per pass for up to depth levels. Each pass fetches the non-deleted
        /// children of the current id list, and those children become the next list. Example:
        /// parents [1] with depth 2 return the children of 1 followed by their children. A depth of
        /// 0 or less gives an empty list, and the loop stops early when a level is empty.
        /// </summary>
        public List<DmsFolderDataEntity> SelectChildren(List<int> parentFolderIds, int depth)
        {
            var returnFolders = new List<DmsFolderDataEntity>();
            using (var session = new DataAccessor().OpenSession())
            {
                for (int i = 0; i < depth; i++)
                {
                    if (parentFolderIds.Count == 0)
                    {
                        break;
                    }
                    var root1 = Restrictions.In(GetProjection<DmsFolderDataEntity>(f => f.FolderParentFolderId), parentFolderIds);
                    root1 = Restrictions.And(root1, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

                    var criteria = session.CreateCriteria<DmsFolderDataEntity>();
                    criteria.Add(root1);

                    // Rows that are their own parent are dropped; such a root row would otherwise
                    // come back as its own child on every level.
                    var folders = criteria.List<DmsFolderDataEntity>().Where(f => f.FolderId != f.FolderParentFolderId).ToArray();
                    // Reassigning the parameter changes only the local reference, so the caller's
                    // list is left as it was.
                    parentFolderIds = folders.Select(f => f.FolderId).ToList();
                    returnFolders.AddRange(folders);
                }
            }
            return returnFolders;
        }

        /// <summary>
        /// 根据folderid查找下属的所有depth深度的folder
        /// </summary>
        /// <param name="parentFolderId"></param>
        /// <param name="depth"></param>
        /// <returns></returns>
        public List<DmsFolderDataEntity> SelectChildren(int parentFolderId, int depth)
        {
            // Returns the non-deleted descendants of one folder down to depth levels below it; an
            // id below 1 gives an empty list.
            List<DmsFolderDataEntity> returnFolders = new List<DmsFolderDataEntity>();

            if (parentFolderId < 1)
            {
                return returnFolders;
            }

            using (ISession session = new DataAccessor().OpenSession())
            {
                //如果是直接子目录
                if (depth == 1)
                {
                    // For depth 1 a single equality query on the parent id is enough, and the
                    // self-parented row is skipped.
                    AbstractCriterion criterion = Restrictions.Eq(GetProjection<DmsFolderDataEntity>(f => f.FolderParentFolderId), parentFolderId);
                    criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

                    var criteria = session.CreateCriteria<DmsFolderDataEntity>();
                    criteria.Add(criterion);

                    var folders = criteria.List<DmsFolderDataEntity>().Where(f => f.FolderId != f.FolderParentFolderId).ToArray();
                    returnFolders.AddRange(folders);
                    return returnFolders;
                }

                //如果是多级目录
                string strFolderPath = (parentFolderId > 10)
                                        ? string.Format(string.Format("\\{0}\\", parentFolderId))
                                        : string.Format(string.Format("{0}\\", parentFolderId));
                // An id above 10 is matched as a whole segment anywhere in the path (\id\ with
                // MatchMode.Anywhere). An id of 10 or below is matched only as the first segment
                // (id\ with MatchMode.Start).
                string folderEscapePath = EscapeBackslash(strFolderPath);
                AbstractCriterion root = Restrictions.Like(GetProjection<DmsFolderDataEntity>(file => file.FolderPath), folderEscapePath, (parentFolderId > 10) ? MatchMode.Anywhere : MatchMode.Start);
                root = Restrictions.And(root, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

                var criteria1 = session.CreateCriteria<DmsFolderDataEntity>();
                criteria1.Add(root);
                // This loads all non-deleted folders under the id, at any depth; the depth limit
                // is applied in memory afterwards.
                List<DmsFolderDataEntity> allchirden = criteria1.List<DmsFolderDataEntity>().ToList();
                ConcurrentBag<DmsFolderDataEntity> conFolders = new ConcurrentBag<DmsFolderDataEntity>();
                // The loop body runs on several threads, so results go into a ConcurrentBag, and
                // the returned order does not follow the query order.
                System.Threading.Tasks.Parallel.ForEach(allchirden, f =>
                {
                    var arr = f.FolderPath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    // Keeps paths that have at most depth segments after the parent's segment.
                    // Example: parent 12, depth 2 and path 1\12\30\31 give four segments; IndexOf
                    // returns 1, index is 1+2+1=4, and 4<=4 keeps the row. The path 1\12\30\31\32
                    // has five segments and is dropped.
                    int index = arr.IndexOf(parentFolderId.ToString()) + depth + 1;
                    if (arr.Count <= index)
                    {
                        conFolders.Add(f);
                    }
                });
                returnFolders = conFolders.ToList();
            }
            return returnFolders;
        }

        /// <summary>
        /// Returns one page of folders below a top-level folder, filtered by creation time and
        /// depth, and reports the unpaged total in count. pageindex is 1-based. The HQL is built as
        /// text: each quoted placeholder is replaced with a literal value instead of being bound.
        /// </summary>
        public List<DmsFolderDataEntity> SelectPersonalChildren(int parentFolderId, int depth, DateTime createStartTime, DateTime createEndTime, int pageindex, int pagesize, string sortField, bool sortDesc, out int count)
        {
            count = 0;
            List<DmsFolderDataEntity> aspectableFolders = new List<DmsFolderDataEntity>();
            if (parentFolderId < 1)
            {
                return aspectableFolders;
            }

            using (ISession session = new DataAccessor().OpenSession())
            {
                // splitCode is the separator text for the configured database inside LIKE
                // patterns, and splitChar is the separator text inside REPLACE; both come from
                // DbUtils.
                string splitCode = DbUtils.ConvertLikeBackslash((PriroRo2DbType)PriroRo2Utility.DatabaseType);
                string splitChar = DbUtils.SplitChar((PriroRo2DbType)PriroRo2Utility.DatabaseType);
                // The path must begin with the id plus a separator and must not begin with a
                // separator plus the id. The depth test counts separators, because replacing each
                // one with two characters adds one to the length. Example: 7\20\21 has two
                // separators, so it passes when 2 < depth+1, that is when depth is 2 or more.
                string hql = "FROM DmsFolderDataEntity  where FolderPath like ':FolderPath'  and FolderPath not like ':notlike' and FolderCreateTime>=':createStartTime' and FolderCreateTime<=':endTime'  and length(REPLACE(FolderPath,':SplitChar','--'))-length(FolderPath) <:depth ";

                hql = DbUtils.ReplaceSpecialSql((PriroRo2DbType)PriroRo2Utility.DatabaseType, hql);
                // The end bound moves to midnight after the end date, so a folder created at any
                // time on that last day still passes the <= test.
                string sql = hql.Replace(":FolderPath", parentFolderId.ToString() + splitCode + "%")
                    .Replace(":notlike", splitCode + parentFolderId.ToString() + "%")
                    .Replace(":SplitChar", splitChar)
                                .Replace(":createStartTime", createStartTime.ToString("yyyy-MM-dd HH:mm:ss"))
                                .Replace(":endTime", createEndTime.Date.AddHours(24).ToString("yyyy-MM-dd HH:mm:ss"))                                
                                .Replace(":depth", (depth + 1).ToString())
                                .Replace(":start", ((pageindex - 1) * pagesize).ToString())
                                .Replace(":end", pagesize.ToString());
                // The count runs on the filtered text before ORDER BY is added and before paging.
                object countStr = ExecuteScalarByHQL("select count(*) " + sql, null);
                count = int.Parse(countStr.ToString());
                if (count > 0)
                {
                    // GetSortField limits the ORDER BY text to a fixed set of property names.
                    sql += string.Format(" ORDER BY {0} {1}", GetSortField(sortField), sortDesc ? "DESC" : "ASC");
                }
                // Paging uses SetFirstResult and SetMaxResults; page 3 with pagesize 20 skips 40
                // rows and reads up to 20.
                return session.CreateQuery(sql).SetFirstResult((pageindex - 1) * pagesize).SetMaxResults(pagesize).List<DmsFolderDataEntity>().ToList();
            }
        }

        /// <summary>
        /// Maps client sort keys to entity property names. Unknown keys and null fall through to
        /// FolderCreateTime.
        /// </summary>
        private string GetSortField(string sortField)
        {
            switch (sortField)
            {
                case "folderCreateTime":
                    return "FolderCreateTime";
                case "folderPath":
                    return "FolderPath";
                case "curFolderCount":
                    return "FolderChildFoldersCount";
                case "curFileCount":
                    return "FolderChildFilesCount";
                case "usedSize":
                    return "FolderSize";
                default:
                    return "FolderCreateTime";
            }
        }

        /// <summary>
        /// Loads non-deleted folders by id, sorted on the property that GetOrderBy picks for
        /// sortName. Only desc, in any letter case, sorts descending; any other value, null
        /// included, sorts ascending.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByIds(List<int> folderIds, string sortName, string sortOrder)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var queryExpress = Restrictions.In(GetProjection<DmsFolderDataEntity>(file => file.FolderId), folderIds);
                queryExpress = Restrictions.And(queryExpress, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));
                var criteria = session.CreateCriteria<DmsFolderDataEntity>();
                criteria.Add(queryExpress);

                //排序
                bool isDesc = false;
                if (String.Equals(sortOrder, "desc", StringComparison.OrdinalIgnoreCase))
                {
                    isDesc = true;
                }

                IProjection proj = Projections.Property<DmsFolderDataEntity>(GetOrderBy(sortName));
                // Order takes an ascending flag, so the descending choice is negated here.
                criteria.AddOrder(new Order(proj, !isDesc));

                return criteria.List<DmsFolderDataEntity>().ToList();
            }
        }

        /// <summary>
        /// Works like the overload above, with the caller's expression ANDed in front of the id
        /// list.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByIds(Expression<Func<DmsFolderDataEntity, bool>> where, List<int> folderIds, string sortName, string sortOrder)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var queryExpress = Restrictions.Where<DmsFolderDataEntity>(@where);
                queryExpress = Restrictions.And(queryExpress, Restrictions.In(GetProjection<DmsFolderDataEntity>(file => file.FolderId), folderIds));
                queryExpress = Restrictions.And(queryExpress, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

                var criteria = session.CreateCriteria<DmsFolderDataEntity>();
                criteria.Add(queryExpress);

                //排序
                bool isDesc = false;
                if (String.Equals(sortOrder, "desc", StringComparison.OrdinalIgnoreCase))
                {
                    isDesc = true;
                }

                IProjection proj = Projections.Property<DmsFolderDataEntity>(GetOrderBy(sortName));
                criteria.AddOrder(new Order(proj, !isDesc));

                return criteria.List<DmsFolderDataEntity>().ToList();
            }
        }


        /// <summary>
        /// Paged form: the filter and the order are handed to the base Select, which also fills
        /// totalCount.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByIds(Expression<Func<DmsFolderDataEntity, bool>> where, List<int> folderIds, string sortName, string sortOrder, int pageIndex, int pageSize, out int totalCount)
        {
            var @filter = Restrictions.Where<DmsFolderDataEntity>(@where);
            @filter = Restrictions.And(@filter, Restrictions.In(GetProjection<DmsFolderDataEntity>(file => file.FolderId), folderIds));
            @filter = Restrictions.And(@filter, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

            //排序
            bool isDesc = false;
            if (string.Equals(sortOrder, "desc", StringComparison.OrdinalIgnoreCase))
            {
                isDesc = true;
            }

            Expression<Func<DmsFolderDataEntity, object>> orderBy = GetOrderBy(sortName);
            IProjection proj = Projections.Property<DmsFolderDataEntity>(orderBy);

            return Select(@filter, orderBy, isDesc, pageIndex, pageSize, out totalCount);
        }

        /// <summary>
        /// Sorts first by the configured folder sort. Unless that setting is folder_name, it then
        /// sorts by folder name ascending as a tie-breaker, so rows with equal primary keys come
        /// back in name order.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByConfig(Expression<Func<DmsFolderDataEntity, bool>> where, List<int> folderIds, InstanceConfigInfo configInfo)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var queryExpress = Restrictions.Where<DmsFolderDataEntity>(@where);
                queryExpress = Restrictions.And(queryExpress, Restrictions.In(GetProjection<DmsFolderDataEntity>(file => file.FolderId), folderIds));
                queryExpress = Restrictions.And(queryExpress, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

                var criteria = session.CreateCriteria<DmsFolderDataEntity>();
                criteria.Add(queryExpress);

                //排序
                Expression<Func<DmsFolderDataEntity, object>> orderBy = GetOrderBy(configInfo.FolderSortOrder);
                if(orderBy != null)
                {
                    IProjection proj = Projections.Property<DmsFolderDataEntity>(orderBy);
                    criteria.AddOrder(new Order(proj, !configInfo.FolderSortDesc));
                }

                // The test compares the raw config string, so a setting such as FolderName, which
                // GetOrderBy also maps to the name, still adds a second name order.
                if(configInfo.FolderSortOrder != "folder_name")
                {
                    orderBy = file => file.FolderName;
                    IProjection proj = Projections.Property<DmsFolderDataEntity>(orderBy);
                    criteria.AddOrder(new Order(proj, true));
                }

                return criteria.List<DmsFolderDataEntity>().ToList();
            }
        }

        /// <summary>
        /// Uses the same ordering rules as the overload above, without the id list.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByConfig(Expression<Func<DmsFolderDataEntity, bool>> where, InstanceConfigInfo configInfo)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var queryExpress = Restrictions.Where<DmsFolderDataEntity>(@where);
                queryExpress = Restrictions.And(queryExpress, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

                var criteria = session.CreateCriteria<DmsFolderDataEntity>();
                criteria.Add(queryExpress);

                //排序
                Expression<Func<DmsFolderDataEntity, object>> orderBy = GetOrderBy(configInfo.FolderSortOrder);
                if(orderBy != null)
                {
                    IProjection proj = Projections.Property<DmsFolderDataEntity>(orderBy);
                    criteria.AddOrder(new Order(proj, !configInfo.FolderSortDesc));
                }

                if(configInfo.FolderSortOrder != "folder_name")
                {
                    orderBy = file => file.FolderName;
                    IProjection proj = Projections.Property<DmsFolderDataEntity>(orderBy);
                    criteria.AddOrder(new Order(proj, true));
                }

                return criteria.List<DmsFolderDataEntity>().ToList();
            }
        }

        /// <summary>
        /// Substring match on the folder name, limited to non-deleted rows.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByName(string folderName)
        {
            AbstractCriterion queryExpress = Restrictions.Like(GetProjection<DmsFolderDataEntity>(f => f.FolderName), folderName, MatchMode.Anywhere);
            queryExpress = Restrictions.And(queryExpress, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

            return Select(queryExpress).ToList();
        }

        /// <summary>
        /// Prefix match on the path after EscapeBackslash. A prefix without a trailing separator
        /// also picks up sibling ids that start with the same digits; for example 1\2 also matches
        /// 1\25.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByPath(string folderPath, Expression<Func<DmsFolderDataEntity, object>> orderBy, bool descending)
        {
            folderPath = EscapeBackslash(folderPath);
            ICriterion criterion = Restrictions.Like(GetProjection<DmsFolderDataEntity>(f => f.FolderPath), folderPath, MatchMode.Start);
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

            return Select(criterion, orderBy, descending);
        }

        /// <summary>
        /// Does the same prefix match, ANDed with the caller's expression, and returns the rows
        /// unsorted.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByPath(Expression<Func<DmsFolderDataEntity, bool>> where, string folderPath)
        {
            folderPath = EscapeBackslash(folderPath);
            ICriterion criterion = Restrictions.Where(where);
            criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection<DmsFolderDataEntity>(f => f.FolderPath), folderPath, MatchMode.Start));
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

            return Select(criterion).ToList();
        }
        /// <summary>
        /// Takes a prebuilt criterion in place of an expression and otherwise matches the overload
        /// above.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByPath(NHibernate.Criterion.ICriterion criterion, string folderPath)
        {
            folderPath = EscapeBackslash(folderPath);
            criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection<DmsFolderDataEntity>(f => f.FolderPath), folderPath, MatchMode.Start));
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));
            return Select(criterion).ToList();
        }


        /// <summary>
        /// 通过path模糊匹配统计数量
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        public int SelectCount(string folderPath)
        {
            // Counts non-deleted folders whose path begins with the prefix; a folder whose path
            // equals the prefix is counted as well.
            folderPath = EscapeBackslash(folderPath);
            ICriterion criterion = Restrictions.Like(GetProjection<DmsFolderDataEntity>(f => f.FolderPath), folderPath, MatchMode.Start);
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

            return base.SelectCount(criterion);
        }


        /// <summary>
        /// 通过path并指定筛选条件统计数量
        /// </summary>
        /// <param name="where"></param>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        public int SelectCount(Expression<Func<DmsFolderDataEntity, bool>> where, string folderPath)
        {
            // Uses the same prefix count with the caller's expression ANDed in.
            folderPath = EscapeBackslash(folderPath);
            ICriterion criterion = Restrictions.Where<DmsFolderDataEntity>(where);
            criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection<DmsFolderDataEntity>(f => f.FolderPath), folderPath, MatchMode.Start));
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

            return base.SelectCount(criterion);
        }

        #endregion

        /// <summary>
        /// Hands creator fields from oldUserId to newUserId on non-deleted folders whose path
        /// contains the whole segment "topFolderId\", either at the start or after a separator,
        /// so the id may appear at any depth.
        /// </summary>
        public void AssignFolderCreator(int newUserId, string newUserName, int oldUserId, int topFolderId)
        {
            // Example with topFolderId 12: filePath %\12\% matches 1\12\40 and startPath 12\%
            // matches 12\40, while 1\112\40 matches neither. A path that ends in 12, such as 1\12,
            // also matches neither, so the top folder's own row keeps its creator.
            string subpath = EscapeBackslash("\\" + topFolderId.ToString() + "\\");
            // Only rows whose creator is oldUserId change, and the IsDeleted = 0 test leaves
            // deleted rows alone.
            string hql = "UPDATE " + this.TableName + " SET " + _createOperatorPropertyName + "=:newUserId," + _createOperatorNamePropertyName + "=:newUserName WHERE " + _createOperatorPropertyName + "=:oldUserId and (" + _pathPropertyName + " like :filePath or " + _pathPropertyName + " like :startPath) and " + P<DmsFolderDataEntity>(e => e.IsDeleted) + " = 0";
            Dictionary<string, object> hqlParams = new Dictionary<string, object>();
            hqlParams.Add("startPath", EscapeBackslash(topFolderId.ToString() + "\\") + "%");
            hqlParams.Add("newUserId", newUserId);
            hqlParams.Add("newUserName", newUserName);
            hqlParams.Add("oldUserId", oldUserId);            
            hqlParams.Add("filePath", "%" + subpath + "%");
            this.UpdateBYHQL(hql, hqlParams);
        }

        /// <summary>
        /// Uses the same path matching as AssignFolderCreator, applied to the modifier id and name
        /// instead of the creator fields.
        /// </summary>
        public void AssignFolderModifier(int newUserId, string newUserName, int oldUserId, int topFolderId)
        {
            string subpath = EscapeBackslash("\\" + topFolderId.ToString() + "\\");
            string hql = "UPDATE " + this.TableName + " SET " + _modifyOperatorPropertyName + "=:newUserId," + _modifyOperatorNamePropertyName + "=:newUserName WHERE " + _modifyOperatorPropertyName + "=:oldUserId and (" + _pathPropertyName + " like :filePath or " + _pathPropertyName + " like :startPath) and " + P<DmsFolderDataEntity>(e => e.IsDeleted) + " = 0";

            Dictionary<string, object> hqlParams = new Dictionary<string, object>();
            hqlParams.Add("startPath", EscapeBackslash(topFolderId.ToString() + "\\") + "%");
            hqlParams.Add("newUserId", newUserId);
            hqlParams.Add("newUserName", newUserName);
            hqlParams.Add("oldUserId", oldUserId);
            hqlParams.Add("filePath", "%" + subpath + "%");
            this.UpdateBYHQL(hql, hqlParams);
        }

        /// <summary>
        /// Adds the three increments to the child folder count, child file count and size of each
        /// listed non-deleted folder, in one statement. The database adds to the stored value, so a
        /// negative increment subtracts. Example: increments 1, 0 and 2048 on ids [4, 9] add one
        /// child folder and 2048 bytes to both rows.
        /// </summary>
        public void UpdateFolderStats(int[] arrayFolderId, int folderCountIncrement, int fileCountIncrement, long folderSizeIncrement)
        {
            string hql = "UPDATE " + this.TableName + " SET " + _childFoldersCountPropertyName + " = " + _childFoldersCountPropertyName + "+:folderCountIncrement, "
                                + _childFilesCountPropertyName + " = " + _childFilesCountPropertyName + " + :fileCountIncrement, "
                                + _folderSizePropertyName + " = " + _folderSizePropertyName + " + :folderSizeIncrement"
                                + " WHERE " + _folderIdPropertyName + " in (:folderId) and " + P<DmsFolderDataEntity>(e => e.IsDeleted) + " = 0";

            Dictionary<string, object> hqlParams = new Dictionary<string, object>();
            hqlParams.Add("folderCountIncrement", folderCountIncrement);
            hqlParams.Add("fileCountIncrement", fileCountIncrement);
            hqlParams.Add("folderSizeIncrement", folderSizeIncrement);
            // The array is bound as a collection parameter for the IN list.
            hqlParams.Add("folderId", arrayFolderId);
            this.UpdateBYHQL(hql, hqlParams);
        }

        /// <summary>
        /// Sets one maximum size on the listed non-deleted folders.
        /// </summary>
        public void UpdateFolderMaxSize(int[] folderIds, long folderMaxSize)
        {
            string hql = "UPDATE " + this.TableName + " SET " + _folderMaxFolderSizePropertyName + " = :folderMaxSize WHERE " + _folderIdPropertyName + " in (:folderId) and " + P<DmsFolderDataEntity>(e => e.IsDeleted) + " = 0";
            Dictionary<string, object> hqlParams = new Dictionary<string, object>();
            hqlParams.Add("folderMaxSize", folderMaxSize);
            hqlParams.Add("folderId", folderIds);

            this.UpdateBYHQL(hql, hqlParams);
        }

        /// <summary>
        /// Sets the maximum size on every non-deleted folder in the table.
        /// </summary>
        public void UpdateFolderMaxSize(long folderMaxSize)
        {
            string hql = "UPDATE " + this.TableName + " SET " + _folderMaxFolderSizePropertyName + " = :folderMaxSize WHERE " + P<DmsFolderDataEntity>(e => e.IsDeleted) + " = 0";
            Dictionary<string, object> hqlParams = new Dictionary<string, object>();
            hqlParams.Add("folderMaxSize", folderMaxSize);

            this.UpdateBYHQL(hql, hqlParams);
        }

        /// <summary>
        /// Turns a sort key into a lambda for criteria or LINQ ordering, after GetOrderFieldName
        /// has normalized the key. Only the eight properties listed are recognized. Anything else,
        /// including mapped names outside the list, sorts by FolderName, so the result is never
        /// null.
        /// </summary>
        public Expression<Func<DmsFolderDataEntity, object>> GetOrderBy(string fieldName)
        {
            Expression<Func<DmsFolderDataEntity, object>> orderBy = null;
            fieldName = GetOrderFieldName(fieldName);
            switch (fieldName)
            {
                case "FolderName":
                    orderBy = file => file.FolderName;
                    break;
                case "FolderCode":
                    orderBy = file => file.FolderCode;
                    break;
                case "FolderSize":
                    orderBy = file => file.FolderSize;
                    break;
                case "FolderCreateOperator":
                    orderBy = file => file.FolderCreateOperator;
                    break;
                case "FolderModifyOperator":
                    orderBy = file => file.FolderModifyOperator;
                    break;
                case "FolderCreateTime":
                    orderBy = file => file.FolderCreateTime;
                    break;
                case "FolderModifyTime":
                    orderBy = file => file.FolderModifyTime;
                    break;
                case "FolderPurgeTime":
                    orderBy = file => file.FolderPurgeTime;
                    break;
                default:
                    orderBy = file => file.FolderName;
                    break;
            }

            return orderBy;
        }

        /// <summary>
        /// Resolution order: an exact, case-sensitive property name of DmsFolderDataEntity is
        /// returned unchanged. Next, basic:version becomes basic:name, and the lowercased key is
        /// looked up in FolderObjectMapping. Then FolderMapping is tried, with its value lowercased
        /// and looked up in FolderObjectMapping. If FolderMapping lacks the key, the same lookup is
        /// retried with a basic: prefix. Null, empty or unresolved keys give the FolderName
        /// property name.
        /// </summary>
        public string GetOrderFieldName(string fieldName)
        {
            //@sort System bundle value
            PropertyInfo propertyInfo = string.IsNullOrEmpty(fieldName) ? null : typeof(DmsFolderDataEntity).GetProperty(fieldName);
            if (propertyInfo != null)
            {
                return fieldName;
            }

            if (!string.IsNullOrEmpty(fieldName))
            {
                //Meta sort
                if (fieldName.Equals("basic:version"))
                {
                    fieldName = "basic:name";
                }
                string tempFieldName = fieldName.ToLower();

                //few sql sort field
                if (DocColumnMapping.FolderObjectMapping.ContainsKey(tempFieldName))
                {
                    return DocColumnMapping.FolderObjectMapping[tempFieldName];
                }

                //whole bundle column mapping to sql
                //note: folder code may repetition,cause error with meta
                if (DocColumnMapping.FolderMapping.ContainsKey(tempFieldName))
                {
                    // When FolderMapping has the key but its target is missing from
                    // FolderObjectMapping, the basic: retry is skipped and the FolderName fallback
                    // applies.
                    string orderMeta = DocColumnMapping.FolderMapping[tempFieldName].ToLower();
                    //bundle column no meta object
                    if (DocColumnMapping.FolderObjectMapping.ContainsKey(orderMeta))
                    {
                        return DocColumnMapping.FolderObjectMapping[orderMeta];
                    }
                }
                else
                {
                    //miss basic: 
                    tempFieldName = "basic:" + tempFieldName;
                    if (DocColumnMapping.FolderMapping.ContainsKey(tempFieldName))
                    {
                        string orderMeta = DocColumnMapping.FolderMapping[tempFieldName].ToLower();
                        //bundle column no meta object
                        if (DocColumnMapping.FolderObjectMapping.ContainsKey(orderMeta))
                        {
                            return DocColumnMapping.FolderObjectMapping[orderMeta];
                        }
                    }
                }

            }

            return P<DmsFolderDataEntity>(d => d.FolderName);
        }

        /// <summary>
        /// 返回模板文件夹
        /// </summary>
        /// <returns></returns>
        public DmsFolderDataEntity SelectTemplateFolder()
        {
            // A root folder is stored as its own parent. The template folder is the non-deleted
            // root with code TEMPLATE, and the result is null if there is none.
            return this.QueryFirstOrDefault(f => f.FolderParentFolderId == f.FolderId && f.FolderCode == "TEMPLATE" && !f.IsDeleted);
        }

        public List<DmsFolderDataEntity> SelectSystemTemplateFolder()
        {
            DmsFolderDataEntity templateFolder = SelectTemplateFolder();
            // Returns the non-deleted children of the template folder with code [SystemTemplate].
            // The lambda reads templateFolder.FolderId, so a template folder must exist before
            // this is called.
            return this.Query(f => f.FolderParentFolderId == templateFolder.FolderId && f.FolderCode == "[SystemTemplate]" && !f.IsDeleted);
        }

        /// <summary>
        /// Lists all non-deleted descendants under a path prefix, optionally only those created at
        /// or before opertionTime, as FolderOperation records that each get a fresh GUID. Columns
        /// are read back by position, so the indexes below must follow the projection order: id,
        /// creator, path, parent id, name.
        /// </summary>
        public List<PriroRo2FolderOperation> SelectAllChildrenListByPath(string parentFolderPath, string sortName = "", bool isDesc = false, DateTime? opertionTime = null)
        {
            string escapedPath = EscapeBackslash(parentFolderPath);

            List<NHibernate.Criterion.ICriterion> queryExpress = new List<NHibernate.Criterion.ICriterion>();
            queryExpress.Add(Restrictions.Like(GetProjection<DmsFolderDataEntity>(f => f.FolderPath), escapedPath, MatchMode.Start));
            queryExpress.Add(Restrictions.Eq(P<DmsFolderDataEntity>(e => e.IsDeleted), false));

            if (opertionTime != null)
            {
                queryExpress.Add(Restrictions.Where<DmsFolderDataEntity>(folder => folder.FolderCreateTime <= opertionTime));
            }

            IList<NHibernate.Criterion.Order> queryOrders = new List<NHibernate.Criterion.Order>();
            // With no sort key the list is ordered by path ascending whatever isDesc was, which
            // places a folder before its descendants because its path is their prefix.
            if (string.IsNullOrEmpty(sortName))
            {
                sortName = P<DmsFolderDataEntity>(d => d.FolderPath);
                isDesc = false;
            }
            else
            {
                sortName = GetOrderFieldName(sortName);
            }
            queryOrders.Add(new NHibernate.Criterion.Order(sortName, !isDesc));

            NHibernateQueryParameter parameter = new NHibernateQueryParameter()
            {
                QueryExpresses = queryExpress,
                QueryOrders = queryOrders,
                QueryPagingContext = null
            };
            var results = SelectCustomList<DmsFolderDataEntity>(p => new { p.FolderId, p.FolderCreateOperator, p.FolderPath, p.FolderParentFolderId, p.FolderName }, parameter, sortName);
            var folders = new List<PriroRo2FolderOperation>();
            foreach (var result in results)
            {
                int folderId = 0;
                int.TryParse(result[0].ToString(), out folderId);
                int folderCreateOperator = 0;
                int.TryParse(result[1].ToString(), out folderCreateOperator);
                string folderEscapePath = result[2].ToString();
                // Skips the parent's own row, meaning a path equal to the row's id or equal to the
                // given path in raw or escaped form.
                if (folderId.ToString() == folderEscapePath || folderEscapePath == parentFolderPath || folderEscapePath == escapedPath)
                {
                    continue;
                }

                int parentFolderId = 1;
                int.TryParse(result[3].ToString(), out parentFolderId);
                string folderName = result[4].ToString();
                // Each row gets a new GUID here, so repeated calls give different GUIDs for the
                // same folder.
                folders.Add(new PriroRo2FolderOperation() { FolderId = folderId, FolderCreateOperator = folderCreateOperator, FolderPath = folderEscapePath, ParentFolderId = parentFolderId, NewFolderGuid = Guid.NewGuid().ToString(), FolderName = folderName });
            }
            return folders;
        }

        /// <summary>
        /// Paged LINQ query that returns a reduced projection. pageIndex is 1-based, so page 2 with
        /// pageSize 50 skips 50 rows. The caller's expression is the only filter, and no IsDeleted
        /// test is added.
        /// </summary>
        public List<IEDoc2FolderFuseBackupSimple> QuerySimpleListForFuseBankup(Expression<Func<DmsFolderDataEntity, bool>> @where, string sortName, bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            int skip = (pageIndex - 1) * pageSize;

            var sort = GetOrderBy(sortName);
            using (ISession session = new DataAccessor().OpenSession())
            {
                var querys = session.Query<DmsFolderDataEntity>().Where(@where);
                // The total is counted with the filter alone, before ordering and paging.
                totalCount = querys.Count();
                querys = session.Query<DmsFolderDataEntity>().Where(@where);

                
                if (sort != null)
                {
                    if (descending)
                    {
                        querys = querys.OrderByDescending(sort);
                    }
                    else
                    {
                        querys = querys.OrderBy(sort);
                    }
                }

                querys = querys.Skip(skip).Take(pageSize);

                // The projection is part of the query, so only the listed columns are selected.
                var result = querys.Select(f=>new IEDoc2FolderFuseBackupSimple
                {
                    FolderId = f.FolderId,
                    FolderName = f.FolderName,
                    FolderCreateTime =f.FolderCreateTime,
                    FolderModifyTime = f.FolderModifyTime,
                    FolderSize =f.FolderSize
                }).ToList();
                return result;
            }
        }
        /// <summary>
        /// Same paging and ordering as the method above, projecting id, creator, path, name and
        /// type.
        /// </summary>
        public List<IEDoc2FolderSimple> QuerySimpleList(Expression<Func<DmsFolderDataEntity, bool>> @where, string sortName, bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            int skip = (pageIndex - 1) * pageSize;

            var sort = GetOrderBy(sortName);
            using (ISession session = new DataAccessor().OpenSession())
            {
                var querys = session.Query<DmsFolderDataEntity>().Where(@where);
                totalCount = querys.Count();
                querys = session.Query<DmsFolderDataEntity>().Where(@where);

                
                if (sort != null)
                {
                    if (descending)
                    {
                        querys = querys.OrderByDescending(sort);
                    }
                    else
                    {
                        querys = querys.OrderBy(sort);
                    }
                }

                querys = querys.Skip(skip).Take(pageSize);

                var result = querys.Select(f=>new IEDoc2FolderSimple
                {
                    FolderCreateOperator = f.FolderCreateOperator,
                    FolderId= f.FolderId,
                    FolderPath = f.FolderPath,
                    FolderName = f.FolderName,
                    FolderType =f.FolderType
                }).ToList();
                return result;
            }
        }

        /// <summary>
        /// Same paging and ordering again, projecting the id, name, times and size.
        /// </summary>
        public List<IEDoc2FolderSecurityScanSimple> QuerySimpleListForSecurityScan(Expression<Func<DmsFolderDataEntity, bool>> @where, string sortName, bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            int skip = (pageIndex - 1) * pageSize;

            var sort = GetOrderBy(sortName);
            using (ISession session = new DataAccessor().OpenSession())
            {
                var querys = session.Query<DmsFolderDataEntity>().Where(@where);
                totalCount = querys.Count();
                querys = session.Query<DmsFolderDataEntity>().Where(@where);

               
                if (sort != null)
                {
                    if (descending)
                    {
                        querys = querys.OrderByDescending(sort);
                    }
                    else
                    {
                        querys = querys.OrderBy(sort);
                    }
                }

                querys = querys.Skip(skip).Take(pageSize);

                var result = querys.Select(f=>new IEDoc2FolderSecurityScanSimple
                {
                    FolderId = f.FolderId,
                    FolderName = f.FolderName,
                    FolderCreateTime = f.FolderCreateTime,
                    FolderModifyTime = f.FolderModifyTime,
                    FolderSize = f.FolderSize
                }).ToList();
                return result;
            }
            
        }

        /// <summary>
        /// Unpaged form: returns every row matching the expression, in projected form.
        /// </summary>
        public List<IEDoc2FolderSimple> QuerySimpleList(Expression<Func<DmsFolderDataEntity,bool>> @where,string sortName, bool descending)
        {            
            var sort = GetOrderBy(sortName);
            using (ISession session = new DataAccessor().OpenSession())
            {
                var querys = session.Query<DmsFolderDataEntity>().Where(@where);

                
                if (sort != null)
                {
                    if(descending)
                    {
                        querys = querys.OrderByDescending(sort);
                    }
                    else
                    {
                        querys = querys.OrderBy(sort);
                    }
                }

                var result = querys.Select(f=>new IEDoc2FolderSimple
                {
                    FolderCreateOperator = f.FolderCreateOperator,
                    FolderId= f.FolderId,
                    FolderPath = f.FolderPath,
                    FolderName = f.FolderName,
                    FolderType =f.FolderType
                }).ToList();
                return result;
            }
        }

        /// <summary>
        /// Returns the non-deleted direct children of folderId as simple records. sortName is used
        /// as a raw property name for the order and is skipped when empty. The root folder, which
        /// is its own parent, is removed by the id check in the loop.
        /// </summary>
        public List<IEDoc2FolderSimple> SelectNewList(int folderId, string sortName = "", bool isDesc = false)
        {
            List<NHibernate.Criterion.ICriterion> queryExpress = new List<NHibernate.Criterion.ICriterion>();
            queryExpress.Add(Restrictions.Eq(P<DmsFolderDataEntity>(p => p.FolderParentFolderId), folderId));
            queryExpress.Add(Restrictions.Eq(P<DmsFolderDataEntity>(e => e.IsDeleted), false));

            IList<NHibernate.Criterion.Order> queryOrders = new List<NHibernate.Criterion.Order>();
            if ((!string.IsNullOrEmpty(sortName)))
            {
                queryOrders.Add(new NHibernate.Criterion.Order(sortName, !isDesc));
            }

            NHibernateQueryParameter parameter = new NHibernateQueryParameter()
            {
                QueryExpresses = queryExpress,
                QueryOrders = queryOrders,
                QueryPagingContext = null
            };
            // Columns come back as id, creator, path, type and name, and the loop reads them by
            // these indexes.
            var results = SelectCustomList<DmsFolderDataEntity>(p => new { p.FolderId, p.FolderCreateOperator, p.FolderPath, p.FolderType, p.FolderName }, parameter, sortName);

            var folders = new List<IEDoc2FolderSimple>();
            foreach (var result in results)
            {
                int thefolderId = 0;
                int.TryParse(result[0].ToString(), out thefolderId);
                if (thefolderId == folderId)
                {
                    continue;
                }
                int folderCreateOperator = 0;
                int.TryParse(result[1].ToString(), out folderCreateOperator);
                string folderPath = result[2].ToString();
                int intFolderType = 1;
                int.TryParse(result[3].ToString(), out intFolderType);

                string folderName = result[4].ToString();
                folders.Add(new IEDoc2FolderSimple() { FolderId = thefolderId, FolderCreateOperator = folderCreateOperator, FolderPath = folderPath, FolderType = intFolderType, FolderName = folderName });
            }
            return folders;
        }

        /// <summary>
        /// Adds an optional substring filter on the folder name. Any % or _ inside keyword is
        /// passed through, so LIKE treats it as a wildcard.
        /// </summary>
        public List<IEDoc2FolderSimple> SelectNewList(int folderId, string keyword, string[] extNames, string sortName = "", bool isDesc = false)
        {
            List<NHibernate.Criterion.ICriterion> queryExpress = new List<NHibernate.Criterion.ICriterion>();
            queryExpress.Add(Restrictions.Eq(P<DmsFolderDataEntity>(p => p.FolderParentFolderId), folderId));
            queryExpress.Add(Restrictions.Eq(P<DmsFolderDataEntity>(e => e.IsDeleted), false));

            if (!string.IsNullOrEmpty(keyword))
            {
                queryExpress.Add(Restrictions.Like(P<DmsFolderDataEntity>(e => e.FolderName), "%" + keyword + "%"));
            }

            IList<NHibernate.Criterion.Order> queryOrders = new List<NHibernate.Criterion.Order>();
            if ((!string.IsNullOrEmpty(sortName)))
            {
                queryOrders.Add(new NHibernate.Criterion.Order(sortName, !isDesc));
            }

            NHibernateQueryParameter parameter = new NHibernateQueryParameter()
            {
                QueryExpresses = queryExpress,
                QueryOrders = queryOrders,
                QueryPagingContext = null
            };
            var results = SelectCustomList<DmsFolderDataEntity>(p => new { p.FolderId, p.FolderCreateOperator, p.FolderPath, p.FolderType, p.FolderName }, parameter, sortName);

            var folders = new List<IEDoc2FolderSimple>();
            foreach (var result in results)
            {
                int thefolderId = 0;
                int.TryParse(result[0].ToString(), out thefolderId);
                if (thefolderId == folderId)
                {
                    continue;
                }
                int folderCreateOperator = 0;
                int.TryParse(result[1].ToString(), out folderCreateOperator);
                string folderPath = result[2].ToString();
                int intFolderType = 1;
                int.TryParse(result[3].ToString(), out intFolderType);

                string folderName = result[4].ToString();
                folders.Add(new IEDoc2FolderSimple() { FolderId = thefolderId, FolderCreateOperator = folderCreateOperator, FolderPath = folderPath, FolderType = intFolderType, FolderName = folderName });
            }
            return folders;
        }

        /// <summary>
        /// Returns one page of the direct children of folderId as SQL text, ordered by a column of
        /// a metadata table joined on entityId. The left join keeps folders that have no metadata
        /// row (entityType null). Permission lists and creatorId add conditions, and only the id
        /// and creator are returned.
        /// </summary>
        public List<IEDoc2FolderSimple> SelectNewListByOrderMeta(int folderId, string metaTableName, string sortName, bool isDesc, out int totalCount, int pageIndex = 0, int pageSize = 0, List<int> notPermFolderIds = null,List<int> hasPermFolderIds =null,int? creatorId = null)
        {
            List<IEDoc2FolderSimple> folders = new List<IEDoc2FolderSimple>();

            string currentId = "";
            // Example: notPermFolderIds [4,5] with creatorId 9 adds and (d.folder_id not in (4,5)
            // or d.folder_createOperator=9), so the creator still sees their own folders. When
            // both lists are given, both conditions are ANDed.
            if (notPermFolderIds != null && notPermFolderIds.Count > 0)
            {
                string inIds = notPermFolderIds.Select(d => d.ToString()).Aggregate((f, s) => f + "," + s);
                if (creatorId != null)
                {
                    currentId += string.Format(" and (d.folder_id not in ({0}) or d.folder_createOperator={1})", inIds, (int)creatorId);
                }
                else
                {
                    currentId += " and d.folder_id not in (" + inIds + ") ";
                }
            }

            if (hasPermFolderIds != null && hasPermFolderIds.Count > 0)
            {
                string inIds = hasPermFolderIds.Select(d => d.ToString()).Aggregate((f, s) => f + "," + s);
                if (creatorId != null)
                {
                    currentId += string.Format(" and (d.folder_id in ({0}) or d.folder_createOperator={1})", inIds, (int)creatorId);
                }
                else
                {
                    currentId += " and d.folder_id in (" + inIds + ") ";
                }
            }

            // With no id lists, a creatorId alone limits the result to that creator's folders.
            if (string.IsNullOrEmpty(currentId) && creatorId != null)
            {
                currentId = " and d.folder_createOperator = " + (int)creatorId + "";
            }


            if (string.IsNullOrEmpty(currentId))
            {
                totalCount = 0;
            }

            // sortName and metaTableName enter the SQL as identifiers rather than parameters, so
            // any name outside letters, digits and underscores returns an empty list with
            // totalCount 0.
            if (!IsSafeSqlName(sortName) || !IsSafeSqlName(metaTableName))
            {
                totalCount = 0;
                return folders;
            }
            
            // sortName appears twice: as m.sortName in the select list and unqualified in ORDER
            // BY.
            string hql = string.Format("select d.folder_id,d.folder_createOperator,m.{0} from dms_folder as d left join {1} m on d.folder_id=m.entityId where (m.entityType=1 or m.entityType is null) and d.folder_parentFolderId={2} and d.folder_isDeleted=0 and d.folder_id<>d.folder_parentFolderId {3} order by {4} {5}", sortName, metaTableName,folderId,currentId, sortName, isDesc?"desc":"asc");
            // SelectAllResultBySql fills totalCount and applies pageIndex and pageSize.
            var results = SelectAllResultBySql<object[]>(hql,out totalCount,pageIndex,pageSize);
            foreach (var result in results)
            {
                int theId = 0;
                int.TryParse(result[0].ToString(), out theId);
                int folderCreateOperator = 0;
                int.TryParse(result[1].ToString(), out folderCreateOperator);
                folders.Add(new IEDoc2FolderSimple() { FolderId = theId, FolderCreateOperator=folderCreateOperator });
            }
            return folders;
        }

        /// <summary>
        /// True only for a non-empty name made of ASCII letters, digits and underscores.
        /// </summary>
        private static bool IsSafeSqlName(string name)
        {
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, "^[A-Za-z0-9_]+$");
        }

        /// <summary>
        /// Returns the stored path for a folder id whether or not the folder is deleted, or null
        /// when the id is unknown. Index 1 is FolderPath because of the projection order.
        /// </summary>
        public string SelectPathByFolderId(int folderId)
        {
            List<NHibernate.Criterion.ICriterion> queryExpress = new List<NHibernate.Criterion.ICriterion>();
            queryExpress.Add(Restrictions.Eq(P<DmsFolderDataEntity>(p => p.FolderId), folderId));

            NHibernateQueryParameter parameter = new NHibernateQueryParameter()
            {
                QueryExpresses = queryExpress,                
                QueryPagingContext = null
            };
            var results = SelectCustomList<DmsFolderDataEntity>(p => new { p.FolderId, p.FolderPath }, parameter, "");
            if (results.Count > 0)
            {
                return results[0][1].ToString();
            }
            return null;
        }

        /// <summary>
        /// Maps ids to paths for non-deleted folders. Null or empty input returns null rather than
        /// an empty map, ids with no row are left out, and a null path becomes an empty string.
        /// </summary>
        public Dictionary<int, string> SelectPathsByFolderIds(List<int> folderIds)
        {
            if (folderIds == null || folderIds.Count == 0)
            {
                return null;
            }

            // The ids are ints, so the joined list holds only digits, minus signs and commas.
            string fidstr = string.Join(",", folderIds);
            string hql = string.Format("select {0},{1} from {2} where {0} in ({3}) and {4} = 0", P<DmsFolderDataEntity>(d => d.FolderId), P<DmsFolderDataEntity>(d => d.FolderPath), this.TableName, fidstr, P<DmsFolderDataEntity>(e => e.IsDeleted));
            var objResults = SelectCustomByHQL(hql, null);

            ConcurrentDictionary<int, string> folders = new ConcurrentDictionary<int, string>();
            var opts = new System.Threading.Tasks.ParallelOptions();
            opts.MaxDegreeOfParallelism = System.Environment.ProcessorCount;
            // Rows are converted in parallel into a ConcurrentDictionary and then copied to a
            // plain Dictionary; TryAdd ignores a repeated key.
            System.Threading.Tasks.Parallel.For(0, objResults.Count, opts, (i, parallelLoopState) =>
            {
                object[] result = objResults[i];
                int tempId = 0;
                int.TryParse(result[0].ToString(), out tempId);
                string tempPath = "";
                if (result[1] != null)
                {
                    tempPath = result[1].ToString();
                }
                folders.TryAdd(tempId, tempPath);
            });
            return folders.ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Does the same lookup, but each value reads parentId:path:x, where the third part comes
        /// from FolderCreateOperator, the fourth selected column, which is held in the variable
        /// isDeleted. Example: 5:1\5\9:3 for folder 9 under 5, created by user 3. Null columns
        /// become empty parts.
        /// </summary>
        public Dictionary<int, string> SelectPidAndPathsByFolderIds(List<int> folderIds)
        {
            if (folderIds == null || folderIds.Count == 0)
            {
                return null;
            }

            string fidstr = string.Join(",", folderIds);
            string hql = string.Format("select {0},{1},{4},{6} from {2} where {0} in ({3}) and {5}=0", P<DmsFolderDataEntity>(d => d.FolderId), 
                P<DmsFolderDataEntity>(d => d.FolderPath), 
                this.TableName, fidstr, P<DmsFolderDataEntity>(d=>d.FolderParentFolderId), P<DmsFolderDataEntity>(d=>d.IsDeleted), P<DmsFolderDataEntity>(d => d.FolderCreateOperator));
            var objResults = SelectCustomByHQL(hql, null);

            ConcurrentDictionary<int, string> folders = new ConcurrentDictionary<int, string>();
            var opts = new System.Threading.Tasks.ParallelOptions();
            opts.MaxDegreeOfParallelism = System.Environment.ProcessorCount;
            System.Threading.Tasks.Parallel.For(0, objResults.Count, opts, (i, parallelLoopState) =>
            {
                object[] result = objResults[i];
                int tempId = 0;
                int.TryParse(result[0].ToString(), out tempId);
                string tempPath = "";
                string tempPid = "";
                string isDeleted = "";
                if (result[1] != null)
                {
                    tempPath = result[1].ToString();
                }
                if (result[2] != null)
                {
                    tempPid = result[2].ToString();
                }
                if (result[3] != null)
                {
                    isDeleted = result[3].ToString();
                }
                folders.TryAdd(tempId, tempPid + ":" + tempPath+":" + isDeleted);
            });
            return folders.ToDictionary(x => x.Key, x => x.Value);
        }


        /// <summary>
        /// Returns a page of non-deleted folders that match the caller's expression; the base
        /// Select computes a total that is discarded here.
        /// </summary>
        public List<DmsFolderDataEntity> SelectFolderChildrenList(Expression<Func<DmsFolderDataEntity, bool>> where, string sortName, bool sortDesc, int pageIndex, int pageSize)
        {
            var expressFunc = Restrictions.Where<DmsFolderDataEntity>(@where);
            expressFunc = Restrictions.And(expressFunc, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));

            int totalCount = 0;
            Expression<Func<DmsFolderDataEntity, object>> orderBy = GetOrderBy(sortName);
            IProjection proj = Projections.Property<DmsFolderDataEntity>(orderBy);
            return Select(expressFunc, orderBy, sortDesc, pageIndex, pageSize, out totalCount);
        }
        /// <summary>
        /// Works like SelectByIds, keyed on FolderGuid instead of the id.
        /// </summary>
        public List<DmsFolderDataEntity> SelectByFolderGuids(List<string> folderGuids, string sortName, string sortOrder)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var queryExpress = Restrictions.In(GetProjection<DmsFolderDataEntity>(file => file.FolderGuid), folderGuids);
                queryExpress = Restrictions.And(queryExpress, Restrictions.Where<DmsFolderDataEntity>(f => !f.IsDeleted));
                var criteria = session.CreateCriteria<DmsFolderDataEntity>();
                criteria.Add(queryExpress);

                //排序
                bool isDesc = false;
                if (String.Equals(sortOrder, "desc", StringComparison.OrdinalIgnoreCase))
                {
                    isDesc = true;
                }

                IProjection proj = Projections.Property<DmsFolderDataEntity>(GetOrderBy(sortName));
                criteria.AddOrder(new Order(proj, !isDesc));

                return criteria.List<DmsFolderDataEntity>().ToList();
            }
        }

        /// <summary>
        /// 批量移动文件夹
        /// </summary>
        /// <param name="sourceFolder"></param>
        /// <param name="targetFolder"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <param name="isUpdateOwnerId"></param>
        public void BulkMoveFolder(DmsFolderDataEntity sourceFolder, DmsFolderDataEntity targetFolder, int operatorId, string operatorName, bool isUpdateOwnerId = false)
        {
            // Moves a folder's subtree by rewriting stored paths with SQL replace, using four
            // statements passed together to UpdateBYHQLList: live folders, deleted folders, live
            // files and deleted files. Only live rows get the operator as modifier, and with
            // isUpdateOwnerId also as owner and creator.
            Dictionary<string, IDictionary> updates = new Dictionary<string, IDictionary>();

            #region sql处理待移动文件夹及全部下级对象的路径--变更修改者

            int srcid = sourceFolder.FolderId;
            int targetid = targetFolder.FolderId;
            // Example: source path 1\5\9 and target path 1\7 give oldPath 1\5\9\ and newPath
            // 1\7\9\, so a descendant at 1\5\9\12 becomes 1\7\9\12. The trailing separator keeps a
            // sibling such as 1\5\90 out of the match.
            string oldPath = sourceFolder.FolderPath + "\\";
            string newPath = targetFolder.FolderPath + "\\" + srcid.ToString() + "\\";            
            string pathField = P<DmsFolderDataEntity>(d => d.FolderPath);
            // oldSqlPath is the converted form written into the LIKE text, while oldPath itself is
            // bound as the replace argument.
            string oldSqlPath = DbUtils.ConvertDocPath(DbUtils.ConvertDocPath(oldPath));
            Dictionary<string, object> parameters = new Dictionary<string, object>();

            //文件夹: Path属性值更新
            parameters = new Dictionary<string, object>();
            parameters.Add("oldPath", oldPath);
            parameters.Add("newPath", newPath);            
            parameters.Add("operatorId", operatorId);
            parameters.Add("operatorName", operatorName);
            string ownerSql = "";
            if (isUpdateOwnerId)
            {
                ownerSql = "," + P<DmsFolderDataEntity>(e => e.FolderOwnerId) + "=:operatorId," + _createOperatorPropertyName + "=:operatorId," + _createOperatorNamePropertyName + "=:operatorName";
            }
            // When paths end in their own id, as CreateFolder writes them, the source folder's own
            // path lacks the trailing separator. It therefore matches neither the LIKE nor the
            // replace, so these statements change only descendants, not the source row.
            string hql = "update " + TableName + " set " + pathField + "=replace(" + pathField + ",:oldPath, :newPath),"                                                        
                                + _modifyOperatorPropertyName + "=:operatorId," + _modifyOperatorNamePropertyName + "=:operatorName" + ownerSql
                                + " where " + P<DmsFolderDataEntity>(e => e.IsDeleted) + " = 0 and "
                                + pathField + " like '" + oldSqlPath + "%'";
            // The HQL text is the dictionary key, so the four statements must differ in text; each
            // one gets its own parameter dictionary.
            updates.Add(hql, parameters);
            parameters = new Dictionary<string, object>();
            parameters.Add("oldPath", oldPath);
            parameters.Add("newPath", newPath);  
            hql = "update " + TableName + " set " + pathField + "=replace(" + pathField + ",:oldPath, :newPath) where "                                
                                + P<DmsFolderDataEntity>(e => e.IsDeleted) + " = 1 and "
                                + pathField + " like '" + oldSqlPath + "%'";
            updates.Add(hql, parameters);

            #region 文件: Path属性更新
            // The file statements target DmsFileDataEntity and rewrite FilePath with the same old
            // and new prefixes, so files in the moved subtree follow their folders.
            string fileFullName = typeof(DmsFileDataEntity).Name;
            pathField = P<DmsFileDataEntity>(d => d.FilePath);
            string fileModifyFieldId = P<DmsFileDataEntity>(d => d.FileModifyOperator);
            string fileModifyFieldName = P<DmsFileDataEntity>(d => d.FileModifyOperatorName);
            parameters = new Dictionary<string, object>();
            parameters.Add("oldPath", oldPath);
            parameters.Add("newPath", newPath);            
            parameters.Add("operatorId", operatorId);
            parameters.Add("operatorName", operatorName);
            string fileownerSql = "";
            if (isUpdateOwnerId)
            {
                fileownerSql = "," + P<DmsFileDataEntity>(e => e.FileOwnerId) + "=:operatorId," + P<DmsFileDataEntity>(e => e.FileCreateOperator) + "=:operatorId," + P<DmsFileDataEntity>(e => e.FileCreateOperatorName) + "=:operatorName";
            }
            string sql = "update " + fileFullName + " set " + pathField + "=replace(" + pathField + ",:oldPath, :newPath),"
                                + fileModifyFieldId + "=:operatorId," + fileModifyFieldName + "=:operatorName" + fileownerSql
                                + " where " + P<DmsFolderDataEntity>(e => e.IsDeleted) + " = 0 and "
                                + pathField + " like '" + oldSqlPath + "%'";
            updates.Add(sql, parameters);
            parameters = new Dictionary<string, object>();
            parameters.Add("oldPath", oldPath);
            parameters.Add("newPath", newPath);            
            sql = "update " + fileFullName + " set " + pathField + "=replace(" + pathField + ",:oldPath, :newPath) where "                                
                                + P<DmsFolderDataEntity>(e => e.IsDeleted) + " = 1 and "
                                + pathField + " like '" + oldSqlPath + "%'";
            updates.Add(sql, parameters);
            #endregion
            #endregion

            // All four statements are passed over in a single call.
            this.UpdateBYHQLList(updates);
        }

        /// <summary>
        /// Refreshes a user's stored display name in all four operator name columns, each through
        /// its own UPDATE. Deleted folders are included, since no IsDeleted test is used.
        /// </summary>
        public void UpdateALLFolderUserNameByUserId(int userId, string userName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("userName", userName);

            string hql = "UPDATE " + this.TableName + " SET " + _createOperatorNamePropertyName + "=:userName WHERE " + _createOperatorPropertyName + "=:userId";
            this.UpdateBYHQL(hql, parameters);

            hql = "UPDATE " + this.TableName + " SET " + _modifyOperatorNamePropertyName + "=:userName WHERE " + _modifyOperatorPropertyName + "=:userId";
            this.UpdateBYHQL(hql, parameters);

            hql = "UPDATE " + this.TableName + " SET " + _deleteOperatorNamePropertyName + "=:userName WHERE " + _deleteOperatorPropertyName + "=:userId";
            this.UpdateBYHQL(hql, parameters);

            hql = "UPDATE " + this.TableName + " SET " + _purgeOperatorNamePropertyName + "=:userName WHERE " + _purgeOperatorPropertyName + "=:userId";
            this.UpdateBYHQL(hql, parameters);

        }


        /// <summary>
        /// 统计数据库中已删除和未删除的文件夹
        /// </summary>
        /// <returns></returns>
        public Dictionary<bool, int> GetCountInfoOfIsDelete()
        {
            // Returns a count for each IsDeleted value. A value with no rows gets no key, so an
            // empty table gives an empty dictionary.
            Dictionary<bool, int> dicAll = new Dictionary<bool, int>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                string hql = "select dp.IsDeleted,count(dp) from DmsFolderDataEntity dp group by dp.IsDeleted ";
                var aList = session.CreateQuery(hql).List();
                foreach (var item in aList)
                {
                    // Each row is an object array holding the flag and its count, converted
                    // through their string forms.
                    bool key = Convert.ToBoolean((item as object[])[0].ToString());
                    int valuecount = Convert.ToInt32((item as object[])[1].ToString());
                    dicAll.Add(key, valuecount);
                }
            }
            return dicAll;
        }

        /// <summary>
        /// Loads folders by id through QueryOver, without a deleted filter.
        /// </summary>
        public List<DmsFolderDataEntity> GetFolderByIds(List<int> ids)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                return session.QueryOver<DmsFolderDataEntity>().Where(Restrictions.In(P<DmsFolderDataEntity>(d => d.FolderId), ids)).List().ToList();
            }
        }

        /// <summary>
        /// 返回拥有访问权限的第一级子目录
        /// </summary>
        /// <param name="parentFolderId"></param>
        /// <param name="noPermFolderIds"></param>
        /// <returns></returns>
        public List<PriroRo2FolderBasicInfo> GetHasPermFolderIdListByParentId(int parentFolderId, string noPermFolderIds)
        {
            // Lists the non-deleted direct children of parentFolderId, ordered by creation time,
            // leaving out the ids in the comma-separated noPermFolderIds.
            string strNoPerm = string.Empty;
            if (!string.IsNullOrEmpty(noPermFolderIds))
            {
                // Only pieces that parse as integers are kept, so "3, x,7" becomes 3,7. If none
                // are kept, no exclusion is added.
                string safeIds = string.Join(",", noPermFolderIds.Split(',').Select(s => s.Trim()).Where(s => int.TryParse(s, out int _)));
                if (!string.IsNullOrEmpty(safeIds))
                {
                    strNoPerm = string.Format(" and {0} not in ({1}) ", P<DmsFolderDataEntity>(d => d.FolderId), safeIds);
                }
            }

            // The {0}<>{4} condition drops the self-parented root row.
            string hql = string.Format("select {0},{1} from {2} where {3}={4} and {0}<>{4} and {5}=0 {6} order by {7} asc", P<DmsFolderDataEntity>(d => d.FolderId), P<DmsFolderDataEntity>(d => d.FolderName), this.TableName, P<DmsFolderDataEntity>(d => d.FolderParentFolderId), parentFolderId, P<DmsFolderDataEntity>(d => d.IsDeleted), strNoPerm, P<DmsFolderDataEntity>(d => d.FolderCreateTime));
            var results = SelectCustomByHQL(hql, null);
            if (results == null)
            {
                return null;
            }
            List<PriroRo2FolderBasicInfo> returnValue = new List<PriroRo2FolderBasicInfo>();
            foreach (object[] result in results)
            {
                PriroRo2FolderBasicInfo folderBasicInfo = new PriroRo2FolderBasicInfo();
                int id;
                // FolderId keeps its default value when the id text does not parse.
                if (int.TryParse(result[0].ToString(), out id))
                {
                    folderBasicInfo.FolderId = id;
                }
                folderBasicInfo.FolderName = result[1].ToString();
                folderBasicInfo.ParentFolderId = parentFolderId;
                returnValue.Add(folderBasicInfo);
            }
            return returnValue;
        }
    }
}
