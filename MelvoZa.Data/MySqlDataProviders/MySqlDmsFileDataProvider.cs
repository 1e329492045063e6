/*
 * Reads and writes file rows (DmsFileDataEntity) through NHibernate, on top of the generic
 * AccessBase helpers. Queries are built in three ways: ICriterion lists handed to inherited
 * helpers such as Select and SelectCustomList; sessions opened from DataAccessor for Criteria,
 * QueryOver and LINQ queries, which are materialised before the session closes; and HQL or raw SQL
 * text assembled from property names that P resolves. Most reads add an IsDeleted false condition.
 * Path-based methods pass the path through EscapeBackslash and match FilePath as a prefix, so a
 * folder path reaches files at any depth. Caller sort names go through GetOrderFieldName and
 * GetOrderBy, which fall back to FileName. Apart from the factory reference, the only state kept
 * between calls is the set of property names resolved once in the constructor.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate;
using NHibernate.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Document;
using MelvoZa.Data.DataProviders;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 文件表数据层
    /// </summary>
    public class MySqlDmsFileDataProvider : AccessBase<DmsFileDataEntity>, IDmsFileDataProvider
    {
        //数据第三方提供者工厂
        protected DataProviderFactory _dataProviderFactory;

        #region 文件表扩展字段 ==========

        /// <summary>
        /// Property names resolved once through P in the constructor and spliced into the HQL
        /// update statements below (AssignFileCreator, AssignFileModifier,
        /// UpdateALLFileUserNameByUserId). Each operator-id field is paired with its operator-name
        /// field, and an update writes the name on rows where the id column matches.
        /// </summary>
        private string _fileCreateOperatorPropertyName;
        private string _fileCreateOperatorNamePropertyName;
        private string _fileModifyOperatorPropertyName;
        private string _fileModifyOperatorNamePropertyName;
        private string _fileCurrentOperatorPropertyName;
        private string _fileCurrentOperatorNamePropertyName;
        private string _fileDeleteOperatorPropertyName;
        private string _fileDeleteOperatorNamePropertyName;
        private string _filePurgeOperatorPropertyName;
        private string _filePurgeOperatorNamePropertyName;
        private string _filePathPropertyName;

        #endregion

        /// <summary>
        /// Property names for index state and file id, used only to build the per-entry HQL in
        /// BulkUpdateFileIndexState. They are readonly because the constructor sets them once.
        /// </summary>
        private readonly string _fileIndexStateProp;
        private readonly string _fileIdProp;

        //SQL标识符（表名、列名）校验
        private static readonly Regex SqlIdentifierRegex = new Regex(@"^[\w\.]+$");

        /// <inheritdoc />
        /// <summary>
        /// 文件表数据层
        /// </summary>
        public MySqlDmsFileDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // Resolving each name here means every HQL string below uses the name P yields for the
            // entity property. Because the lambdas are checked at compile time, renaming an entity
            // property changes these values with it.
            _fileCreateOperatorPropertyName = P(e => e.FileCreateOperator);
            _fileCreateOperatorNamePropertyName = P(e => e.FileCreateOperatorName);
            _fileModifyOperatorPropertyName = P(e => e.FileModifyOperator);
            _fileModifyOperatorNamePropertyName = P(e => e.FileModifyOperatorName);
            _fileCurrentOperatorPropertyName = P(e => e.FileCurrentOperatorId);
            _fileCurrentOperatorNamePropertyName = P(e => e.FileCurrentOperatorName);
            _fileDeleteOperatorPropertyName = P(e => e.FileDeleteOperator);
            _fileDeleteOperatorNamePropertyName = P(e => e.FileDeleteOperatorName);
            _filePurgeOperatorPropertyName = P(e => e.FilePurgeOperator);
            _filePurgeOperatorNamePropertyName = P(e => e.FilePurgeOperatorName);
            _filePathPropertyName = P(e => e.FilePath);

            // These two feed BulkUpdateFileIndexState, whose statement has the shape UPDATE
            // TableName SET indexState=value WHERE fileId=key.
            _fileIndexStateProp = P(e => e.IndexState);
            _fileIdProp = P(e => e.FileId);
        }

        /// <summary>
        /// 插入或更新。
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public override object Insert(DmsFileDataEntity file)
        {
            // A positive FileId means the caller already chose the id, so the overload that takes
            // an explicit id is used. Zero or negative ids go to the base Insert, which is given
            // no id.
            if (file.FileId > 0)
            {
                return Insert(file, file.FileId);
            }

            return base.Insert(file);
        }

        /// <summary>
        /// 根据文件Id删除文件。
        /// <para>懒人专用。</para>
        /// </summary>
        /// <param name="fileId"></param>
        public void DeleteByFileId(int fileId)
        {
            //e.FileId
            var fileIdProp = P(p => p.FileId);
            //e.FileId = :fileId
            var hql = fileIdProp + " = :" + fileIdProp;

            // The same property name serves as the column in the HQL and as the parameter name.
            // The dictionary key must therefore equal what P returned for FileId, and DeleteByHQL
            // binds fileId to it.
            var dic = new Dictionary<string, object> { { fileIdProp, fileId } };

            DeleteByHQL(hql, dic);
        }

        public int ExecuteScalarGetId(NHibernateQueryParameter queryParameter)
        {
            var fileId = 0;
            // SelectExecuteScalar projects FileId for the rows the query parameter matches. A null
            // result, meaning no row, returns 0.
            var obj = SelectExecuteScalar(p => p.FileId, queryParameter);
            if (obj == null) return 0;

            // A value that does not parse as int leaves fileId at 0, so 0 stands both for no match
            // and for an unreadable id.
            int.TryParse(obj.ToString(), out fileId);

            return fileId;
        }

        public bool IsExists(NHibernateQueryParameter queryParameter)
        {
            // Existence is judged by the FileId projection. The method returns true only when a
            // value comes back and parses to a positive int; a null, unparsable or non-positive id
            // gives false.
            var obj = SelectExecuteScalar(p => p.FileId, queryParameter);
            if (obj == null) return false;

            var fileId = 0;
            int.TryParse(obj.ToString(), out fileId);
            if (fileId > 0) return true;

            return false;
        }

        /// <summary>
        /// 【内部使用】
        /// 按路径查询所有子孙，查询结果用EDoc2FileOperation表示，但只返回Id、Path、CreateOperator、FileCurVerId属性
        /// </summary>
        /// <param name="parentFolderPath">父文件夹路径</param>
        /// <param name="sortName">排序字段：FilePath或者FileName</param>
        /// <param name="isDesc">排序：true为降序；false为升序</param>
        /// <param name="opertionTime">大于此时间</param>
        /// <returns></returns>
        public List<PriroRo2FileOperation> SelectAllChildrenListByPath(string parentFolderPath, string sortName = "",
            bool isDesc = false, DateTime? opertionTime = null)
        {
            // The escaped path is used as a LIKE prefix below, so every file whose FilePath starts
            // with it is returned, at any depth, not only direct children.
            parentFolderPath = EscapeBackslash(parentFolderPath);

            IList<ICriterion> queryExpresses = new List<ICriterion>
            {
                //LIKE '文件夹路径%'
                Restrictions.Like(GetProjection(f => f.FilePath), parentFolderPath, MatchMode.Start),
                //file.FiDeleted = 0
                Restrictions.Eq(P(e => e.IsDeleted), false)
            };

            // Only files created at or before opertionTime are kept. A null opertionTime applies
            // no time bound.
            if (opertionTime != null)
            {
                queryExpresses.Add(Restrictions.Where<DmsFileDataEntity>(file => file.FileCreateTime <= opertionTime));
            }

            IList<Order> queryOrders = new List<Order>();

            // With no sortName, results are ordered by FilePath ascending and isDesc is forced to
            // false. Otherwise the caller's name is mapped through GetOrderFieldName, which falls
            // back to FileName for names it cannot resolve.
            if (string.IsNullOrEmpty(sortName))
            {
                sortName = P(d => d.FilePath);
                isDesc = false;
            }
            else
            {
                sortName = GetOrderFieldName(sortName);
            }

            // NHibernate's Order takes an ascending flag, hence !isDesc: isDesc true gives a
            // descending sort.
            queryOrders.Add(new Order(sortName, !isDesc));

            // A null QueryPagingContext means no paging, so every matching row is loaded.
            var queryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = queryExpresses,
                QueryOrders = queryOrders,
                QueryPagingContext = null
            };

            // The member order of the projection fixes the array positions read below: 0 FileId, 1
            // FileCreateOperator, 2 FolderId, 3 FileCurVerId, 4 FileLastVerId, 5 FileCurSize, 6
            // FilePath, 7 FileName, 8 FileType. Reordering the anonymous type without changing the
            // indexes would mix up the fields.
            IList<object[]> objResults = SelectCustomList(p => new
            {
                p.FileId, p.FileCreateOperator, p.FolderId, p.FileCurVerId, p.FileLastVerId, p.FileCurSize,
                p.FilePath, p.FileName, p.FileType
            }, queryParameter);

            var result = new List<PriroRo2FileOperation>();
            foreach (var arrObj in objResults)
            {
                var fileId = 0;
                // Each numeric column goes through ToString and int.TryParse, so a value that does
                // not parse as int becomes 0 instead of throwing.
                int.TryParse(arrObj[0].ToString(), out fileId);

                var fileCreateOperator = 0;
                int.TryParse(arrObj[1].ToString(), out fileCreateOperator);

                var folderId = 0;
                int.TryParse(arrObj[2].ToString(), out folderId);

                var fileCurVerId = 0;
                int.TryParse(arrObj[3].ToString(), out fileCurVerId);

                var fileLastVerId = 0;
                int.TryParse(arrObj[4].ToString(), out fileLastVerId);

                var fileCurSize = 0;
                // FileCurSize is read into an int here. Text outside the int range fails TryParse
                // and yields 0; for example, 3000000000 gives 0.
                int.TryParse(arrObj[5].ToString(), out fileCurSize);

                var filePath = arrObj[6].ToString();

                var fileName = arrObj[7].ToString();

                var fileType = 0;
                int.TryParse(arrObj[8].ToString(), out fileType);

                //被复制的文件结点应该生成一个新的GUID
                result.Add(new PriroRo2FileOperation
                {
                    FileId = fileId,
                    FileCreateOperator = fileCreateOperator,
                    ParentFolderId = folderId,
                    FileCurVerId = fileCurVerId,
                    FileLastVerId = fileLastVerId,
                    NewFileGuid = Guid.NewGuid().ToString(),
                    FileCurSize = fileCurSize,
                    FilePath = filePath,
                    FileName = fileName,
                    FileType = fileType,
                });
            }

            return result;
        }

        #region SelectImpl

        /// <summary>
        /// 获取最新上传文件列表
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="sortName"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        public List<MelvoZa.Document.IEDoc2FileSimple> SelectNewList(int folderId, string sortName = "", bool isDesc = false)
        {
            // Only non-deleted files directly in folderId whose FileState is anything other than
            // draft are returned. Subfolders are not searched.
            IList<ICriterion> queryExpresses = new List<ICriterion>
            {
                Restrictions.Eq(P(p => p.FolderId), folderId),
                //file.FiDeleted
                Restrictions.Not(Restrictions.Eq(P(e => e.FileState), (int)DocBaseState.draft)),
                Restrictions.Eq(P(e => e.IsDeleted), false)
            };
            IList<Order> queryOrders = new List<Order>();

            // Without a sortName no Order is added, so row order is whatever the database returns.
            if (!string.IsNullOrEmpty(sortName))
            {
                sortName = GetOrderFieldName(sortName);
                queryOrders.Add(new Order(sortName, !isDesc));
            }

            // No paging context, so the whole folder listing is loaded in one query.
            var queryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = queryExpresses,
                QueryOrders = queryOrders,
                QueryPagingContext = null
            };

            // Positions in each result array follow this projection: 0 FileId, 1
            // FileCreateOperator, 2 FileCurVerId, 3 FileType, 4 FileCurVerNumStr.
            IList<object[]> objResults = SelectCustomList(p => new
                    {
                        FileId = p.FileId,
                        FileCreateOperator = p.FileCreateOperator,
                        FileCurVerId = p.FileCurVerId,
                        FileType = p.FileType,
                        FileCurVerNumStr = p.FileCurVerNumStr
                    },
                queryParameter);

            var result = new List<IEDoc2FileSimple>();

            foreach (var arrObj in objResults)
            {
                var fileId = 0;
                int.TryParse(arrObj[0].ToString(), out fileId);

                var fileCreateOperator = 0;
                int.TryParse(arrObj[1].ToString(), out fileCreateOperator);

                var fileCurVerId = 0;
                int.TryParse(arrObj[2].ToString(), out fileCurVerId);


                int fileType = 0;
                int.TryParse(arrObj[3].ToString(), out fileType);

                var fileCurVerNumStr = "";
                // The version string is the one column checked for null here; a null version
                // number becomes an empty string instead of calling ToString on null.
                if (arrObj[4] != null)
                {
                    fileCurVerNumStr = arrObj[4].ToString();
                }

                result.Add(new IEDoc2FileSimple
                {
                    FileId = fileId,
                    FileCreateOperator = fileCreateOperator,
                    FileCurVerId = fileCurVerId,
                    FileType = fileType,
                    FileCurVerNumStr = fileCurVerNumStr
                });
            }

            return result;
        }


        /// <summary>
        /// 获取最新上传文件列表
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="keyword"></param>
        /// <param name="extNames"></param>
        /// <param name="sortName"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        public List<IEDoc2FileSimple> SelectNewList(int folderId, string keyword, string[] extNames, string sortName = "", bool isDesc = false)
        {
            // Builds the same base filter as the folderId-only overload (folder, not draft, not
            // deleted), then narrows it by keyword and extension.
            IList<ICriterion> queryExpresses = new List<ICriterion>
            {
                Restrictions.Eq(P(p => p.FolderId), folderId),
                //file.FiDeleted
                Restrictions.Not(Restrictions.Eq(P(e => e.FileState), (int)DocBaseState.draft)),
                Restrictions.Eq(P(e => e.IsDeleted), false)
            };

            //查询符合条件的文档
            if (!string.IsNullOrEmpty(keyword))
            {
                // The keyword is wrapped in % on both sides, so it matches anywhere in FileName.
                // Characters such as % or _ inside the keyword keep their LIKE meaning. A null or
                // empty keyword adds no filter.
                queryExpresses.Add(Restrictions.Like(P(e => e.FileName), "%" + keyword + "%"));
            }

            //过滤文档类型
            if (extNames != null && extNames.Length > 0)
            {
                // The extension filter is an exact IN match against FileExtName. A null or empty
                // array adds no filter rather than an empty IN list.
                queryExpresses.Add(Restrictions.In(P(e => e.FileExtName), extNames));
            }

            IList<Order> queryOrders = new List<Order>();

            if (!string.IsNullOrEmpty(sortName))
            {
                sortName = GetOrderFieldName(sortName);
                queryOrders.Add(new Order(sortName, !isDesc));
            }

            // As in the other overload, no paging is applied and all matches are returned.
            var queryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = queryExpresses,
                QueryOrders = queryOrders,
                QueryPagingContext = null
            };

            // This uses the same five-column projection and index mapping as the other
            // SelectNewList overload, so both loops read positions 0 to 4 the same way.
            IList<object[]> objResults = SelectCustomList(p => new
                    {
                        FileId = p.FileId,
                        FileCreateOperator = p.FileCreateOperator,
                        FileCurVerId = p.FileCurVerId,
                        FileType = p.FileType,
                        FileCurVerNumStr = p.FileCurVerNumStr
                    },
                queryParameter);

            var result = new List<IEDoc2FileSimple>();

            foreach (var arrObj in objResults)
            {
                var fileId = 0;
                int.TryParse(arrObj[0].ToString(), out fileId);

                var fileCreateOperator = 0;
                int.TryParse(arrObj[1].ToString(), out fileCreateOperator);

                var fileCurVerId = 0;
                int.TryParse(arrObj[2].ToString(), out fileCurVerId);


                int fileType = 0;
                int.TryParse(arrObj[3].ToString(), out fileType);

                var fileCurVerNumStr = "";
                if (arrObj[4] != null)
                {
                    fileCurVerNumStr = arrObj[4].ToString();
                }

                result.Add(new IEDoc2FileSimple
                {
                    FileId = fileId,
                    FileCreateOperator = fileCreateOperator,
                    FileCurVerId = fileCurVerId,
                    FileType = fileType,
                    FileCurVerNumStr = fileCurVerNumStr
                });
            }

            return result;
        }

        /// <summary>
        /// 文件备份专用
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="sortName"></param>
        /// <param name="descending"></param>
        /// <param name="startIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<IEDoc2FileFuseBackupSimple> QuerySimpleListForFuseBankup(ICriterion criterion, string sortName,
            bool descending, int startIndex, int pageSize, out int totalCount)
        {
            var result = new List<IEDoc2FileFuseBackupSimple>();

            // The sort name goes through GetOrderBy, so an unknown or blank name sorts by
            // FileName. Take receives the criterion, sort, direction, startIndex and pageSize, and
            // fills totalCount.
            var sortExpression = GetOrderBy(sortName);
            var queryList = Take(criterion, sortExpression, descending, startIndex, pageSize, out totalCount);
            // Only five fields are copied into each backup summary: id, name, create time, current
            // size and modify time.
            return queryList.Select(f => new IEDoc2FileFuseBackupSimple
            {
                FileId = f.FileId,
                FileName = f.FileName,
                FileCreateTime = f.FileCreateTime,
                FileCurSize = f.FileCurSize,
                FileModifyTime = f.FileModifyTime
            }).ToList();
        }

        /// <summary>
        /// 文档安全扫描专用
        /// </summary>
        /// <param name="where"></param>
        /// <param name="sortName"></param>
        /// <param name="descending"></param>
        /// <param name="startIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<IEDoc2FileSecurityScanSimple> QuerySimpleListForSecurityScan(
            Expression<Func<DmsFileDataEntity, bool>> where,
            string sortName, bool descending, int startIndex, int pageSize, out int totalCount)
        {
            // The sort name is resolved through GetOrderBy before the session opens, so an
            // unrecognised name orders by FileName.
            var sortExpression = GetOrderBy(sortName);
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.Query<DmsFileDataEntity>()
                    .Where(where);
                // The count runs on the filter alone, before ordering or paging, so totalCount is
                // the number of all matching rows, not the size of the page.
                totalCount = query.Count();

                //构造查询
                query = session.Query<DmsFileDataEntity>()
                    .Where(where);

                // A fresh query is built after counting, so the ordering and paging below apply
                // only to the page fetch.
                if (sortExpression != null)
                {
                    query = descending
                        ? query.OrderByDescending(sortExpression)
                        : query.OrderBy(sortExpression);
                }

                // startIndex is a row offset, not a page number: startIndex 40 with pageSize 20
                // returns rows 41 to 60 of the ordered set.
                var queryList = query.Skip(startIndex).Take(pageSize);

                // ToList runs inside the using block, so the query executes while the session is
                // still open. The projection to the scan summary type is part of the LINQ query.
                return
                    queryList.Select(f => new IEDoc2FileSecurityScanSimple
                    {
                        FileId = f.FileId,
                        FileName = f.FileName,
                        FileCreateTime = f.FileCreateTime,
                        FileCurSize = f.FileCurSize,
                        FileModifyTime = f.FileModifyTime
                    }).ToList();
            }
        }

        /// <summary>
        /// Lists the files of one folder ordered by a column of a joined metadata table, using raw
        /// SQL. Permission and security-level filters are appended as extra SQL conditions to a
        /// fixed query. The sort column and table name are checked against SqlIdentifierRegex
        /// before they are pasted in, and paging plus the total count come from
        /// SelectAllResultBySqlTake.
        /// </summary>
        public List<IEDoc2FileSimple> SelectNewListByOrderMeta(int folderId, string metaTableName,
            string sortName, bool isDesc, out int totalCount, int startIndex = 0, int takeCount = 0,
            List<int> notPermFileIds = null, List<int> hasPermFileIds = null,
            bool isCheckSecretEdition = false, int permTreeSecLevel = 0, int? creatorId = null)
        {
            var result = new List<IEDoc2FileSimple>();
            var sqlCondition = "";

            //权限过滤
            if (notPermFileIds != null && notPermFileIds.Count > 0)
            {
                // The id list is joined into comma-separated text; for example, [3,5,9] gives
                // "3,5,9". With creatorId 7 the clause becomes and (i.file_id not in (3,5,9) or
                // i.file_createOperator = 7), so the creator still sees their own files even when
                // they are on the deny list. The ids are ints, so the text holds only digits,
                // commas and minus signs.
                var permFileIdsString = notPermFileIds.Select(d => d.ToString()).Aggregate((a, b) => a + "," + b);
                if (creatorId != null)
                {
                    sqlCondition += $" and (i.file_id not in ({permFileIdsString}) or i.file_createOperator = {creatorId.Value})";
                }
                else
                {
                    sqlCondition += " and i.file_id not in (" + permFileIdsString + ") ";
                }
            }
            // The allow list works the same way, with in instead of not in. When both lists are
            // given, both clauses are ANDed, so a file must be outside the deny list and inside
            // the allow list unless the creator clause matches.
            if (hasPermFileIds != null && hasPermFileIds.Count > 0)
            {
                var permFileIdsString = hasPermFileIds.Select(d => d.ToString()).Aggregate((a, b) => a + "," + b);
                if (creatorId != null)
                {
                    sqlCondition += $" and (i.file_id in ({permFileIdsString}) or i.file_createOperator = {creatorId.Value})";
                }
                else
                {
                    sqlCondition += " and i.file_id in (" + permFileIdsString + ") ";
                }
            }
            // When neither id list applied but creatorId is set, the result is limited to that
            // creator's files.
            if (string.IsNullOrEmpty(sqlCondition) && creatorId != null)
            {
                sqlCondition = $" and i.file_createOperator = {creatorId.Value}";
            }
            //权限过滤，且权限比节点大的显示
            if (isCheckSecretEdition)
            {
                // With isCheckSecretEdition, the allowed security levels are the System-type
                // levels whose degree does not exceed the degree of permTreeSecLevel. If
                // permTreeSecLevel is not found, the ceiling stays 0 and only levels with degree 0
                // or less qualify.
                var showFileSecLevels = new List<int>();
                var secLevelsAll = DataProviderManager.Instance.DmsSecurityLevelDataProvider.SelectAll();
                if (secLevelsAll.Any())
                {
                    var maxSecLevelDegree = 0;
                    // Example: System levels A with degree 1, B with degree 3 and C with degree 5,
                    // and permTreeSecLevel naming B. maxSecLevelDegree becomes 3, so files at A or
                    // B are shown and files at C are not.
                    var permTreeDmsSecurityLevel = secLevelsAll.FirstOrDefault(s => s.SecurityLevelId == permTreeSecLevel);
                    if (permTreeDmsSecurityLevel != null)
                    {
                        maxSecLevelDegree = permTreeDmsSecurityLevel.SecurityLevelDegree;
                    }
                    showFileSecLevels = secLevelsAll.Where(s => s.SecurityLevelType == (int)SecurityLevelType.System
                                                                 && !(s.SecurityLevelDegree > maxSecLevelDegree))
                        .Select(s => s.SecurityLevelId).ToList();
                }

                // An empty allowed set appends and 1=0, which makes the query return no rows.
                // Otherwise, only files with a positive securityLevel_id in the allowed set
                // remain.
                sqlCondition += showFileSecLevels.Count > 0
                    ? " and securityLevel_id>0 and securityLevel_id in (" +
                      string.Join(',', showFileSecLevels) + ") "
                    : " and 1=0 ";
            }


            // totalCount must be assigned on every path. This early value is overwritten by
            // SelectAllResultBySqlTake whenever the query actually runs.
            if (string.IsNullOrEmpty(sqlCondition))
            {
                totalCount = 0;
            }

            // sortName and metaTableName are pasted into the SQL text, so both must be non-empty
            // and made only of word characters and dots. Otherwise the method returns an empty
            // list with totalCount 0 without touching the database. A value like m.title passes;
            // one containing a space or a quote does not.
            if (string.IsNullOrEmpty(sortName) || string.IsNullOrEmpty(metaTableName)
                || !SqlIdentifierRegex.IsMatch(sortName) || !SqlIdentifierRegex.IsMatch(metaTableName))
            {
                totalCount = 0;
                return result;
            }

            // The left join keeps files that have no metadata row: the test entityType=2 or null
            // admits matched rows of entity type 2 and unmatched files alike. folderId is an int,
            // and only non-deleted files in that single folder are listed. The fifth selected
            // column is the sort value and is not read back.
            var sql = @"select i.file_id,i.file_createOperator,i.file_curVerId,i.file_type,m." + sortName + @" from dms_file as i 
            
left join " +
                      metaTableName + @" m on i.file_id=m.entityId 
            
where (m.entityType=2 or m.entityType is null) and i.folder_id=" + folderId + @" and i.file_isDeleted=0 "
                      + sqlCondition + @"    
order by " + sortName + @" " + (isDesc ? "desc" : "asc") + @" 
";

            // SelectAllResultBySqlTake receives the SQL with startIndex and takeCount and fills
            // totalCount. Rows come back as object arrays in select-list order.
            var objResults = SelectAllResultBySqlTake<object[]>(sql, out totalCount, startIndex, takeCount);

            // Only the first four columns are mapped. FileCurVerNumStr is not selected by this
            // SQL, so it keeps its default in these results.
            foreach (var arrObj in objResults)
            {
                var fileId = 0;
                int.TryParse(arrObj[0].ToString(), out fileId);

                var fileCreateOperator = 0;
                int.TryParse(arrObj[1].ToString(), out fileCreateOperator);

                var fileCurVerId = 0;
                int.TryParse(arrObj[2].ToString(), out fileCurVerId);

                int fileType = 0;
                int.TryParse(arrObj[3].ToString(), out fileType);

                result.Add(new IEDoc2FileSimple
                {
                    FileId = fileId,
                    FileCreateOperator = fileCreateOperator,
                    FileCurVerId = fileCurVerId,
                    FileType = fileType,
                });
            }

            return result;
        }

        /// <summary>
        /// 分页查询照片列表
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="curFileId"></param>
        /// <param name="extNames"></param>
        /// <param name="isDesc"></param>
        /// <param name="pagesize"></param>
        /// <param name="isIncludeCurFile"></param>
        /// <returns></returns>
        public List<PriroRo2PreviewFile> SelectPhotoList(int folderId, int curFileId, string[] extNames, bool isDesc = false,
            int pagesize = 10, bool isIncludeCurFile = false)
        {
            // Restricts to non-deleted files in folderId whose extension is in extNames. The array
            // is passed straight to IN.
            IList<ICriterion> queryExpresses = new List<ICriterion>
            {
                Restrictions.Eq(P(p => p.FolderId), folderId),
                //file.FiDeleted
                Restrictions.Eq(P(e => e.IsDeleted), false),
                Restrictions.In(GetProjection(file => file.FileExtName), extNames)
            };

            // The id comparison makes this a keyset page around curFileId. isDesc takes ids below
            // it in descending order; otherwise it takes ids above it, or from it when
            // isIncludeCurFile is set, in ascending order. isIncludeCurFile has no effect when
            // isDesc is true. Example: curFileId 100, pagesize 10, neither flag set, returns up to
            // 10 files with ids 101 upward.
            if (isDesc)
            {
                //file.FiId Lt :curFileId
                queryExpresses.Add(Restrictions.Lt(P(p => p.FileId), curFileId));
            }
            else if (isIncludeCurFile)
            {
                //file.FiId Ge :curFileId
                queryExpresses.Add(Restrictions.Ge(P(p => p.FileId), curFileId));
            }
            else
            {
                //file.FiId Gt :curFileId
                queryExpresses.Add(Restrictions.Gt(P(p => p.FileId), curFileId));
            }

            // Ordering by FileId in the same direction as the comparison makes the page hold the
            // nearest neighbours of curFileId.
            IList<Order> queryOrders = new List<Order>
            {
                new Order(P(p => p.FileId), !isDesc)
            };

            // The page is always page 1 of size pagesize, because the id comparison already moves
            // the window.
            var queryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = queryExpresses,
                QueryOrders = queryOrders,
                QueryPagingContext = new PagingContext { PageIndex = 1, PageSize = pagesize }
            };

            // The indexes read below follow this order: 0 FileId, 1 FileName, 2 FilePath, 3
            // FileLastSize, 4 FileExtName, 5 FileCurVerId, 6 FileCurVerNumStr, 7
            // FileCreateOperator, 8 FileType, 9 FileLastVerNumStr, 10 FileState.
            IList<object[]> objResults = SelectCustomList(p => new
            {
                FileId = p.FileId,
                FileName = p.FileName,
                FilePath = p.FilePath,
                FileLastSize = p.FileLastSize,
                FileExtName = p.FileExtName,
                FileCurVerId = p.FileCurVerId,
                FileCurVerNumStr = p.FileCurVerNumStr,
                FileCreateOperator = p.FileCreateOperator,
                FileType = p.FileType,
                FileLastVerNumStr = p.FileLastVerNumStr,
                FileState = p.FileState,
            }, queryParameter);

            var result = new List<PriroRo2PreviewFile>();

            foreach (var arrObj in objResults)
            {
                var fileId = 0;
                int.TryParse(arrObj[0].ToString(), out fileId);

                var fileName = arrObj[1].ToString();

                var filePath = arrObj[2].ToString();

                // FileLastSize is parsed as long, unlike the int sizes read elsewhere in this
                // class, so sizes beyond int range keep their value.
                long fileLastSize = 0;
                long.TryParse(arrObj[3].ToString(), out fileLastSize);

                var fileExtName = arrObj[4].ToString();

                var fileCurVerId = 0;
                int.TryParse(arrObj[5].ToString(), out fileCurVerId);

                var fileCurVerNumStr = arrObj[6].ToString();

                var fileCreateOperator = 0;
                int.TryParse(arrObj[7].ToString(), out fileCreateOperator);

                var fileType = 0;
                int.TryParse(arrObj[8].ToString(), out fileType);

                var fileLastVerNumStr = arrObj[9].ToString();

                var fileState = 0;
                int.TryParse(arrObj[10].ToString(), out fileState);

                result.Add(new PriroRo2PreviewFile
                {
                    FileId = fileId,
                    FileCreateOperator = fileCreateOperator,
                    FileCurVerId = fileCurVerId,
                    FileType = fileType,
                    FileCurVerNumStr = fileCurVerNumStr,
                    FileExtName = fileExtName,
                    FileLastSize = fileLastSize,
                    FilePath = filePath,
                    FileName = fileName,
                    FileLastVerNumStr = fileLastVerNumStr,
                    FileState = fileState
                });
            }

            return result;
        }

        /// <summary>
        /// Returns the non-deleted files created by createOperator, each with FolderName filled
        /// from its folder row.
        /// </summary>
        public List<DmsFileDataEntity> SelectJoinFolderNameByCreateOperator(int createOperator)
        {
            var dmsFolderName = typeof(DmsFolderDataEntity).Name;
            var fileIdProp = P(p => p.FileId);
            var fileCreateOperatorProp = P(p => p.FileCreateOperator);
            var folderIdProp = P(p => p.FolderId);
            var dmsFolderIdProp = P<DmsFolderDataEntity>(p => p.FolderId);
            // The format slots are: {0} the folder-name property, {1} TableName, {2} the folder
            // entity type name, {3} the file's folder-id property, {4} the folder's folder-id
            // property, {5} the creator property (used both as column and as parameter name), and
            // {6} the deleted flag. The join is written as an equality in the where clause, so
            // files without a matching folder row are not returned.
            var dmsFolderNameProp = P<DmsFolderDataEntity>(p => p.FolderName);

            //连接查询（left）、连接查询（fetch）。
            //HQL语句中，LEFT JOIN查询连接符的默认查询结果为Object[]对象，当省略SELECT子句时。
            //而对于LEFT JOIN FETCH，默认查询结果为File对象，关联表的对象属性自动包含在内
            var hql = string.Format("select A,B.{0} from {1} A,{2} B where A.{3} = B.{4} and A.{5}=:{5} and A.{6}=0",
                dmsFolderNameProp, TableName, dmsFolderName, folderIdProp, dmsFolderIdProp, fileCreateOperatorProp,
                P(e => e.IsDeleted));

            var dic = new Dictionary<string, object>();
            // The key must equal the creator property name because the HQL names its parameter
            // after it.
            dic.Add(fileCreateOperatorProp, createOperator);

            IList<object[]> objList = SelectCustomByHQL(hql, dic);

            var temp = new List<DmsFileDataEntity>();
            foreach (var obj in objList)
            {
                // Each row is [file entity, folder name]. The name is copied onto the entity's
                // FolderName, so callers get one object per file.
                var dff = (DmsFileDataEntity)obj[0];
                dff.FolderName = obj[1].ToString();
                temp.Add(dff);
            }

            return temp;
        }

        /// <summary>
        /// 按层级查询指定父目录文件
        /// </summary>
        /// <param name="folderId">父目录ID</param>
        /// <param name="depth">查询层级</param>
        /// <returns>文件</returns>
        public List<DmsFileDataEntity> SelectFolderFiles(int folderId, int depth)
        {
            // Walks the folder tree level by level. Each pass loads the non-deleted files in the
            // current set of folders, then replaces the set with those folders' direct children.
            // depth 0 returns an empty list, depth 1 returns only files directly in folderId, and
            // depth 2 adds files in its immediate subfolders.
            var result = new List<DmsFileDataEntity>();
            using (var session = new DataAccessor().OpenSession())
            {
                var folderIds = new List<int> { folderId };
                for (var d = 0; d < depth; d++)
                {
                    // Once a level has no subfolders, the remaining depth iterations stop.
                    if (folderIds.Count == 0) break;
                    //查询条件
                    ICriterion criterion =
                        Restrictions.In(GetProjection(file => file.FolderId), folderIds);

                    criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

                    var criteria = session.CreateCriteria<DmsFileDataEntity>();
                    criteria.Add(criterion);

                    IList<DmsFileDataEntity> files = criteria.List<DmsFileDataEntity>();
                    // The next level's ids are the folders whose FolderParentFolderId is in the
                    // current set. They are fetched in the same session as the files of this
                    // level.
                    folderIds = session.QueryOver<DmsFolderDataEntity>()
                        .WhereRestrictionOn(f => f.FolderParentFolderId).IsIn(folderIds)
                        .Select(f => f.FolderId).List<int>().ToList();

                    result.AddRange(files);
                }
            }

            return result;
        }

        /// <summary>
        /// 查询指定ID文件列表。
        /// </summary>
        /// <param name="fileIds">文件ID列表。</param>
        /// <param name="sortName">排序字段。</param>
        /// <param name="sortOrder">排序顺序。</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectByIds(List<int> fileIds, string sortName, string sortOrder)
        {
            // Delegates with isSelectDeleted false, so deleted files are excluded.
            return SelectByIds(fileIds, sortName, sortOrder, false);
        }

        /// <summary>
        /// 查询指定ID文件列表。
        /// </summary>
        /// <param name="fileIds">文件ID列表。</param>
        /// <param name="sortName">排序字段。</param>
        /// <param name="sortOrder">排序顺序。</param>
        /// <param name="isSelectDeleted">是否查询非访问状态文件列表</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectByIds(List<int> fileIds, string sortName, string sortOrder, bool isSelectDeleted)
        {
            // fileIds goes into an IN restriction, and the order comes from sortName through
            // GetOrderBy, so an unrecognised name sorts by FileName.
            using (var session = new DataAccessor().OpenSession())
            {
                //查询条件
                ICriterion criterion =
                    Restrictions.In(GetProjection(file => file.FileId), fileIds);
                // When isSelectDeleted is true, the IsDeleted filter is dropped and deleted and
                // non-deleted files are returned alike.
                if (!isSelectDeleted)
                {
                    criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));
                }

                var criteria = session.CreateCriteria<DmsFileDataEntity>();
                criteria.Add(criterion);

                var isDescending = false;
                // Only "desc", in any letter case, sorts descending; null, empty or any other text
                // gives ascending.
                if (string.Equals(sortOrder, "desc", StringComparison.OrdinalIgnoreCase))
                {
                    isDescending = true;
                }

                //排序条件
                var projection = Projections.Property(GetOrderBy(sortName));
                criteria.AddOrder(new Order(projection, !isDescending));

                IList<DmsFileDataEntity> dataList = criteria.List<DmsFileDataEntity>();

                // ToList copies the results inside the using block, before the session is
                // disposed.
                return dataList.ToList();
            }
        }



        /// <summary>
        /// 查询文件列表。
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="fileName">文件名，模糊查询。</param>
        /// <param name="sortField"></param>
        /// <param name="sortDesc"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="totalCount"></param>
        /// <param name="extNames">扩展名、类型（多扩展名则以逗号分割)</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectFilesListForLike(int folderId, string fileName, string sortField,
            bool sortDesc, int pageSize, int pageIndex, out int totalCount, bool ContainLinkFile, string extNames = "")
        {
            // Builds one criterion for a single folder: an optional exclusion of FileType 32, a
            // FileName substring match, the not-deleted flag and an optional extension list.
            ICriterion optkindCriterion;
            if (ContainLinkFile)
            {
                optkindCriterion = Restrictions.Where<DmsFileDataEntity>(file => file.FolderId == folderId);
            }
            else
            {
                //FiType:32为快捷方式生成出来的链接文件，要在文件夹列表中过滤掉
                optkindCriterion = Restrictions.Where<DmsFileDataEntity>(file => file.FolderId == folderId && file.FileType != 32);
            }

            // MatchMode.Anywhere wraps fileName in % on both sides, so an empty fileName matches
            // every name.
            optkindCriterion = Restrictions.And(optkindCriterion, Restrictions.Like(GetProjection(file => file.FileName), fileName, MatchMode.Anywhere));

            optkindCriterion = Restrictions.And(optkindCriterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            if (!string.IsNullOrWhiteSpace(extNames))
            {
                // Entries are split on commas without trimming, so "doc, pdf" yields "doc" and "
                // pdf", and the second matches only an extension stored with that leading space.
                string[] names = extNames.Split(',');
                optkindCriterion = Restrictions.And(optkindCriterion, Restrictions.In((GetProjection(file => file.FileExtName)), names));
            }


            // An unknown or blank sortField sorts by FileName through GetOrderBy.
            Expression<Func<DmsFileDataEntity, object>> orderExpression = GetOrderBy(sortField);

            PropertyProjection order = Projections.Property(orderExpression);

            // The base Select receives the direction, pageIndex and pageSize in that order, and
            // fills totalCount.
            return Select(optkindCriterion, orderExpression, sortDesc, pageIndex, pageSize, out totalCount, false);

        }

        /// <summary>
        /// 根据父目录、扩展名查询文件列表。
        /// </summary>
        /// <param name="folderPath">父文件夹路径</param>
        /// <param name="extName">文件扩展名</param>
        /// <param name="pageSize">页数量</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="totalCount">文件总数</param>
        /// <returns>文件列表</returns>
        public List<DmsFileDataEntity> GetFileListForLike(string folderPath, string extName, int pageIndex, int pageSize, out int totalCount)
        {
            // Matches non-deleted files whose extension equals extName exactly and whose path
            // starts with the escaped folderPath. Results are paged and ordered by FileId
            // descending; the true passed to Select is the descending flag.
            folderPath = EscapeBackslash(folderPath);
            var result = new List<DmsFileDataEntity>();
            totalCount = 0;
            using (new DataAccessor().OpenSession())
            {
                ICriterion criterion = Restrictions.Where<DmsFileDataEntity>(e => e.IsDeleted == false);

                criterion = Restrictions.And(criterion, Restrictions.Eq(P(e => e.FileExtName), extName));

                criterion = Restrictions.And(criterion, Restrictions.Like(P(e => e.FilePath), folderPath, MatchMode.Start));
                result = Select(criterion, expression => expression.FileId, true, pageIndex, pageSize, out totalCount,
                    false);
            }

            return result;
        }

        /// <summary>
        /// 根据父目录路径，查询文件列表（流外文件不查询）。
        /// </summary>
        /// <param name="folderPath">父目录路径。</param>
        /// <returns>文件列表。</returns>
        public List<DmsFileDataEntity> GetFileListByPath(string folderPath)
        {
            // Returns every non-deleted file whose FilePath starts with the escaped folderPath, at
            // any depth, highest FileId first, without paging.
            folderPath = EscapeBackslash(folderPath);
            var result = new List<DmsFileDataEntity>();
            using (new DataAccessor().OpenSession())
            {
                ICriterion criterion = Restrictions.Where<DmsFileDataEntity>(e => e.IsDeleted == false);
                criterion = Restrictions.And(criterion, Restrictions.Like(P(e => e.FilePath), folderPath, MatchMode.Start));
                result = Select(criterion, expression => expression.FileId, true);
            }

            return result;
        }

        /// <summary>
        /// 查询创建文件列表（不包括已删除的）。
        /// </summary>
        /// <param name="userId">用户ID。</param>
        /// <param name="startTime">起始时间。</param>
        /// <param name="endTime">结束时间。</param>
        /// <param name="filePath">文件路径。</param>
        /// <returns>文件列表。</returns>
        public List<DmsFileDataEntity> SelectCreateFiles(int userId, DateTime startTime, DateTime endTime, string filePath)
        {
            // Returns the files created by userId under filePath, excluding deleted ones, newest
            // first by FileCreateTime.
            filePath = EscapeBackslash(filePath);
            ICriterion criterion =
                Restrictions.Where<DmsFileDataEntity>(file => file.FileCreateOperator == userId);

            // DateTime.MinValue.Date equals DateTime.MinValue, so passing MinValue skips the lower
            // bound. Any other startTime adds a strict FileCreateTime > startTime.
            if (startTime != DateTime.MinValue.Date)
            {
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(file => file.FileCreateTime > startTime));
            }

            // The upper bound is skipped only when endTime equals DateTime.MaxValue.Date, which is
            // midnight of the last representable day. DateTime.MaxValue itself has a time part, so
            // it still adds FileCreateTime < endTime. Both bounds are exclusive.
            if (endTime != DateTime.MaxValue.Date)
            {
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(file => file.FileCreateTime < endTime));
            }

            criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start));

            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            var result = Select(criterion, file => file.FileCreateTime, true);
            return result;
        }

        /// <summary>
        /// 查询更新文件列表（不包括已删除的）。
        /// </summary>
        /// <param name="userId">用户ID。</param>
        /// <param name="startTime">起始时间。</param>
        /// <param name="endTime">结束时间。</param>
        /// <param name="filePath">文件路径。</param>
        /// <returns>文件列表。</returns>
        public List<DmsFileDataEntity> SelectUpdateFiles(int userId, DateTime startTime, DateTime endTime, string filePath)
        {
            // Same shape as SelectCreateFiles, but keyed on FileModifyOperator and FileModifyTime
            // and sorted by most recent modification first.
            filePath = EscapeBackslash(filePath);
            ICriterion criterion =
                Restrictions.Where<DmsFileDataEntity>(file => file.FileModifyOperator == userId);

            if (startTime != DateTime.MinValue.Date)
            {
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(file => file.FileModifyTime > startTime));
            }

            if (endTime != DateTime.MaxValue.Date)
            {
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(file => file.FileModifyTime < endTime));
            }

            criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start));

            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            var result = Select(criterion, file => file.FileModifyTime, true);
            return result;
        }

        /// <summary>
        /// 查询指定文件名、路径的文件列表。
        /// <para>文件名可模糊查询，文件路径使用like进行模糊查询。</para>
        /// </summary>
        /// <param name="fileName">文件名，模糊查询。</param>
        /// <param name="filePath">文件路径。</param>
        /// <returns>文件列表。</returns>
        public List<DmsFileDataEntity> SelectByNameAndPath(string fileName, string filePath, string sortBy, bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            // Each filter is optional: a non-empty fileName adds a substring match, a non-empty
            // filePath adds a prefix match, and when both are present the second is ANDed onto the
            // first.
            filePath = EscapeBackslash(filePath);
            ICriterion criterion = null;
            if (!string.IsNullOrEmpty(fileName))
            {
                criterion = Restrictions.Like(GetProjection(file => file.FileName), fileName, MatchMode.Anywhere);
            }
            if (!string.IsNullOrEmpty(filePath))
            {
                if (criterion == null)
                {
                    criterion = Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start);
                }
                else
                {
                    criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start));
                }
            }

            // The not-deleted restriction is added on top of whatever name and path filters were
            // built.
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            Expression<Func<DmsFileDataEntity, object>> orderExpression = GetOrderBy(sortBy);

            return Select(criterion, orderExpression, descending, pageIndex, pageSize, out totalCount, false);
        }

        /// <summary>
        /// 查询指定文件名、路径、属性的文件列表。
        /// <para>文件名为精确匹配，文件路径使用like进行模糊查询。</para>
        /// </summary>
        /// <param name="fileName">文件名，精确匹配。</param>
        /// <param name="filePath">文件路径。</param>
        /// <returns>文件列表。</returns>
        public List<DmsFileDataEntity> SelectByNameAndPath(string fileName, string filePath)
        {
            // The name must match exactly while the path is a prefix; results are newest-created
            // first.
            filePath = EscapeBackslash(filePath);
            ICriterion criterion =
                Restrictions.Eq(GetProjection(file => file.FileName), fileName);

            criterion = Restrictions.And(criterion,
                Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start));

            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            var result = Select(criterion, file => file.FileCreateTime, true);
            return result;
        }

        /// <summary>
        /// 按路径查询所有子孙（不包括已删除的）。
        /// </summary>
        /// <param name="where">约束条件。</param>
        /// <param name="filePath">父目录路径，使用like进行模糊查询。</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectByPath(Expression<Func<DmsFileDataEntity, bool>> where, string filePath)
        {
            // Combines the caller's where expression with the path-prefix and not-deleted filters
            // and loads all matches in one session, unordered and unpaged.
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {
                ICriterion criterion = Restrictions.Where(where);
                criterion = Restrictions.And(criterion,
                    Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start));

                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

                var criteria = session.CreateCriteria<DmsFileDataEntity>();
                criteria.Add(criterion);
                IList<DmsFileDataEntity> files = criteria.List<DmsFileDataEntity>();
                return files.ToList();
            }
        }

        /// <summary>
        /// 按路径查询所有子孙（不包括已删除的）。
        /// </summary>
        /// <param name="where">约束条件。</param>
        /// <param name="filePath">父目录路径，使用like进行模糊查询。</param>
        /// <param name="orderBy">排序字段。</param>
        /// <param name="descending">true为降序，false为升序。</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectByPath(Expression<Func<DmsFileDataEntity, bool>> where, string filePath,
            Expression<Func<DmsFileDataEntity, object>> orderBy, bool descending)
        {
            // Same filters as the unordered overload, with ordering by the given expression handed
            // to the base Select.
            filePath = EscapeBackslash(filePath);
            ICriterion criterion = Restrictions.Where(where);
            criterion = Restrictions.And(criterion,
                Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start));

            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            return Select(criterion, orderBy, descending);
        }

        /// <summary>
        /// 根据父目录选出所有孙子文件（不包括已删除的）。
        /// </summary>
        /// <param name="filePath">父目录路径，使用like进行模糊查询。</param>
        /// <param name="orderBy">排序字段。</param>
        /// <param name="descending">true为降序，false为升序。</param>
        /// <returns>文件列表。</returns>
        public List<DmsFileDataEntity> SelectByPath(string filePath,
            Expression<Func<DmsFileDataEntity, object>> orderBy, bool descending)
        {
            // Applies only the path-prefix and not-deleted filters; there is no caller predicate.
            filePath = EscapeBackslash(filePath);

            ICriterion criterion = Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start);

            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            return Select(criterion, orderBy, descending);
        }

        /// <summary>
        /// 按路径查询所有子孙（不包括已删除的）。
        /// </summary>
        /// <param name="where">约束条件。</param>
        /// <param name="filePath">父目录路径，使用like进行模糊查询。</param>
        /// <param name="sortBy">排序字段。</param>
        /// <param name="descending">true为降序，false为升序。</param>
        /// <param name="pageIndex">当前页码。</param>
        /// <param name="pageSize">每页大小。</param>
        /// <param name="totalCount">总记录数。</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectByPath(Expression<Func<DmsFileDataEntity, bool>> where, string filePath,
            string sortBy, bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            // The sort name is resolved through GetOrderBy, and paging plus totalCount come from
            // the base Select.
            filePath = EscapeBackslash(filePath);
            ICriterion criterion = Restrictions.Where(where);
            criterion = Restrictions.And(criterion,
                Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start));

            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            Expression<Func<DmsFileDataEntity, object>> orderExpression = GetOrderBy(sortBy);

            return Select(criterion, orderExpression, descending, pageIndex, pageSize, out totalCount, false);
        }

        /// <summary>
        /// 按路径查询所有子孙（不包括已删除的）。
        /// </summary>
        /// <param name="criterion">约束条件。</param>
        /// <param name="filePath">父目录路径，使用like进行模糊查询。</param>
        /// <param name="sortBy">排序字段。</param>
        /// <param name="descending">true为降序，false为升序。</param>
        /// <param name="pageIndex">当前页码。</param>
        /// <param name="pageSize">每页大小。</param>
        /// <param name="totalCount">总记录数。</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectByPath(ICriterion criterion, string filePath, string sortBy,
            bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            // The caller's criterion is ANDed with the path and not-deleted filters, so it can
            // only narrow the set of non-deleted files under filePath.
            filePath = EscapeBackslash(filePath);
            criterion = Restrictions.And(criterion,
                Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start));

            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            Expression<Func<DmsFileDataEntity, object>> orderExpression = GetOrderBy(sortBy);

            return Select(criterion, orderExpression, descending, pageIndex, pageSize, out totalCount, false);
        }

        /// <summary>
        /// 按路径查询所有子孙（不包括已删除的）。
        /// </summary>
        /// <param name="filePath">父目录路径，使用like进行模糊查询。</param>
        /// <param name="topN">返回总条数</param>
        /// <param name="sortBy">排序字段。</param>
        /// <param name="descending">true为降序，false为升序。</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectTop(string filePath, int topN,
            string sortBy, bool descending)
        {
            // Returns at most topN non-deleted files under filePath, taken from the start of the
            // sorted result.
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {
                ICriterion criterion = Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start);

                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

                var criteria = session.CreateCriteria<DmsFileDataEntity>();
                criteria.Add(criterion);

                PropertyProjection projection = Projections.Property(GetOrderBy(sortBy));
                criteria.AddOrder(new Order(projection, !descending));

                // SetFirstResult(0) with SetMaxResults(topN) puts the limit on the database query
                // itself. A topN of 5 fetches at most five rows.
                criteria.SetFirstResult(0);
                criteria.SetMaxResults(topN);

                IList<DmsFileDataEntity> files = criteria.List<DmsFileDataEntity>();
                return files.ToList();
            }
        }

        /// <summary>
        /// 按路径查询所有子孙（不包括已删除的）。
        /// </summary>
        /// <param name="where">约束条件。</param>
        /// <param name="filePath">父目录路径，使用like进行模糊查询。</param>
        /// <param name="topN">返回总条数</param>
        /// <param name="sortBy">排序字段。</param>
        /// <param name="descending">true为降序，false为升序。</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectTop(Expression<Func<DmsFileDataEntity, bool>> where, string filePath, int topN,
            string sortBy, bool descending)
        {
            // Same as the path-only SelectTop, with the caller's predicate ANDed in.
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {
                ICriterion criterion = Restrictions.Where(where);
                criterion = Restrictions.And(criterion,
                Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start));

                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

                var criteria = session.CreateCriteria<DmsFileDataEntity>();
                criteria.Add(criterion);

                PropertyProjection projection = Projections.Property(GetOrderBy(sortBy));
                criteria.AddOrder(new Order(projection, !descending));

                criteria.SetFirstResult(0);
                criteria.SetMaxResults(topN);

                IList<DmsFileDataEntity> files = criteria.List<DmsFileDataEntity>();
                return files.ToList();
            }
        }

        /// <summary>
        /// 根据约束条件查询文件
        /// </summary>
        /// <param name="where"></param>
        /// <param name="topN">返回总条数</param>
        /// <param name="sortBy">排序字段</param>
        /// <param name="descending">true为降序，false为升序</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectTop(Expression<Func<DmsFileDataEntity, bool>> where, int topN, string sortBy, bool descending)
        {
            // There is no path filter here; the caller's predicate plus the not-deleted flag
            // decide the rows.
            using (var session = new DataAccessor().OpenSession())
            {
                ICriterion criterion = Restrictions.Where(where);
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

                var criteria = session.CreateCriteria<DmsFileDataEntity>();
                criteria.Add(criterion);

                PropertyProjection projection = Projections.Property(GetOrderBy(sortBy));
                criteria.AddOrder(new Order(projection, !descending));

                criteria.SetFirstResult(0);
                criteria.SetMaxResults(topN);

                IList<DmsFileDataEntity> files = criteria.List<DmsFileDataEntity>();
                return files.ToList();
            }
        }

        /// <summary>
        /// 按父目录选出属下所有文件Id。
        /// </summary>
        /// <param name="filePath">父目录路径，使用like进行模糊查询。</param>
        /// <returns>文件Id列表。</returns>
        public List<int> SelectFileIds(string filePath)
        {
            // Projects only FileId, so no file entities are loaded. The prefix match covers files
            // at any depth under filePath.
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {
                return session
                    .QueryOver<DmsFileDataEntity>()
                    .Where(f => f.FilePath.IsLike(filePath, MatchMode.Start) && f.IsDeleted == false)
                    .SelectList(ls => ls.Select(f => f.FileId))
                    .List<int>()
                    .ToList();
            }
        }

        /// <summary>
        /// 按文件夹选出孙子文件个数（不包括已删除的）。
        /// </summary>
        /// <param name="filePath">父目录路径，使用like进行模糊查询。</param>
        /// <returns>文件总个数</returns>
        public int SelectCount(string filePath)
        {
            // The RowCount projection turns the criteria into a COUNT query that returns a single
            // int.
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {
                var criteria = session.CreateCriteria<DmsFileDataEntity>();
                ICriterion criterion = Restrictions.Like(GetProjection(file => file.FilePath), filePath, MatchMode.Start);

                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));
                criteria.Add(criterion);
                return criteria.SetProjection(Projections.RowCount()).UniqueResult<int>();
            }
        }

        /// <summary>
        /// 按密级统计文件数量
        /// </summary>
        /// <param name="secLevelId">密级Id</param>
        /// <returns>文件总个数</returns>
        public int SelectCount(int secLevelId)
        {
            // Counts the non-deleted files assigned to secLevelId.
            using (var session = new DataAccessor().OpenSession())
            {
                var criteria = session.CreateCriteria<DmsFileDataEntity>();
                ICriterion criterion = Restrictions.Eq(P(p => p.SecurityLevelId), secLevelId);
                criterion = Restrictions.And(criterion,
                    Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));
                criteria.Add(criterion);
                return criteria.SetProjection(Projections.RowCount()).UniqueResult<int>();
            }
        }


        /// <summary>
        /// 按文件夹选出孙子文件个数（不包括已删除的）。
        /// </summary>
        /// <param name="where">约束条件。</param>
        /// <param name="filePath">父目录路径，使用like进行模糊查询。</param>
        /// <returns>文件总个数</returns>
        public int SelectCount(Expression<Func<DmsFileDataEntity, bool>> where, string filePath)
        {
            // After adding the path and not-deleted filters, this calls the SelectCount overload
            // that takes an ICriterion.
            filePath = EscapeBackslash(filePath);
            ICriterion criterion = Restrictions.Where(where);
            criterion = Restrictions.And(criterion,
                Restrictions.Like(GetProjection(f => f.FilePath), filePath, MatchMode.Start));

            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            return SelectCount(criterion);
        }

        /// <summary>
        /// 根据目录路径返回文件总大小和总数（不包括已删除的)
        /// </summary>
        /// <param name="filePath">目录路径</param>
        /// <param name="fileTotalSize">文件总大小</param>
        /// <param name="fileCount">文件总数</param>
        public void Select(string filePath, out long fileTotalSize, out int fileCount)
        {
            // Both outputs start at 0, so a path with no files reports size 0 and count 0.
            fileTotalSize = 0;
            fileCount = 0;
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {
                // One query returns [sum of FileTotalSize, count of FileId] for the non-deleted
                // files under filePath.
                object[] obj = session
                    .QueryOver<DmsFileDataEntity>()
                    .Where(f => f.FilePath.IsLike(filePath, MatchMode.Start) && f.IsDeleted == false)
                    .SelectList(ls =>
                        ls.SelectSum(f => f.FileTotalSize)
                            .SelectCount(f => f.FileId)
                    )
                    .SingleOrDefault<object[]>();

                if (obj != null && obj.Length > 0)
                {
                    // A SUM over no rows is null, hence the null checks before converting. The sum
                    // is read as long and the count as int.
                    if (obj[0] != null)
                    {
                        fileTotalSize = Convert.ToInt64(obj[0]);
                    }

                    if (obj[1] != null)
                    {
                        fileCount = Convert.ToInt32(obj[1]);
                    }
                }
            }
        }

        #endregion

        #region UpdateImpl

        /// <summary>
        /// 分配所有文件的创建者用户。
        /// </summary>
        /// <param name="newUserId">新创建者用户ID。</param>
        /// <param name="newUserName">新创建者用户姓名。</param>
        /// <param name="oldUserId">原创建者用户ID。</param>
        /// <param name="filePath">文件路径。</param>
        public void AssignFileCreator(int newUserId, string newUserName, int oldUserId, string filePath)
        {
            // Reassigns the creator id and name from oldUserId to newUserId on non-deleted files.
            filePath = EscapeBackslash(filePath);
            string hql = "UPDATE " + TableName + " SET "
                         + _fileCreateOperatorPropertyName + "=:newUserId,"
                         + _fileCreateOperatorNamePropertyName + "=:newUserName "
                         + "WHERE " + _fileCreateOperatorPropertyName + "=:oldUserId and "
                         + _filePathPropertyName + " like :filePath and " + P(e => e.IsDeleted) + "=0";

            var dic = new Dictionary<string, object>();
            dic.Add("newUserId", newUserId);
            dic.Add("newUserName", newUserName);
            dic.Add("oldUserId", oldUserId);
            // The path is wrapped in % on both sides, so it matches anywhere inside FilePath,
            // unlike the prefix matches used by the Select methods. For example, "x" matches both
            // "x/a" and "b/x/c".
            dic.Add("filePath", "%" + filePath + "%");

            UpdateBYHQL(hql, dic);
        }

        /// <summary>
        /// 分配所有文件的修改者用户。
        /// </summary>
        /// <param name="newUserId">新创建者用户ID。</param>
        /// <param name="newUserName">新创建者用户姓名。</param>
        /// <param name="oldUserId">原创建者用户ID。</param>
        /// <param name="filePath">文件路径。</param>
        public void AssignFileModifier(int newUserId, string newUserName, int oldUserId, string filePath)
        {
            // Same update as AssignFileCreator, applied to the modify-operator id and name
            // columns.
            filePath = EscapeBackslash(filePath);
            string hql = "UPDATE " + TableName + " SET "
                         + _fileModifyOperatorPropertyName + "=:newUserId,"
                         + _fileModifyOperatorNamePropertyName + "=:newUserName "
                         + "WHERE " + _fileModifyOperatorPropertyName + "=:oldUserId and "
                         + _filePathPropertyName + " like :filePath and " + P(e => e.IsDeleted) + "=0";

            var dic = new Dictionary<string, object>();
            dic.Add("newUserId", newUserId);
            dic.Add("newUserName", newUserName);
            dic.Add("oldUserId", oldUserId);
            dic.Add("filePath", "%" + filePath + "%");

            UpdateBYHQL(hql, dic);
        }

        /// <summary>
        /// Turns a caller's sort name into an entity property expression. The name is first
        /// normalised by GetOrderFieldName. Only the fourteen names in the switch get their own
        /// expression; every other result, including the empty string returned for blank input,
        /// sorts by FileName, so the returned expression is never null.
        /// </summary>
        public Expression<Func<DmsFileDataEntity, object>> GetOrderBy(string fieldName)
        {
            Expression<Func<DmsFileDataEntity, object>> orderExpression = null;
            fieldName = GetOrderFieldName(fieldName);
            switch (fieldName)
            {
                case "FileName":
                    orderExpression = file => file.FileName;
                    break;
                case "FileArchiveTime":
                    orderExpression = file => file.FileArchiveTime;
                    break;
                case "FileCurCode":
                    orderExpression = file => file.FileCurCode;
                    break;
                case "FileCurSize":
                    orderExpression = file => file.FileCurSize;
                    break;
                case "FileCreateOperator":
                    orderExpression = file => file.FileCreateOperator;
                    break;
                case "FileModifyOperator":
                    orderExpression = file => file.FileModifyOperator;
                    break;
                case "FileCreateTime":
                    orderExpression = file => file.FileCreateTime;
                    break;
                case "FileModifyTime":
                    orderExpression = file => file.FileModifyTime;
                    break;
                case "FileLastSize":
                    orderExpression = file => file.FileLastSize;
                    break;
                case "FileLastVerNumStr":
                    orderExpression = file => file.FileLastVerNumStr;
                    break;
                case "FileState":
                    orderExpression = file => file.FileState;
                    break;
                case "SecurityLevelId":
                    orderExpression = file => file.SecurityLevelId;
                    break;
                case "FileCurVerNumStr":
                    orderExpression = file => file.FileCurVerNumStr;
                    break;
                case "FilePurgeTime":
                    orderExpression = file => file.FilePurgeTime;
                    break;
                default:
                    orderExpression = file => file.FileName;
                    break;
            }

            return orderExpression;
        }

        /// <summary>
        /// Resolves a sort name to an entity property name. Blank input returns an empty string,
        /// and a name that is already a public property of DmsFileDataEntity is returned as is.
        /// Otherwise the lowercased name is looked up in FileObjectMapping, then through
        /// FileMapping into FileObjectMapping, then with a basic: prefix through those same two
        /// maps. If nothing resolves, the FileName property name is returned.
        /// </summary>
        public string GetOrderFieldName(string fieldName)
        {
            if (string.IsNullOrWhiteSpace(fieldName))
            {
                return "";
            }

            // Type.GetProperty without binding flags is case-sensitive and sees only public
            // properties, so "filename" misses here and goes on to the mapping tables.
            var pi = typeof(DmsFileDataEntity).GetProperty(fieldName);
            if (pi != null)
            {
                return fieldName;
            }
            if (!string.IsNullOrEmpty(fieldName))
            {
                fieldName = fieldName.ToLower();
                if (DocColumnMapping.FileObjectMapping.ContainsKey(fieldName))
                {
                    return DocColumnMapping.FileObjectMapping[fieldName];
                }

                // When FileMapping has the key but its target is missing from FileObjectMapping,
                // the method falls through to the FileName default without trying the basic:
                // prefix.
                if (DocColumnMapping.FileMapping.ContainsKey(fieldName))
                {
                    var srcKey = DocColumnMapping.FileMapping[fieldName].ToLower();

                    if (DocColumnMapping.FileObjectMapping.ContainsKey(srcKey))
                    {
                        return DocColumnMapping.FileObjectMapping[srcKey];
                    }
                }
                else
                {
                    //basic字段判断
                    fieldName = "basic:" + fieldName;
                    // The prefixed form is tried only when the plain lowercased name was not a
                    // FileMapping key; a name x is looked up as basic:x.
                    if (DocColumnMapping.FileMapping.ContainsKey(fieldName))
                    {
                        var srcKey = DocColumnMapping.FileMapping[fieldName].ToLower();

                        if (DocColumnMapping.FileObjectMapping.ContainsKey(srcKey))
                        {
                            return DocColumnMapping.FileObjectMapping[srcKey];
                        }
                    }

                }
            }

            return P(d => d.FileName);
        }

        /// <summary>
        /// Returns the FilePath of the file with fileId if that file exists and is not deleted;
        /// otherwise it returns null.
        /// </summary>
        public string SelectPathByFileId(int fileId)
        {
            //IL：过滤ID
            IList<ICriterion> queryExpresses = new List<ICriterion>
            {
                Restrictions.Eq(P(p => p.FileId), fileId),
                Restrictions.Eq(P(e => e.IsDeleted), false)
            };

            var queryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = queryExpresses,
                QueryPagingContext = null
            };
            IList<object[]> objResults =
                SelectCustomList(p => new
                {
                    FileId = p.FileId,
                    FilePath = p.FilePath
                }, queryParameter);

            if (objResults.Count > 0)
            {
                // Column 1 is FilePath, following the projection order; column 0, the id, is
                // selected but not read.
                return objResults[0][1].ToString();
            }

            return null;
        }

        /// <summary>
        /// Maps each requested, non-deleted file id to its path. Null or empty input returns null
        /// rather than an empty dictionary, and ids with no live row are simply absent from the
        /// result.
        /// </summary>
        public Dictionary<int, string> SelectPathsByFileIds(List<int> fileIds)
        {
            if (fileIds == null || fileIds.Count == 0)
            {
                return null;
            }
            //IL：过滤ID
            string id = string.Join(",", fileIds);
            // The ids are written into the HQL text as a literal list; for example, [4,8] gives in
            // (4,8), and since they are ints only digits, commas and signs appear. Format slots:
            // {0} FileId, {1} FilePath, {2} TableName, {3} the id list, {4} the deleted flag.
            var hql = string.Format("select {0},{1} from {2} where {0} in ({3}) and {4}=0", P(d => d.FileId),
                P(d => d.FilePath), TableName, id, P(e => e.IsDeleted));

            IList<object[]> objResults = SelectCustomByHQL(hql, null);
            var files = new ConcurrentDictionary<int, string>();

            var options = new ParallelOptions()
            {
                MaxDegreeOfParallelism = Environment.ProcessorCount
            };
            // Rows are converted in parallel into a ConcurrentDictionary, which supports
            // concurrent TryAdd calls. If two rows carried the same id, the first one added would
            // win. The result is copied into a plain Dictionary before returning.
            Parallel.For(0, objResults.Count, options, (i, parallelLoopState) =>
            {
                var arrObj = objResults[i];
                var fileId = 0;
                int.TryParse(arrObj[0].ToString(), out fileId);
                var filePath = "";
                // A null path is stored as an empty string.
                if (arrObj[1] != null)
                {
                    filePath = arrObj[1].ToString();
                }
                files.TryAdd(fileId, filePath);
            });

            return files.ToDictionary(v => v.Key, v => v.Value);
        }
        /// <summary>
        /// 返回父节点和路径
        /// </summary>
        /// <param name="fileIds"></param>
        /// <returns></returns>
        public Dictionary<int, string> SelectPidAndPathsByFileIds(List<int> fileIds)
        {
            if (fileIds == null || fileIds.Count == 0)
            {
                return null;
            }
            //IL：过滤ID
            string id = string.Join(",", fileIds);
            // The slots here are {0} FileId, {1} FilePath, {4} FolderId and {6} FileCreateOperator
            // in the select list, plus {2} TableName, {3} the id list and {5} the deleted flag.
            // The select order fixes the row indexes 0 to 3 read below.
            var hql = string.Format("select {0},{1} ,{4} ,{6} from {2} where {0} in ({3}) and {5}=0", P(d => d.FileId),
                P(d => d.FilePath), TableName, id, P(e => e.FolderId), P(e => e.IsDeleted), P(e => e.FileCreateOperator));

            IList<object[]> objResults = SelectCustomByHQL(hql, null);
            var files = new ConcurrentDictionary<int, string>();

            var options = new ParallelOptions()
            {
                MaxDegreeOfParallelism = Environment.ProcessorCount
            };
            Parallel.For(0, objResults.Count, options, (i, parallelLoopState) =>
            {
                var arrObj = objResults[i];
                var fileId = 0;
                int.TryParse(arrObj[0].ToString(), out fileId);
                var filePath = "";
                var parentID = "";
                var createOperator = "";
                if (arrObj[1] != null)
                {
                    filePath = arrObj[1].ToString();
                }

                if (arrObj[2] != null)
                {
                    parentID = arrObj[2].ToString();
                }

                if (arrObj[3] != null)
                {
                    createOperator = arrObj[3].ToString();
                }
                // Each value packs three fields as folderId:path:creator. For example, folder 12,
                // path /a/b and creator 7 give "12:/a/b:7"; a null column becomes an empty piece,
                // as in "12::7".
                files.TryAdd(fileId, parentID+":"+ filePath+":"+ createOperator);
            });

            return files.ToDictionary(v => v.Key, v => v.Value);
        }

        public List<DmsFileDataEntity> SelectFileChildrenList(Expression<Func<DmsFileDataEntity, bool>> where,
            string sortName, bool sortDesc, int startIndex, int pageSize)
        {
            // Returns non-deleted, non-draft files matching the caller's predicate, sorted by the
            // resolved sortName.
            ICriterion criterion = Restrictions.Where(where);

            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.FileState != (int)DocBaseState.draft));

            var sortExpression = GetOrderBy(sortName);
            PropertyProjection projection = Projections.Property(sortExpression);

            int totalCount;
            // startIndex and pageSize go to the base Select with its last flag set to true, unlike
            // the other paged calls in this class. The total count it produces is discarded.
            return Select(criterion, sortExpression, sortDesc, startIndex, pageSize, out totalCount, true);
        }

        /// <summary>
        /// Saves a new version and its file in one session. The version is saved first to obtain
        /// its id, which the file then references, and the file's new id is then written back onto
        /// the version.
        /// </summary>
        public void CreateFileAndFileVer(DmsFileDataEntity entity, DmsFileVerDataEntity fileVerEntity)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                try
                {
                    var fileVerId = session.Save(fileVerEntity);
                    if (fileVerId != null)
                    {
                        int iFileVerId;
                        int.TryParse(fileVerId.ToString(), out iFileVerId);
                        // If the generated id does not parse as int, FileVerId becomes 0.
                        fileVerEntity.FileVerId = iFileVerId;
                    }
                    // FileLastVerId always points at the new version, but FileCurVerId does so
                    // only when FileVerNum is positive; with FileVerNum 0 the file keeps whatever
                    // FileCurVerId it already held.
                    entity.FileLastVerId = fileVerEntity.FileVerId;
                    if (fileVerEntity.FileVerNum > 0)
                    {
                        entity.FileCurVerId = fileVerEntity.FileVerId;
                    }

                    var fileId = session.Save(entity);
                    if (fileId != null)
                    {
                        int iFileId;
                        int.TryParse(fileId.ToString(), out iFileId);
                        entity.FileId = iFileId;
                        fileVerEntity.FileId = iFileId;
                    }
                    // The version was saved before the file existed, so it is updated again to
                    // carry the FileId. Flush then sends the pending inserts and the update to the
                    // database before the session closes.
                    session.Update(fileVerEntity);
                    session.Flush();
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Updates the version and then the file in one transaction. On any exception the
        /// transaction is rolled back and the exception rethrown, so either both rows change or
        /// neither does.
        /// </summary>
        public void UpdateFileAndFileVer(DmsFileDataEntity fileEntity, DmsFileVerDataEntity fileVerEntity)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                using (var tx = session.BeginTransaction())
                {
                    try
                    {
                        session.Update(fileVerEntity);
                        session.Update(fileEntity);
                        tx.Commit();
                    }
                    catch (Exception e)
                    {
                        tx.Rollback();
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// 查询指定ID文件列表。
        /// </summary>
        /// <param name="fileGuids">文件Guid列表。</param>
        /// <param name="sortName">排序字段。</param>
        /// <param name="sortOrder">排序顺序。</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectByFileGuids(List<string> fileGuids, string sortName, string sortOrder)
        {
            // Same as SelectByIds, but matching FileGuid values and always excluding deleted
            // files.
            using (var session = new DataAccessor().OpenSession())
            {
                //查询条件
                ICriterion criterion =
                    Restrictions.In(GetProjection(file => file.FileGuid), fileGuids);
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsDeleted == false));

                var criteria = session.CreateCriteria<DmsFileDataEntity>();
                criteria.Add(criterion);

                var isDescending = false;
                if (string.Equals(sortOrder, "desc", StringComparison.OrdinalIgnoreCase))
                {
                    isDescending = true;
                }

                //排序条件
                var projection = Projections.Property(GetOrderBy(sortName));
                criteria.AddOrder(new Order(projection, !isDescending));

                IList<DmsFileDataEntity> dataList = criteria.List<DmsFileDataEntity>();

                return dataList.ToList();
            }
        }

        #endregion


        /// <summary>
        /// 根据文件索引状态获取对应文件
        /// </summary>
        /// <param name="indexState"></param>
        /// <param name="takeCount">数量</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectByIndexState(int indexState, int takeCount)
        {
            List<DmsFileDataEntity> listFileEntity = null;
            using (var session = new DataAccessor().OpenSession())
            {
                // Returns up to takeCount files with the given index state, most recently modified
                // first. No deleted or draft condition is applied here.
                listFileEntity = session.QueryOver<DmsFileDataEntity>() //查询文档集合
                    .Where(index => index.IndexState == indexState) //根据文件索引状态
                    .OrderBy(index => index.FileModifyTime).Desc //根据最后修改时间降序排序
                    .Take(takeCount)
                    .List().ToList();
            }

            return listFileEntity;
        }

        public List<DmsFileDataEntity> SelectPageByIndexState(int indexState, string sortBy, bool descending,
            int pageIndex,
            int pageSize, out int totalCount)
        {
            List<DmsFileDataEntity> listFileEntity = null;
            var orderExpression = GetOrderBy(sortBy);
            using (var session = new DataAccessor().OpenSession())
            {
                // Counts only visit-state, non-deleted files with this index state. The page is
                // loaded only when that count is above zero, so no match returns null rather than
                // an empty list.
                totalCount =
                    session.QueryOver<DmsFileDataEntity>() //查询文档集合
                        .Where(index => index.FileState == (int)DocBaseState.visit && !index.IsDeleted &&
                                        index.IndexState == indexState) //根据文件索引状态
                        .RowCount();

                if (totalCount > 0)
                {
                    if (descending)
                    {
                        // pageIndex is 1-based: pageIndex 3 with pageSize 20 skips 40 rows and
                        // takes the next 20. The two branches differ only in Desc versus Asc.
                        listFileEntity = session.QueryOver<DmsFileDataEntity>() //查询文档集合
                            .Where(index => index.FileState == (int)DocBaseState.visit && !index.IsDeleted &&
                                            index.IndexState == indexState) //根据文件索引状态
                            .OrderBy(orderExpression).Desc
                            .Skip((pageIndex - 1) * pageSize)
                            .Take(pageSize)
                            .List().ToList();
                    }
                    else
                    {
                        listFileEntity = session.QueryOver<DmsFileDataEntity>() //查询文档集合
                            .Where(index => index.FileState == (int)DocBaseState.visit && !index.IsDeleted &&
                                            index.IndexState == indexState) //根据文件索引状态
                            .OrderBy(orderExpression).Asc
                            .Skip((pageIndex - 1) * pageSize)
                            .Take(pageSize)
                            .List().ToList();
                    }
                }
            }

            return listFileEntity;
        }


        #region 租户元数据管理

        /// <summary>
        /// Writes userName into each of the five operator-name columns on rows whose matching
        /// operator-id column equals userId: creator, modifier, current, deleter and purger. Each
        /// is a separate HQL update sharing the same parameters. Deleted files are included,
        /// because no IsDeleted condition is used.
        /// </summary>
        public void UpdateALLFileUserNameByUserId(int userId,string userName)
        {
            var dic = new Dictionary<string, object>();
            dic.Add("userId", userId);
            dic.Add("userName", userName);
            //更新文档创建人
            var hql = "UPDATE " + TableName + " SET " +
                         _fileCreateOperatorNamePropertyName + "=:userName " +
                         "WHERE " + _fileCreateOperatorPropertyName + "=:userId";
            UpdateBYHQL(hql, dic);

            //更新文档修改人
            hql = "UPDATE " + TableName + " SET " +
                         _fileModifyOperatorNamePropertyName + "=:userName " +
                         "WHERE " + _fileModifyOperatorPropertyName + "=:userId";
            UpdateBYHQL(hql, dic);

            //更新文档当前人
            hql = "UPDATE " + TableName + " SET " +
                         _fileCurrentOperatorNamePropertyName + "=:userName " +
                         "WHERE " + _fileCurrentOperatorPropertyName + "=:userId";
            UpdateBYHQL(hql, dic);

            //更新文档删除人
            hql = "UPDATE " + TableName + " SET " +
                         _fileDeleteOperatorNamePropertyName + "=:userName " +
                         "WHERE " + _fileDeleteOperatorPropertyName + "=:userId";
            UpdateBYHQL(hql, dic);

            //更新文档彻底删除人
            hql = "UPDATE " + TableName + " SET " +
                         _filePurgeOperatorNamePropertyName + "=:userName " +
                         "WHERE " + _filePurgeOperatorPropertyName + "=:userId";
            UpdateBYHQL(hql, dic);
        }

        #endregion

        /// <summary>
        /// Pages draft files whose current version string is exactly "1.0". The results can be
        /// filtered by a name substring, a creator id and a creation-time window, and sorted by one
        /// of three column names.
        /// </summary>
        public List<DmsFileDataEntity> SelectPageByfileSearchInfo(FileSearchInfo fileSearchInfo, out int count)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                count = 0;

                ICriterion queryCriteria = Restrictions.Where<DmsFileDataEntity>(x => x.FileState == (int)DocBaseState.draft
                    && x.FileCurVerNumStr == "1.0");
                if (!string.IsNullOrEmpty(fileSearchInfo.FileName))
                {
                    Expression<Func<DmsFileDataEntity, bool>> queryExpression = x => x.FileName.IsLike(fileSearchInfo.FileName, MatchMode.Anywhere);
                    var queryCriteriaTemp = Restrictions.Where(queryExpression);
                    queryCriteria = Restrictions.And(queryCriteria, queryCriteriaTemp);
                }
                // UserId is a string converted with Convert.ToInt32 inside the expression, so a
                // non-numeric UserId makes Convert.ToInt32 throw a FormatException.
                if (!string.IsNullOrEmpty(fileSearchInfo.UserId))
                {
                    //创建者条件
                    Expression<Func<DmsFileDataEntity, bool>> queryExpression = x => x.FileCreateOperator == Convert.ToInt32(fileSearchInfo.UserId);
                    var queryCriteriaTemp = Restrictions.Where(queryExpression);
                    queryCriteria = Restrictions.And(queryCriteria, queryCriteriaTemp);
                }
                // The lower bound FileCreateTime >= LastStartTime is added whenever LastStartTime
                // has a value.
                if (fileSearchInfo.LastStartTime != null || fileSearchInfo.LastEndTime != null)
                {
                    //时间范围条件
                    if (fileSearchInfo.LastStartTime != null && fileSearchInfo.LastStartTime != null)
                    {
                        if (queryCriteria != null)
                        {
                            Expression<Func<DmsFileDataEntity, bool>> queryExpression = x => x.FileCreateTime >= fileSearchInfo.LastStartTime;
                            var queryCriteriaTemp = Restrictions.Where(queryExpression);
                            queryCriteria = Restrictions.And(queryCriteria, queryCriteriaTemp);
                        }
                        else
                        {
                            Expression<Func<DmsFileDataEntity, bool>> queryExpression = x => x.FileCreateTime >= fileSearchInfo.LastStartTime;
                            queryCriteria = Restrictions.Where(queryExpression);
                        }
                    }
                    // The upper bound FileCreateTime <= LastEndTime is added when LastEndTime has
                    // a value and differs from LastStartTime. When both are equal, only the lower
                    // bound applies, so start = end = T returns files created at T or later.
                    if (fileSearchInfo.LastStartTime != fileSearchInfo.LastEndTime)
                    {
                        if (fileSearchInfo.LastEndTime != null)
                        {
                            if (queryCriteria != null)
                            {
                                Expression<Func<DmsFileDataEntity, bool>> queryExpression = x => x.FileCreateTime <= fileSearchInfo.LastEndTime;
                                var queryCriteriaTemp = Restrictions.Where(queryExpression);
                                queryCriteria = Restrictions.And(queryCriteria, queryCriteriaTemp);
                            }
                            else
                            {
                                Expression<Func<DmsFileDataEntity, bool>> queryExpression = x => x.FileCreateTime <= fileSearchInfo.LastEndTime;
                                queryCriteria = Restrictions.Where(queryExpression);
                            }
                        }
                    }
                }

                Expression<Func<DmsFileDataEntity, object>> orderColumn = null;
                // Only file_curSize, file_createTime and file_name select a sort column. Any other
                // sortType leaves orderColumn null, and that null is handed to the base Select.
                switch (fileSearchInfo.sortType)
                {
                    case "file_curSize":
                        orderColumn = file => file.FileCurSize;
                        break;
                    case "file_createTime":
                        orderColumn = file => file.FileCreateTime;
                        break;
                    case "file_name":
                        orderColumn = file => file.FileName;
                        break;
                    default:
                        break;
                }
                // pageNum is passed in the page-index position of the base Select, and count
                // receives the total.
                return Select(queryCriteria, orderColumn, fileSearchInfo.sortDesc, fileSearchInfo.pageNum,
                    fileSearchInfo.pageSize, out count, false);
            } 
        }

        /// <summary>
        /// 重置文件是否已被执行熔断备份标识
        /// </summary>
        /// <returns>数据</returns>
        public int FuseBackupResetStatus()
        {
            //更新数量
            int updateCount = 0;
            String strHql = string.Empty;
            Dictionary<string, object> dicPara = new Dictionary<string, object>();
            dicPara.Add("FileFuseBackup", 0);
            dicPara.Add("FileFuseBackupComplete", 1);
            // Every file whose FileFuseBackup is 1 is reset to 0 in one HQL update, with no path
            // or deletion filter.
            strHql = " UPDATE " + TableName + " SET "
                        + P(x => x.FileFuseBackup) + "=:FileFuseBackup "
                        + " WHERE " + P(x => x.FileFuseBackup) + "=:FileFuseBackupComplete ";
            UpdateBYHQL(strHql, dicPara);

            strHql = string.Empty;

            return updateCount;
        }
        /// <summary>
        /// 重置文件是否已被执行安全扫描标识
        /// </summary>
        /// <returns>数据</returns>
        public int UpdateSecurityscanByConfig(string filesuffix, int fileSizeStart, int fileSizeEnd,
            bool simpleChange = false)
        {
            //更新数量
            int updateCount = 0;
            String strHql = string.Empty;

            // Sizes arrive in megabytes and are converted to bytes with long arithmetic, because
            // the 1024L literals promote the product to long. fileSizeStart 5 gives 5 * 1024 *
            // 1024 = 5242880, and 4096 gives 4294967296, which would not fit in an int.
            long filesizeStart = fileSizeStart * 1024L * 1024L;
            long filesizeEnd = fileSizeEnd * 1024L * 1024L;
            // Suffixes are split on commas, empty entries are removed and duplicates dropped, so
            // "pdf,,doc,pdf" becomes [pdf, doc].
            var filesuffixArray = (filesuffix ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Distinct()
                .ToArray();
            if (filesuffixArray.Length == 0)
            {
                // With no suffixes the method returns 1 and issues no update.
                return 1;
            }

            Dictionary<string, object> dicPara = new Dictionary<string, object>();
            dicPara.Add("fileSecurityscan", 0);
            dicPara.Add("fileSecurityscanignore", -1);
            dicPara.Add("filesizeStart", filesizeStart);
            dicPara.Add("filesizeEnd", filesizeEnd);
            dicPara.Add("filesuffix", filesuffixArray);
            // Only files whose scan flag is -1 and whose FileLastSize lies in the inclusive byte
            // range are reset to 0.
            strHql = " UPDATE " + TableName + " SET "
                     + P(x => x.FileSecurityscan) + "=:fileSecurityscan "
                     + " WHERE " + P(x => x.FileSecurityscan) + "=:fileSecurityscanignore " +
                     " and (" + P(x => x.FileLastSize) +
                     " between :filesizeStart and :filesizeEnd)";
            //简单模式情况下切换两种模式下 已经标识的情况
            if (simpleChange)
            {
                // When simpleChange is true, files whose extension is in the list are reset; when
                // it is false, files whose extension is not in the list are reset. The list is
                // bound as the filesuffix parameter.
                strHql = strHql + " and " + P(x => x.FileExtName) + " in (: filesuffix) ";
            }
            else
            {
                strHql = strHql + " and " + P(x => x.FileExtName) + " not in (: filesuffix) ";
            }

            UpdateBYHQL(strHql, dicPara);
            strHql = string.Empty;
            return updateCount;
        }
        /// <summary>
        /// 根据文件状态分页查询对象集合
        /// </summary>
        /// <param name="fileState">文件状态</param>
        /// <param name="descending">排序顺序</param>
        /// <param name="pageIndex">数据的页索引</param>
        /// <param name="pageSize">每页数据的大小</param>
        /// <param name="totalCount">返回结果集的总数</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectByFileState(int fileState, bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            //查询条件
            ICriterion expression = Restrictions.Where<DmsFileDataEntity>(f => f.FileState == fileState && f.IsDeleted == false);
            //排序条件
            Expression<Func<DmsFileDataEntity, object>> orderExpression = null;

            // A null sort expression is passed, so the ordering is left to the base Select. The
            // sortBy overload below resolves a column through GetOrderBy instead.
            return Select(expression, orderExpression, descending, pageIndex, pageSize, out totalCount, false);

        }
        /// <summary>
        /// 根据文件状态分页查询对象集合
        /// </summary>
        /// <param name="fileState">文件状态</param>
        /// <param name="sortBy">排序字段</param>
        /// <param name="descending">排序顺序</param>
        /// <param name="pageIndex">数据的页索引</param>
        /// <param name="pageSize">每页数据的大小</param>
        /// <param name="totalCount">返回结果集的总数</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectByFileState(int fileState, string sortBy, bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            //查询条件
            ICriterion expression = Restrictions.Where<DmsFileDataEntity>(f => f.FileState == fileState && f.IsDeleted == false);
            //排序条件
            Expression<Func<DmsFileDataEntity, object>> orderExpression = GetOrderBy(sortBy);

            return Select(expression, orderExpression, descending, pageIndex, pageSize, out totalCount, false);
        }

        /// <summary>
        /// 批量修改索引状态
        /// </summary>
        /// <param name="dicState"></param>
        public void BulkUpdateFileIndexState(Dictionary<int, int> dicState)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    try
                    {
                        // Runs one HQL update per dictionary entry, with the key as the file id
                        // and the value as the index state; for example, {10: 2} sets index state
                        // 2 on file 10. Both numbers are ints written directly into the statement.
                        foreach (var kv in dicState)
                        {
                            var sql =
                                $"UPDATE {TableName} SET {_fileIndexStateProp}={kv.Value} WHERE {_fileIdProp}={kv.Key}";

                            var query = session.CreateQuery(sql);

                            query.ExecuteUpdate();
                        }

                        // All entries commit together. If any update throws, the transaction is
                        // rolled back, so none of the entries take effect, and the exception is
                        // not rethrown.
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                    }

                }
            }
        }

        /// <summary>
        /// 获取文档是否删除的数量信息
        /// </summary>
        /// <returns>
        /// key：是否删除
        /// value：数据量
        /// </returns>
        public Dictionary<bool, int> GetCountInfoOfIsDelete()
        {
            var rs = new Dictionary<bool, int>();

            using (var session = new DataAccessor().OpenSession())
            {
                // Groups all file rows, deleted or not, by the deleted flag. The result has a true
                // key, a false key or both; a key is absent when no row has that value.
                var searchFolderHql = "select dp.IsDeleted,count(dp) from DmsFileDataEntity dp group by dp.IsDeleted";

                var searchFolderQuery = session.CreateQuery(searchFolderHql);
                var searchFolderData = searchFolderQuery.List();


                foreach (object[] file in searchFolderData)
                {
                    // Each row is [flag, count], and the count is converted through its string
                    // form.
                    bool k = Convert.ToBoolean(file[0]);
                    int v = Convert.ToInt32(file[1].ToString());

                    rs.Add(k, v);

                }
            }

            return rs;
        }

        public List<DmsFileDataEntity> GetFileByIds(List<int> ids)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Loads files by id with no deleted-state filter and no ordering.
                return session.QueryOver<DmsFileDataEntity>()
                    .Where(Restrictions.In(P(d => d.FileId), ids)).List().ToList();
            }
        }
    }
}
