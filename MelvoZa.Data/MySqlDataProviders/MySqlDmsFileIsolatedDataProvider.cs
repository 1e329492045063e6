/*
 * Lists isolated document files in two ways. SelectPersonalIsolatedFiles writes HQL that joins
 * each file to its latest version row, then runs a count query and a paged query with the same
 * filters. SelectIsolatedFiles builds NHibernate criteria and leaves paging to the inherited
 * Select. Both treat DateTime.MinValue and an empty name as no filter, stretch the end date to the
 * last second of its day, and replace each returned FileName with FileLastVerName. The remaining
 * helpers fetch isolated files by id or turn plain keys into a path filter and a sort property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileIsolatedDataProvider : AccessBase<DmsFileDataEntity>, IDmsFileIsolatedDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileIsolatedDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// Returns one page of isolated files flagged IsDeleted whose latest version matches a
        /// creator, plus the total match count. An empty userIdList returns zero and an empty list
        /// before any query runs.
        /// </summary>
        public List<DmsFileDataEntity> SelectPersonalIsolatedFiles(List<int> userIdList, bool isDepartment, DateTime uploadTimeStart, DateTime uploadTimeEnd, string fileName, string orderField, bool orderDesc, int pageNumber, int pageSize, out int totalCount)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                if (userIdList.Count == 0)
                {
                    totalCount = 0;
                    return new List<DmsFileDataEntity>();
                }

                //字段名称
                string ColumnName_CreateOperator = this.P((DmsFileVerDataEntity p) => p.FileCreateOperator);
                string ColumnName_FileVerId = this.P((DmsFileVerDataEntity p) => p.FileVerId);
                // The format string puts ExtraWhere ({8}) before this order clause ({7}), so ORDER
                // BY always ends the statement.
                string OrderCauseStr = WrapOrder(orderField, orderDesc);
                string ColumnName_IsDeleted = P((DmsFileDataEntity c) => c.IsDeleted);
                string ColumnName_IsIsolated = P((DmsFileDataEntity f) => f.IsIsolated);
                // Each appended clause starts with " and " so it can follow the fixed conditions
                // directly. SetPersonalFilterParameters binds the matching value under the same
                // test, so the two sets of conditions must stay in step or NHibernate rejects the
                // query for a missing or unknown parameter.
                string ExtraWhere = "";
                // DateTime.MinValue, the default DateTime, means no lower bound.
                if (!uploadTimeStart.Equals(DateTime.MinValue))
                    ExtraWhere += " and f." + P((DmsFileDataEntity c) => c.FileCreateTime) + ">=:uploadTimeStart";
                if (!uploadTimeEnd.Equals(DateTime.MinValue))
                    ExtraWhere += " and f." + P((DmsFileDataEntity c) => c.FileCreateTime) + "<=:uploadTimeEnd";
                if (!string.IsNullOrEmpty(fileName))
                    ExtraWhere += " and f." + P((DmsFileDataEntity c) => c.FileName) + " like :fileName";

                //执行语句
                string HqlString = string.Format(@"select f from {0} as f, {1} as v where f.{2}=v.{3} and v.{4}=:{4} and f.{5}=:{5} and f.{6}=:{6}{8} {7}", TableName, typeof(DmsFileVerDataEntity).Name
                        , P((DmsFileDataEntity c) => c.FileLastVerId), ColumnName_FileVerId
                        , ColumnName_CreateOperator, ColumnName_IsDeleted, ColumnName_IsIsolated, OrderCauseStr, ExtraWhere);
                //查询数量总数
                string HqlCountString = string.Format(@"select count(f) from {0} as f, {1} as v where f.{2}=v.{3} and v.{4}=:{4} and f.{5}=:{5} and f.{6}=:{6}{7}", TableName, typeof(DmsFileVerDataEntity).Name
                        , P((DmsFileDataEntity c) => c.FileLastVerId), ColumnName_FileVerId
                        , ColumnName_CreateOperator, ColumnName_IsDeleted, ColumnName_IsIsolated, ExtraWhere);

                // The count query shares every condition with the page query but has no ORDER BY.
                // It runs first so the page query can be skipped when nothing matches.
                var queryCount = session.CreateQuery(HqlCountString);
                // The HQL compares the creator column with a single value, so only the first id in
                // the list is bound.
                queryCount.SetParameter<int>(ColumnName_CreateOperator, userIdList.First());
                // Binding true here means only files marked deleted and isolated are counted and
                // listed.
                queryCount.SetParameter<bool>(ColumnName_IsDeleted, true);
                queryCount.SetParameter<bool>(ColumnName_IsIsolated, true);
                SetPersonalFilterParameters(queryCount, uploadTimeStart, uploadTimeEnd, fileName);
                // count() comes back as Int64 and is narrowed to int for the out parameter.
                totalCount = (int)queryCount.UniqueResult<Int64>();

                var query = session.CreateQuery(HqlString);
                query.SetParameter<int>(ColumnName_CreateOperator, userIdList.First());
                query.SetParameter<bool>(ColumnName_IsDeleted, true);
                query.SetParameter<bool>(ColumnName_IsIsolated, true);
                SetPersonalFilterParameters(query, uploadTimeStart, uploadTimeEnd, fileName);

                if (totalCount > 0)
                {
                    // pageNumber is 1-based: page 3 with pageSize 20 skips (3-1)*20 = 40 rows and
                    // takes the next 20.
                    int FirstResult = (pageNumber - 1) * pageSize;

                    query.SetFirstResult(FirstResult).SetMaxResults(pageSize);
                    List<DmsFileDataEntity> entities = query.List<DmsFileDataEntity>().ToList();

                    if (entities.Count > 0)
                    {
                        entities.ForEach(d =>
                        {
                            // Callers see the latest version's name in place of the stored file
                            // name.
                            d.FileName = d.FileLastVerName;
                        });
                    }

                    return entities;
                }

                // Reached when the count is zero, so the page query is never executed.
                return new List<DmsFileDataEntity>();
            }
        }

        /// <summary>
        /// The start date is cut to midnight. The end date becomes 23:59:59 of its own day (Date +
        /// 1 day − 1 second), so the inclusive &lt;= covers the whole end day. The name is wrapped
        /// in % for a substring LIKE.
        /// </summary>
        private static void SetPersonalFilterParameters(NHibernate.IQuery query, DateTime uploadTimeStart, DateTime uploadTimeEnd, string fileName)
        {
            if (!uploadTimeStart.Equals(DateTime.MinValue))
                query.SetParameter<DateTime>("uploadTimeStart", uploadTimeStart.Date);
            if (!uploadTimeEnd.Equals(DateTime.MinValue))
                query.SetParameter<DateTime>("uploadTimeEnd", uploadTimeEnd.Date.AddDays(1).AddSeconds(-1));
            if (!string.IsNullOrEmpty(fileName))
                query.SetParameter<string>("fileName", "%" + fileName + "%");
        }

        /// <summary>
        /// Maps the lowercase keys "filename" and "uploadtime" to a property, and "uploadtime"
        /// sorts by FileModifyTime. Any other key, including null, falls back to FileName. The
        /// result is prefixed with the HQL alias f, giving " order by f.&lt;column&gt; desc" or
        /// "asc".
        /// </summary>
        public string WrapOrder(string orderFileName, bool orderdesc)
        {
            string fName = "f";
            string FilterString = "";

            switch (orderFileName)
            {
                case "filename": FilterString = P((DmsFileDataEntity c) => c.FileName); break;
                case "uploadtime": FilterString = P((DmsFileDataEntity c) => c.FileModifyTime); break;

                default: FilterString = P((DmsFileDataEntity c) => c.FileName); break;
            }

            return " order by " + fName + "." + FilterString + " " + (orderdesc ? "desc" : "asc");
        }

        /// <summary>
        /// Criteria-based variant: it filters on IsIsolated only, with no IsDeleted condition. It
        /// matches creators against the whole userIdList and returns the page and total from the
        /// inherited Select.
        /// </summary>
        public List<DmsFileDataEntity> SelectIsolatedFiles(List<int> userIdList, bool isDepartment, DateTime uploadTimeStart, DateTime uploadTimeEnd, string fileName, string orderField, bool orderDesc, int pageNumber, int pageSize, out int totalCount)
        {
            ICriterion baseCriterion = null;

            baseCriterion = NHibernate.Criterion.Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated);

            // The placeholder id keeps the creator filter in force for a department with no
            // members. Without it the IsIn step below would be skipped and every isolated file
            // would match. The id is added to the caller's own list.
            if (isDepartment && userIdList.Count == 0)
            {
                //如果搜索的企业下没有成员，则不撤回任何文件
                userIdList.Add(-999);
            }

            // Outside department mode, an empty list applies no creator filter.
            if (userIdList.Count != 0)
            {
                //按创建者筛选
                baseCriterion = NHibernate.Criterion.Restrictions.And(baseCriterion, Restrictions.Where<DmsFileDataEntity>(f => f.FileCreateOperator.IsIn(userIdList)));
            }

            // Round-tripping through a yyyy-MM-dd string sets the bound to midnight of the start
            // day; the end bound below becomes 23:59:59 of its day.
            if (!uploadTimeStart.Equals(DateTime.MinValue))
            {
                //文件上传时间 开始筛选
                baseCriterion = NHibernate.Criterion.Restrictions.And(baseCriterion, NHibernate.Criterion.Restrictions.Ge(GetProjection<DmsFileDataEntity>(e => e.FileCreateTime), DateTime.Parse(uploadTimeStart.ToString("yyyy-MM-dd") + " 00:00:00")));
            }
            if (!uploadTimeEnd.Equals(DateTime.MinValue))
            {
                //文件上传时间 结束筛选
                baseCriterion = NHibernate.Criterion.Restrictions.And(baseCriterion, NHibernate.Criterion.Restrictions.Le(GetProjection<DmsFileDataEntity>(e => e.FileCreateTime), DateTime.Parse(uploadTimeEnd.ToString("yyyy-MM-dd") + " 23:59:59")));
            }
            // MatchMode.Anywhere wraps the name in % on both sides, matching it as a substring.
            if (!string.IsNullOrEmpty(fileName))
            {
                //文件名
                baseCriterion = NHibernate.Criterion.Restrictions.And(baseCriterion, NHibernate.Criterion.Restrictions.Like(GetProjection<DmsFileDataEntity>(e => e.FileName), fileName, NHibernate.Criterion.MatchMode.Anywhere));
            }

            //排序
            System.Linq.Expressions.Expression<Func<DmsFileDataEntity, object>> OrderCriterion;
            // These keys are case-sensitive and differ from WrapOrder's: "FileName" or
            // "FileCreateTime". Anything else sorts by FileName.
            switch (orderField)
            {
                case "FileName": OrderCriterion = (DmsFileDataEntity e) => e.FileName; break;
                case "FileCreateTime": OrderCriterion = (DmsFileDataEntity e) => e.FileCreateTime; break;
                default: OrderCriterion = (DmsFileDataEntity e) => e.FileName; break;
            }

            List<DmsFileDataEntity> pageItems = this.Select(baseCriterion, OrderCriterion, orderDesc, pageNumber, pageSize, out totalCount).ToList();
            if (pageItems.Count > 0)
            {
                //用最新版本的FileName
                pageItems.ForEach(d => d.FileName = d.FileLastVerName);
            }
            return pageItems;
        }

        /// <summary>
        /// Returns isolated files whose id is in fileIds. An empty list skips the id filter and
        /// returns every isolated file.
        /// </summary>
        public List<DmsFileDataEntity> GetList(List<int> fileIds)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                ICriterion baseCriterion = null;
                baseCriterion = NHibernate.Criterion.Restrictions.Where<DmsFileDataEntity>(f => f.IsIsolated);

                if (fileIds.Count != 0)
                {
                    //按id筛选
                    baseCriterion = NHibernate.Criterion.Restrictions.And(baseCriterion, Restrictions.Where<DmsFileDataEntity>(f => f.FileId.IsIn(fileIds)));
                }

                return Select(baseCriterion).ToList();
            }
        }

        /// <summary>
        /// Matches isolated files not removed by cascade whose FilePath starts with filePath, a
        /// prefix LIKE via MatchMode.Start. operatorId 0 means any deleting operator; otherwise
        /// FileDeleteOperator must equal it.
        /// </summary>
        ICriterion GetCriterion(int operatorId, string filePath)
        {
            ICriterion BaseCriterion = Restrictions.Where<DmsFileDataEntity>(file => !file.FileIsCascadeDelete && file.IsIsolated);
            BaseCriterion = Restrictions.And(BaseCriterion, Restrictions.Like(GetProjection<DmsFileDataEntity>(file => file.FilePath), filePath, MatchMode.Start));
            if (operatorId != 0)
            {
                BaseCriterion = Restrictions.And(BaseCriterion, Restrictions.Where<DmsFileDataEntity>(file => file.FileDeleteOperator == operatorId));
            }
            return BaseCriterion;
        }

        /// <summary>
        /// Turns a sort key into a property projection. Unknown keys, including null, sort by
        /// FileDeleteTime, the same as "deleteTime".
        /// </summary>
        IProjection GetOrderProjection(string orderField)
        {
            IProjection orderProjection = null;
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
    }
}
