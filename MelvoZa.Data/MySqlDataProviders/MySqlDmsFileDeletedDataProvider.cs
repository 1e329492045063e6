/*
 * Reads and updates file rows flagged IsDeleted, serving the recycle bin and the purge list
 * through NHibernate criteria, QueryOver and HQL, and each call opens and disposes its own
 * session. DeleteFileToRecycle moves a row to the SoftDelete state and stamps FileDeleteTime.
 * DeleteFileToPurge moves it to Purge and stamps FilePurgeTime. The SelectFiles and
 * SelectPurgeFiles overloads find rows by exactly those state and time columns. The SelectCount
 * overloads build the same criteria as the matching SelectFiles overloads, mostly through the
 * private GetCriterion, so a page and its total stay in step.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Document;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 回收站文件数据访问
    /// </summary>
    public class MySqlDmsFileDeletedDataProvider : AccessBase<DmsFileDataEntity>, IDmsFileDeletedDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileDeletedDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 查询所有文件列表（非join）
        /// </summary>
        /// <param name="orderBy">排序的字段名称</param>
        /// <param name="descending">是否是降序 true:降序 FALSE:升序</param>
        /// <returns></returns>
        public List<DmsFileDataEntity> Select(Expression<Func<DmsFileDataEntity, object>> orderBy, bool descending)
        {
            List<DmsFileDataEntity> files = null;
            // Each method creates a new DataAccessor and session and disposes it when the using
            // block ends, so the entities it returns are no longer attached to a session.
            using (var session = new DataAccessor().OpenSession())
            {
                // Only IsDeleted, non-isolated rows are returned, with no FileState or cascade
                // filter, so soft-deleted and purged rows both appear here.
                ICriteria criteria = session.CreateCriteria<DmsFileDataEntity>();
                //IsIsolated 是否孤点文件  孤点文件不能删除和恢复
                criteria.Add(Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated == false && f.IsDeleted == true));

                IProjection orderProjection = Projections.Property(orderBy);
                if (orderProjection != null)
                {
                    // NHibernate's Order takes an ascending flag, hence the negation: descending
                    // true produces a DESC sort.
                    criteria.AddOrder(new Order(orderProjection, !descending));
                }

                // The whole matching set is loaded; no paging is applied.
                files = criteria.List<DmsFileDataEntity>().ToList();

                //把最新文件名赋给当前文件名
                if (files.Count > 0)
                {
                    // Every entity-returning read here overwrites FileName with FileLastVerName on
                    // the loaded objects, because DeleteFileToRecycle appends a timestamp suffix
                    // to the stored FileName and callers expect the plain version name.
                    files.ForEach(d =>
                    {
                        d.FileName = d.FileLastVerName;
                    });
                }

                return files;
            }
        }

        /// <summary>
        /// 查询总的文件个数
        /// </summary>
        /// <param name="expression">查询表达式</param>
        /// <returns></returns>
        public int SelectCount(Expression<Func<DmsFileDataEntity, bool>> expression)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // QueryOver ANDs the caller's expression with the deleted, non-isolated filter,
                // and RowCount runs a COUNT without loading any entities.
                var fileCuont = session.QueryOver<DmsFileDataEntity>().Where(expression).Where(f => f.IsIsolated == false && f.IsDeleted == true).RowCount();

                return fileCuont;
            }
        }

        /// <summary>
        /// 操作类型清除返回是否是清除彻底文件
        /// </summary>
        /// <param name="purgeOperatorIds"></param>
        /// <param name="purgeTimeStart"></param>
        /// <param name="purgeTimeEnd"></param>
        /// <param name="fileName"></param>
        /// <param name="sortOrder"></param>
        /// <param name="ascending"></param>
        /// <param name="fileStartIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectPurgeFiles(string purgeOperatorIds, DateTime purgeTimeStart, DateTime purgeTimeEnd, string fileName, string sortOrder, bool ascending, int fileStartIndex, int pageSize, out int totalCount)
        {
            // The base filter covers non-cascade, non-isolated deleted rows in the Purge state;
            // each optional filter below is ANDed onto it only when its argument is supplied.
            using (var session = new DataAccessor().OpenSession())
            {
                //查询条件
                ICriterion fileCriterion = Restrictions.Where<DmsFileDataEntity>(file =>
                                                                                      file.FileIsCascadeDelete == false &&
                                                                                      file.FileState == (int)PriroRo2FileState.Purge &&
                                                                                      file.IsIsolated == false &&
                                                                                      file.IsDeleted == true);

                //处理排序字段
                Expression<Func<DmsFileDataEntity, object>> sortBy = DataProviderManager.Instance.DmsFileDataProvider.GetOrderBy(sortOrder);

                //处理删除/清除用户
                if (!string.IsNullOrEmpty(purgeOperatorIds))
                {
                    // Ids are comma-separated and empty pieces are dropped, so "3,,7" yields {3,
                    // 7}; a non-numeric piece makes int.Parse throw FormatException.
                    int[] operatorIds = purgeOperatorIds.Split(",", StringSplitOptions.RemoveEmptyEntries).Select(id => int.Parse(id)).ToArray();
                    // Restrictions.In over FilePurgeOperator matches a row purged by any one of
                    // the listed operators.
                    fileCriterion = Restrictions.And(fileCriterion, Restrictions.In(GetProjection<DmsFileDataEntity>(e => e.FilePurgeOperator), operatorIds));
                }
                //处理清除时间
                if (!purgeTimeStart.Equals(default(DateTime)))
                {
                    // default(DateTime) means no lower bound; otherwise the start is inclusive
                    // (>=) and keeps the time part exactly as given.
                    fileCriterion = Restrictions.And(fileCriterion, Restrictions.Ge(GetProjection<DmsFileDataEntity>(e => e.FilePurgeTime), purgeTimeStart));
                }
                // The same default(DateTime) check disables the upper bound.
                if (!purgeTimeEnd.Equals(default(DateTime)))
                {
                    // The end is widened to 23:59:59 of its own calendar day through a
                    // format-and-parse round trip. An end value of 08:00 on some day therefore
                    // still admits purges made at 18:00 that day. DateTime.Parse reads the text
                    // back with the current culture.
                    fileCriterion = Restrictions.And(fileCriterion, Restrictions.Le(GetProjection<DmsFileDataEntity>(e => e.FilePurgeTime), DateTime.Parse(purgeTimeEnd.ToString("yyyy-MM-dd") + " 23:59:59")));
                }
                //处理文档名称
                if (!string.IsNullOrEmpty(fileName))
                {
                    // MatchMode.Anywhere wraps the text in % on both sides, giving a substring
                    // match on FileLastVerName, the same name the results display.
                    fileCriterion = Restrictions.And(fileCriterion, Restrictions.Like(GetProjection<DmsFileDataEntity>(e => e.FileLastVerName), fileName, MatchMode.Anywhere));
                }

                //统计总文档数
                ICriteria countCriteria = session.CreateCriteria<DmsFileDataEntity>();
                countCriteria.Add(fileCriterion);
                // The clone is taken after the filter but before ordering and paging are added, so
                // the row count covers every match and not only the requested page window.
                ICriteria totalCountCriteria = NHibernate.CriteriaTransformer.Clone(countCriteria);


                //查询结果集
                countCriteria.AddOrder(new Order(GetProjection(sortBy), ascending));
                // SetFirstResult is a zero-based row offset: with pageSize 20, fileStartIndex 40
                // returns rows 41 to 60 of the ordered set.
                countCriteria.SetFirstResult(fileStartIndex);
                countCriteria.SetMaxResults(pageSize);
                // The RowCount projection turns the clone into a single-value COUNT query; the out
                // parameter is filled before the page itself is fetched.
                totalCount = Convert.ToInt32(totalCountCriteria.SetProjection(new NHibernate.Criterion.IProjection[] { Projections.RowCount() }).UniqueResult());

                var files = countCriteria.List<DmsFileDataEntity>().ToList();
                //把最新文件名赋给当前文件名
                if (files.Count > 0)
                {
                    files.ForEach(d =>
                    {
                        d.FileName = d.FileLastVerName;
                    });
                }
                return files;

            }
        }

        /// <summary>
        /// 定时器清除文件
        /// </summary>
        /// <param name="purgeTime"></param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectPurgeFiles(DateTime purgeTime)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Returns every purged, non-cascade, non-isolated row whose FilePurgeTime is
                // strictly earlier than purgeTime, newest purge first and unpaged; a row purged
                // exactly at purgeTime is excluded.
                var files = session.QueryOver<DmsFileDataEntity>()
                                  .Where(
                                    file => file.FileIsCascadeDelete == false &&
                                             file.FilePurgeTime < purgeTime &&
                                             file.FileState == (int)PriroRo2FileState.Purge &&
                                            file.IsIsolated == false &&
                                             file.IsDeleted == true)
                                .OrderBy(file => file.FilePurgeTime)
                                .Desc.List<DmsFileDataEntity>().ToList();

                //把最新文件名赋给当前文件名
                if (files.Count > 0)
                {
                    files.ForEach(d =>
                    {
                        d.FileName = d.FileLastVerName;
                    });
                }
                return files;
            }
        }

        /// <summary>
        /// 查询文档删除表中指定时间之前删除的文件
        /// </summary>
        /// <param name="deletedTime"></param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectFiles(DateTime deletedTime)
        {
            using (var session = new DataAccessor().OpenSession())
            {

                // This mirrors the timed purge query for the SoftDelete state. It matches
                // FileDeleteTime strictly before deletedTime and orders by newest deletion first.
                // These are the rows DeleteFileToRecycle produces.
                var files = session.QueryOver<DmsFileDataEntity>()
                                .Where(
                                    file => file.FileIsCascadeDelete == false &&
                                    file.FileDeleteTime < deletedTime &&
                                             file.FileState == (int)PriroRo2FileState.SoftDelete &&
                                            file.IsIsolated == false &&
                                             file.IsDeleted == true)
                                .OrderBy(file => file.FileDeleteTime)
                                .Desc.List<DmsFileDataEntity>().ToList();

                //把最新文件名赋给当前文件名
                if (files.Count > 0)
                {
                    files.ForEach(d =>
                    {
                        d.FileName = d.FileLastVerName;
                    });
                }
                return files;
            }

        }

        /// <summary>
        /// 查询删除集合
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="filePath"></param>
        /// <param name="orderField"></param>
        /// <param name="descending"></param>
        /// <param name="startIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectFiles(int operatorId, string filePath, string orderField, bool descending, int startIndex, int pageSize)
        {

            // The path is passed through EscapeBackslash before GetCriterion splits it for the
            // root id and uses it as a prefix.
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {
                //查询条件
                ICriterion queryCriterion = GetCriterion(operatorId, filePath);
                // GetCriterion already requires IsIsolated false and IsDeleted true, so ANDing
                // them again leaves the result unchanged.
                queryCriterion = Restrictions.And(queryCriterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated == false && f.IsDeleted == true));

                //查询条件
                ICriteria criteria = session.CreateCriteria<DmsFileDataEntity>();
                criteria.Add(queryCriterion);

                //补上排序
                IProjection orderProjection = GetOrderProjection(orderField);
                // GetOrderProjection falls back to FileDeleteTime for unknown names and never
                // returns null, so this branch is always taken.
                if (orderProjection != null)
                {
                    criteria.AddOrder(new Order(orderProjection, !descending));
                }

                //结果集
                criteria.SetFirstResult(startIndex);
                // startIndex and pageSize act as offset and limit: startIndex 0 with pageSize 15
                // returns the first 15 rows.
                criteria.SetMaxResults(pageSize);

                var files = criteria.List<DmsFileDataEntity>().ToList();

                //把最新文件名赋给当前文件名
                if (files.Count > 0)
                {
                    files.ForEach(d =>
                    {
                        d.FileName = d.FileLastVerName;
                    });
                }
                return files;
            }

        }

        /// <summary>
        /// 查询删除集合含文件名
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="filePath"></param>
        /// <param name="orderField"></param>
        /// <param name="descending"></param>
        /// <param name="fileName"></param>
        /// <param name="startIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectFiles(int operatorId, string filePath, string orderField, bool descending, string fileName, int startIndex, int pageSize)
        {
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {
                //GetCriterion
                ICriterion queryCriterion = GetCriterion(operatorId, filePath);
                queryCriterion = Restrictions.And(queryCriterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated == false && f.IsDeleted == true));
                //不为空添加
                if (!string.IsNullOrEmpty(fileName))
                {
                    //只查询名称模糊搜索
                    queryCriterion = Restrictions.And(queryCriterion,
                    Restrictions.Where<DmsFileDataEntity>(f => f.FileLastVerName.IsLike(fileName, MatchMode.Anywhere)));
                }

                //查询条件
                ICriteria criteria = session.CreateCriteria<DmsFileDataEntity>();
                // With fileName null or empty, this query is the same as the six-argument
                // overload; SelectCount(operatorId, filePath, likeFileName) builds the same
                // filters for the matching total.
                criteria.Add(queryCriterion);

                //补上排序
                IProjection orderProjection = GetOrderProjection(orderField);
                if (orderProjection != null)
                {
                    criteria.AddOrder(new Order(orderProjection, !descending));
                }

                //结果集
                criteria.SetFirstResult(startIndex);
                criteria.SetMaxResults(pageSize);

                var files = criteria.List<DmsFileDataEntity>().ToList();
                //把最新文件名赋给当前文件名
                if (files.Count > 0)
                {
                    files.ForEach(d =>
                    {
                        d.FileName = d.FileLastVerName;
                    });
                }
                return files;
            }
        }
        /// <summary>
        /// 查询所有删除文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="orderBy"></param>
        /// <param name="descending"></param>
        /// <returns></returns>
        public List<DmsFileDataEntity> SelectFiles(string filePath, Expression<Func<DmsFileDataEntity, object>> orderBy, bool descending)
        {
            filePath = EscapeBackslash(filePath);
            var fileNameProjection = Projections.Property<DmsFileDataEntity>(e => e.FileName);
            // Passing operatorId 0 to GetCriterion skips its operator filter, so deletions by
            // every operator under the path are returned, with no paging.
            using (var session = new DataAccessor().OpenSession())
            {
                //查询条件
                ICriterion criterion = GetCriterion(0, filePath);
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated == false && f.IsDeleted == true));
                //查询条件结果集
                ICriteria criteria = session.CreateCriteria<DmsFileDataEntity>();
                criteria.Add(criterion);
                //排序
                IProjection orderProjection = Projections.Property(orderBy);
                // Unlike the paged overloads, the sort comes from the caller's expression rather
                // than from a name lookup.
                if (orderProjection != null)
                {
                    criteria.AddOrder(new Order(orderProjection, !descending));
                }

                var files = criteria.List<DmsFileDataEntity>().ToList();
                //把最新文件名赋给当前文件名
                if (files.Count > 0)
                {
                    files.ForEach(d =>
                    {
                        d.FileName = d.FileLastVerName;
                    });
                }
                return files;


            }


        }

        /// <summary>
        /// 查询所有删除文件总数
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public int SelectCount(int operatorId, string filePath)
        {
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {

                //超级管理员，查询全部
                ICriterion criterion = GetCriterion(operatorId, filePath);
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated == false && f.IsDeleted == true));

                // This uses the same criterion as the six-argument SelectFiles, so it gives the
                // total behind that method's pages.
                var fileCuont = session.QueryOver<DmsFileDataEntity>()
                    .Where(criterion).RowCount();

                return fileCuont;


            }
        }

        /// <summary>
        /// 删除文件总数 模糊名字查询
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="filePath"></param>
        /// <param name="likeFileName"></param>
        /// <returns></returns>
        public int SelectCount(int operatorId, string filePath, string likeFileName)
        {
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {

                //超级管理员，查询全部
                ICriterion criterion = GetCriterion(operatorId, filePath);

                //添加名字不为空
                if (!string.IsNullOrEmpty(likeFileName))
                {
                    // This is a substring Like on FileLastVerName, matching the seven-argument
                    // SelectFiles filter; an empty likeFileName leaves it out.
                    criterion = Restrictions.And(criterion,
                    Restrictions.Like(GetProjection<DmsFileDataEntity>(file => file.FileLastVerName), likeFileName, MatchMode.Anywhere));
                }
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated == false && f.IsDeleted == true));
                var fileCuont = session.QueryOver<DmsFileDataEntity>()
                    .Where(criterion).RowCount();

                return fileCuont;


            }
        }


        /// <summary>
        /// 程序恢复使用 删除结果字段包含fileid
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public List<Tuple<int>> SelectFileIdList(int operatorId, string filePath)
        {
            filePath = EscapeBackslash(filePath);
            using (var session = new DataAccessor().OpenSession())
            {
                ICriterion criterion = GetCriterion(operatorId, filePath);
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated == false && f.IsDeleted == true));

                // Only FileId is projected, so no entity is materialised.
                List<int> fileIds = session.QueryOver<DmsFileDataEntity>()
                    .Where(criterion)
                    .Select(e => e.FileId)
                    .List<int>().ToList();
                // Each id becomes a single-item Tuple<int>. The order is whatever the database
                // returns, because no ordering is set.
                return fileIds.Select(fileId => Tuple.Create(fileId)).ToList();
            }
        }

        /// <summary>
        /// 删除文件文件大小和文件总数
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileTotalSize"></param>
        /// <param name="fileCount"></param>
        public void Select(string filePath, out long fileTotalSize, out int fileCount)
        {
            filePath = EscapeBackslash(filePath);
            // MatchMode.Start makes the path a prefix match, so a folder path covers everything
            // beneath it. Unlike GetCriterion, there is no FileState, cascade or root-folder
            // filter here.
            var criterion = Restrictions.Where<DmsFileDataEntity>(f => f.FilePath.IsLike(filePath, MatchMode.Start) && f.IsIsolated == false && f.IsDeleted == true);
            Select(criterion, out fileTotalSize, out fileCount);
        }

        /// <summary>
        /// 指定条件下文件大小和文件总数
        /// </summary>
        /// <param name="where"></param>
        /// <param name="filePath"></param>
        /// <param name="fileTotalSize"></param>
        /// <param name="fileCount"></param>
        public void Select(Expression<Func<DmsFileDataEntity, bool>> where, string filePath, out long fileTotalSize, out int fileCount)
        {
            filePath = EscapeBackslash(filePath);
            ICriterion criterion = Restrictions.Where(where);
            // The caller's condition, the path prefix and the deleted, non-isolated flags are
            // ANDed before the shared aggregate overload runs.
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.FilePath.IsLike(filePath, MatchMode.Start) && f.IsIsolated == false && f.IsDeleted == true));
            Select(criterion, out fileTotalSize, out fileCount);
        }

        /// <summary>
        ///  指定条件下文件大小和文件总数
        /// </summary>
        /// <param name="where"></param>
        /// <param name="fileTotalSize"></param>
        /// <param name="fileCount"></param>
        public void Select(Expression<Func<DmsFileDataEntity, bool>> where, out long fileTotalSize, out int fileCount)
        {
            ICriterion criterion = Restrictions.Where(where);
            // This is the same as the path variant without the prefix, so the aggregate spans
            // every deleted, non-isolated row that meets the caller's condition.
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated == false && f.IsDeleted == true));
            Select(criterion, out fileTotalSize, out fileCount);
        }

        /// <summary>
        ///  指定条件下文件大小和文件总数
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="fileTotalSize"></param>
        /// <param name="fileCount"></param>
        public void Select(ICriterion criterion, out long fileTotalSize, out int fileCount)
        {
            fileTotalSize = 0;
            // The outputs start at zero so they hold 0 when nothing matches or an aggregate comes
            // back null.
            fileCount = 0;
            // The filter is re-applied even when callers already added it, so this overload alone
            // still limits results to deleted, non-isolated rows.
            criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated == false && f.IsDeleted == true));
            using (var session = new DataAccessor().OpenSession())
            {
                // A single row comes back with SUM(FileTotalSize) at index 0 and COUNT(FileId) at
                // index 1; with no matching rows, SQL returns a NULL sum and a count of 0.
                var value = session.QueryOver<DmsFileDataEntity>()
                    .Where(criterion)
                    .SelectList(ls => ls
                        .SelectSum(f => f.FileTotalSize)
                        .SelectCount(f => f.FileId)).SingleOrDefault<object[]>();

                if (value != null && value.Length > 0)
                {
                    // SUM is null when no rows match, hence the guard. For example, three files of
                    // 100, 250 and 650 bytes give fileTotalSize 1000 and fileCount 3.
                    if (value[0] != null)
                    {
                        fileTotalSize = Convert.ToInt64(value[0]);
                    }

                    if (value[1] != null)
                    {
                        fileCount = Convert.ToInt32(value[1]);
                    }
                }
            }
        }

        /// <summary>
        /// 共用的查询条件
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private ICriterion GetCriterion(int operatorId, string filePath)
        {
            // rootfolderid is taken from the text before the first backslash of the escaped path.
            // A path starting with "12\" gives 12, and a path with no backslash is parsed whole. A
            // segment that is not an integer leaves 0, because int.TryParse sets its out value to
            // 0 on failure.
            int rootfolderid;
            //取存储文件的对象的根目录ID
            int.TryParse(filePath.Split('\\')[0], out rootfolderid);

            // This is the base rule for the recycle views: soft-deleted, non-cascade, non-isolated
            // rows whose FileRootFoldeId equals the parsed root id. Purged rows never match it.
            ICriterion criterion = Restrictions.Where<DmsFileDataEntity>(file =>
                                                                                 file.FileIsCascadeDelete == false &&
                                                                                 file.FileState == (int)PriroRo2FileState.SoftDelete &&
                                                                                 file.IsIsolated == false &&
                                                                                 file.IsDeleted == true &&
                                                                                 file.FileRootFoldeId == rootfolderid);

            // operatorId 0 means no restriction on who deleted the file; any other value limits
            // rows to that FileDeleteOperator.
            if (operatorId != 0)
            {
                criterion = Restrictions.And(criterion, Restrictions.Where<DmsFileDataEntity>(file => file.FileDeleteOperator == operatorId));
            }

            //非系统回收站的取路径，因为现在是根据存储文件的对象区分系统分组，所以先以存储文件对象的ID来确定是哪个系统回收站
            if (rootfolderid == (int)DataRootFolderId.FileRecycleRootId)
            {
                // The full path is used, as a prefix (LIKE 'path%'), only under the
                // DataRootFolderId.FileRecycleRootId root; for any other root, the root id alone
                // selects the rows.
                criterion = Restrictions.And(criterion, Restrictions.Like(GetProjection<DmsFileDataEntity>(file => file.FilePath), filePath, MatchMode.Start));
            }

            return criterion;
        }

        /// <summary>
        /// 获取排序字段名称
        /// </summary>
        /// <param name="orderField"></param>
        /// <returns></returns>
        private IProjection GetOrderProjection(string orderField)
        {

            IProjection orderProjection = null;
            // UI sort keys are matched case-sensitively, and an unknown key or null falls to
            // FileDeleteTime. "name" sorts by the stored FileName column, not by the
            // FileLastVerName that is copied into results after loading.
            switch (orderField)
            {
                case "name":
                    orderProjection = Projections.Property<DmsFileDataEntity>(e => e.FileName);
                    break;
                case "size":
                    orderProjection = Projections.Property<DmsFileDataEntity>(e => e.FileLastSize);
                    break;
                case "deleteTime":
                    orderProjection = Projections.Property<DmsFileDataEntity>(e => e.FileDeleteTime);
                    break;
                case "deleteOperator":
                    orderProjection = Projections.Property<DmsFileDataEntity>(e => e.FileDeleteOperator);
                    break;
                case "createOperator":
                    orderProjection = Projections.Property<DmsFileDataEntity>(e => e.FileCreateOperator);
                    break;
                default:
                    orderProjection = Projections.Property<DmsFileDataEntity>(e => e.FileDeleteTime);
                    break;
            }
            return orderProjection;
        }



        /// <summary>
        /// 查询匹配的FilePath
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        public string SelectPathByFileId(int fileId)
        {
            List<ICriterion> orCriterions = new List<ICriterion>
            {
                Restrictions.Eq(P<DmsFileDataEntity>(p => p.FileId), fileId),
                Restrictions.Eq(P<DmsFileDataEntity>(e => e.IsDeleted), true)
            };

            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter()
            {
                QueryExpresses = orCriterions,
                QueryPagingContext = null
            };

            // The anonymous projection fixes the column order, so index 1 of the first row is
            // FilePath; when no row matches, the method returns null.
            var results = SelectCustomList<object>(p => new { FileId = p.FileId, FilePath = p.FilePath }, queryParameter);
            if (results.Count > 0)
            {
                return results[0][1].ToString();
            }
            return null;
        }

        /// <summary>
        /// 查询匹配的FilePath IN
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, string> SelectPathsByFileIds(List<int> fileIds)
        {
            // Null or empty input yields null rather than an empty dictionary, so callers must
            // check for null.
            if (fileIds == null || fileIds.Count == 0)
            {
                return null;
            }

            var fileIdsStr = string.Join(",", fileIds);
            // The ids are joined into a literal IN list, so [4, 9] gives "in (4,9)", and IsDeleted
            // must equal 1. The first selected column is FileId and the second is FilePath.
            string hsql = string.Format("select {0},{1} from {2} where {0} in ({3}) and {4}=1", P<DmsFileDataEntity>(d => d.FileId), P<DmsFileDataEntity>(d => d.FilePath), TableName, fileIdsStr, P<DmsFileDataEntity>(d => d.IsDeleted));
            var objResults = SelectCustomByHQL(hsql);

            ConcurrentDictionary<int, string> files = new ConcurrentDictionary<int, string>();

            ParallelOptions parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = Environment.ProcessorCount };
            // Rows are converted in parallel into a ConcurrentDictionary, because a plain
            // Dictionary cannot take concurrent writes. For a repeated id, TryAdd keeps whichever
            // row lands first. An id that fails to parse is stored under 0.
            Parallel.For(0, objResults.Count, parallelOptions, (i, parallelLoopState) =>
            {
                object[] t = objResults[i];
                var fileId = 0;
                int.TryParse(t[0].ToString(), out fileId);
                var path = "";
                // A null path is stored as an empty string.
                if (t[1] != null)
                {
                    path = t[1].ToString();
                }

                files.TryAdd(fileId, path);
            });

            // The entries are copied into an ordinary Dictionary before returning; no key order is
            // promised.
            return files.ToDictionary(x => x.Key, x => x.Value);

        }


        /// <summary>
        /// 排序字段名称化
        /// </summary>
        /// <param name="fieldName">例如:(文档名:FileName,创建时间:FileCreateTime,修改时间:FileModifyTime,文档大小:FileSize)</param>
        /// <returns></returns>
        public string GetOrderFieldName(string fieldName)
        {

            // An exact, case-sensitive public property name of DmsFileDataEntity is returned
            // unchanged; any other name goes through the DocColumnMapping tables.
            if (typeof(DmsFileDataEntity).GetProperty(fieldName) != null)
            {
                return fieldName;
            }
            else
            {
                if (!string.IsNullOrEmpty(fieldName))
                {
                    // Keys are looked up in lower case in both tables, and FileMapping values are
                    // also lowered before the second lookup.
                    fieldName = fieldName.ToLower();
                    if (DocColumnMapping.FileObjectMapping.ContainsKey(fieldName))
                    {
                        return DocColumnMapping.FileObjectMapping[fieldName];
                    }
                    else if (DocColumnMapping.FileMapping.ContainsKey(fieldName))
                    {
                        // FileMapping translates the name to an intermediate name that must itself
                        // be a FileObjectMapping key; if it is not, control falls through to the
                        // FileName default.
                        var objPropertyName = DocColumnMapping.FileMapping[fieldName].ToLower();
                        if (DocColumnMapping.FileObjectMapping.ContainsKey(objPropertyName))
                        {
                            return DocColumnMapping.FileObjectMapping[objPropertyName];
                        }
                    }
                    else
                    {
                        // A key k found in neither table is retried once as "basic:k" through the
                        // same two-step FileMapping-then-FileObjectMapping route.
                        fieldName = "basic:" + fieldName;
                        if (DocColumnMapping.FileMapping.ContainsKey(fieldName))
                        {
                            var objPropertyName = DocColumnMapping.FileMapping[fieldName].ToLower();
                            if (DocColumnMapping.FileObjectMapping.ContainsKey(objPropertyName))
                            {
                                return DocColumnMapping.FileObjectMapping[objPropertyName];
                            }
                        }
                    }
                }

            }

            // Every unmatched case, including an empty name, ends here and sorts by FileName.
            return P<DmsFileDataEntity>(d => d.FileName);
        }


        /// <summary>
        /// 查询指定目录下的所有文件信息
        /// </summary>
        /// <param name="parentFolderPath"></param>
        /// <param name="sortName"></param>
        /// <param name="isDesc"></param>
        /// <param name="opertionTime"></param>
        /// <returns></returns>
        public List<PriroRo2FileOperation> SelectAllChildrenListByPath(string parentFolderPath, string sortName = "", bool isDesc = false, DateTime? opertionTime = null)
        {
            //下载目录
            parentFolderPath = EscapeBackslash(parentFolderPath);

            //文件查询条件

            List<ICriterion> criterions = new List<ICriterion>
            {
                Restrictions.Like(GetProjection<DmsFileDataEntity>(f => f.FilePath), parentFolderPath, MatchMode.Start),
                Restrictions.Eq(P<DmsFileDataEntity>(e => e.IsDeleted), true)
            };

            //还原时间
            if (opertionTime.HasValue)
            {
                // opertionTime bounds FileDeleteTime inclusively, so only files deleted at or
                // before that moment are listed.
                criterions.Add(Restrictions.Where<DmsFileDataEntity>(file => file.FileDeleteTime <= opertionTime));
            }

            //文件排序

            var orders = new List<Order>();
            if (string.IsNullOrEmpty(sortName))
            {
                sortName = P<DmsFileDataEntity>(d => d.FilePath);
                // With no sort name, the list is ordered by FilePath ascending whatever isDesc
                // was. A string sorts before any longer string it prefixes, so each folder's path
                // comes before the paths beneath it.
                isDesc = false;
            }
            else
            {
                // A supplied name is resolved through GetOrderFieldName, which falls back to
                // FileName.
                sortName = GetOrderFieldName(sortName);
            }

            // Order(string, ascending) takes a property name, and isDesc is negated because the
            // flag means ascending.
            orders.Add(new Order(sortName, !isDesc));

            // Only the path prefix, IsDeleted and the optional time bound filter the rows.
            // Isolated, cascade-deleted and purged rows under the path are all included, and no
            // paging is applied.
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter()
            {
                QueryExpresses = criterions,
                QueryOrders = orders,
                QueryPagingContext = null
            };

            // The member order of this anonymous type defines the array indexes read below: 0
            // FileId, 1 FileCreateOperator, 2 FolderId, 3 FileCurVerId, 4 FileLastVerId, 5
            // FileCurSize, 6 FilePath, 7 FileLastVerName, 8 FileType. Reordering it means changing
            // those indexes.
            var results = SelectCustomList<object>(p => new
            {
                FileId = p.FileId,
                FileCreateOperator = p.FileCreateOperator,
                FolderId = p.FolderId,
                FileCurVerId = p.FileCurVerId,
                FileLastVerId = p.FileLastVerId,
                FileCurSize = p.FileCurSize,
                FilePath = p.FilePath,
                FileLastVerName = p.FileLastVerName,
                FileType = p.FileType
            }, queryParameter);

            var templist = new List<PriroRo2FileOperation>();

            foreach (var t in results)
            {
                var fileId = 0;
                // Each numeric column is read through ToString and int.TryParse, so a value that
                // fails to parse becomes 0.
                int.TryParse(t[0].ToString(), out fileId);

                var fileCreateOperator = 0;
                int.TryParse(t[1].ToString(), out fileCreateOperator);

                var parentFolderId = 0;
                int.TryParse(t[2].ToString(), out parentFolderId);


                var fileCurVerId = 0;
                int.TryParse(t[3].ToString(), out fileCurVerId);

                var fileLastVerId = 0;
                int.TryParse(t[4].ToString(), out fileLastVerId);

                var fileCurSize = 0;
                // FileCurSize is read as an int, so a size beyond the int range fails to parse and
                // is recorded as 0.
                int.TryParse(t[5].ToString(), out fileCurSize);


                var filePath = t[6].ToString();
                // The result's FileName is taken from FileLastVerName, matching the name the
                // entity reads show.
                var fileName = t[7].ToString();

                var fileType = 0;
                int.TryParse(t[8].ToString(), out fileType);

                // FolderId is exposed as ParentFolderId, and each row gets a fresh NewFileGuid, so
                // separate calls give the same file different guids.
                templist.Add(new PriroRo2FileOperation()
                {
                    FileId = fileId,
                    FileCreateOperator = fileCreateOperator,
                    ParentFolderId = parentFolderId,
                    FileCurVerId = fileCurVerId,
                    FileLastVerId = fileLastVerId,
                    NewFileGuid = Guid.NewGuid().ToString(),
                    FileCurSize = fileCurSize,
                    FilePath = filePath,
                    FileName = fileName,
                    FileType = fileType
                });
            }

            return templist;
        }


        /// <summary>
        /// 文件进入回收站
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <param name="isCascade"></param>
        /// <param name="filerootfolderid">1：为文件回收站 非1为系统回收站</param>
        /// <returns></returns>
        public int DeleteFileToRecycle(int fileId, int operatorId, string operatorName, bool isCascade, bool isIsolated, int filerootfolderid)
        {
            // The booleans are written into the HQL text as 1 or 0.
            var iscascade = isCascade == true ? 1 : 0;
            // One local-clock timestamp is bound as :deleteTime for both FileModifyTime and
            // FileDeleteTime, so the two values match exactly.
            DateTime deleteTime = DateTime.Now;
            // {1} FileState is set to {9} SoftDelete. {2} FileDeleteOperator and {3}
            // FileModifyOperator are set to {10} operatorId. {4} and {5} take :deleteTime. {6}
            // IsDeleted becomes 1, and {7} FileIsCascadeDelete takes {12}. {16} IsIsolated takes
            // {17}. {18} and {20} take :operatorName. {22} FileRootFoldeId takes {23}. The row is
            // chosen by {8} FileId = {13}.
            string hql = string.Format(@"update {0} set {1}={9},{2}={10},{3}={10},{4}=:deleteTime,{5}=:deleteTime,{6}=1,{7}={12},{14}=CONCAT({14},'_{15}'),{16}={17},{18}=:operatorName,{20}=:operatorName,{22}='{23}' where {8}={13}",
                TableName,
                P<DmsFileDataEntity>(d => d.FileState),
                P<DmsFileDataEntity>(d => d.FileDeleteOperator),
                P<DmsFileDataEntity>(d => d.FileModifyOperator),
                P<DmsFileDataEntity>(d => d.FileModifyTime),
                P<DmsFileDataEntity>(d => d.FileDeleteTime),
                P<DmsFileDataEntity>(d => d.IsDeleted),
                P<DmsFileDataEntity>(d => d.FileIsCascadeDelete),
                P<DmsFileDataEntity>(d => d.FileId),
                (int)PriroRo2FileState.SoftDelete,
                operatorId,
                deleteTime,
                iscascade,
                fileId,
                P<DmsFileDataEntity>(d => d.FileName),
                PriroRo2Utility.GetTimeStamp(),
                P<DmsFileDataEntity>(d => d.IsIsolated),
                isIsolated == true ? 1 : 0,
                P<DmsFileDataEntity>(d => d.FileModifyOperatorName),
                operatorName,
                P<DmsFileDataEntity>(d => d.FileDeleteOperatorName),
                operatorName,
                P<DmsFileDataEntity>(d => d.FileRootFoldeId),
                filerootfolderid

                );

            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("deleteTime", deleteTime);
            // The operator name travels as a named parameter, and a null name is bound as an empty
            // string.
            param.Add("operatorName", operatorName ?? string.Empty);
            // After this update, FileName carries "_" plus the GetTimeStamp value while
            // FileLastVerName is unchanged, which is why the read methods copy FileLastVerName
            // into FileName. SelectFiles(DateTime) and GetCriterion then find the row by
            // SoftDelete and FileDeleteTime.
            UpdateBYHQL(hql, param);
            // The return value is always 0 and is not a row count.
            return 0;
        }

        /// <summary>
        /// 文件进入清除站
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <param name="isCascade"></param>
        /// <returns></returns>
        public int DeleteFileToPurge(int fileId, int operatorId, string operatorName, bool isCascade)
        {
            var iscascade = isCascade == true ? 1 : 0;
            // As in DeleteFileToRecycle, one local timestamp feeds both the modify time and the
            // purge time.
            DateTime deleteTime = DateTime.Now;
            // {1} FileState is set to {9} Purge. {2} FilePurgeOperator and {3} FileModifyOperator
            // are set to {10}. {4} FileModifyTime and {5} FilePurgeTime take :deleteTime. {6}
            // IsDeleted becomes 1, and {7} FileIsCascadeDelete takes {12}. {14} and {16} take
            // :operatorName. The row is chosen by {8} FileId = {13}. FileName, IsIsolated,
            // FileRootFoldeId and the delete-time columns are left as they were.
            string hql = string.Format(@"update {0} set {1}={9},{2}={10},{3}={10},{4}=:deleteTime,{5}=:deleteTime,{6}=1,{7}={12},{14}=:operatorName,{16}=:operatorName where {8}={13}",
                TableName,
                P<DmsFileDataEntity>(d => d.FileState),
                P<DmsFileDataEntity>(d => d.FilePurgeOperator),
                P<DmsFileDataEntity>(d => d.FileModifyOperator),
                P<DmsFileDataEntity>(d => d.FileModifyTime),
                P<DmsFileDataEntity>(d => d.FilePurgeTime),
                P<DmsFileDataEntity>(d => d.IsDeleted),
                P<DmsFileDataEntity>(d => d.FileIsCascadeDelete),
                P<DmsFileDataEntity>(d => d.FileId),
                (int)PriroRo2FileState.Purge,
                operatorId,
                deleteTime,
                iscascade,
                fileId,
                P<DmsFileDataEntity>(d => d.FileModifyOperatorName),
                operatorName,
                P<DmsFileDataEntity>(d => d.FilePurgeOperatorName),
                operatorName
                );

            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("deleteTime", deleteTime);
            param.Add("operatorName", operatorName ?? string.Empty);
            // Both SelectPurgeFiles overloads read these rows back by FileState Purge and
            // FilePurgeTime.
            UpdateBYHQL(hql, param);

            // The return value is always 0, whatever the update affected.
            return 0;
        }
    }
}
