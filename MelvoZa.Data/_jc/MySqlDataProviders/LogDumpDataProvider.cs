/*
 * Reads, pages and deletes LogDumpModel rows through NHibernate, while inserts go through the
 * AccessBase<LogDumpModel> base class. Each method that queries opens its own session from a new
 * DataAccessor inside a using block, so no session is shared between calls. Query results are
 * loaded before the session closes. Create picks between two Insert overloads by the model's id.
 * SelectPage builds one criterion from the search info and uses it for both the total count and
 * the ordered page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data._jc.DataProviders;
using MelvoZa.Dto.Org;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;

namespace MelvoZa.Data._jc.MySqlDataProviders
{
    #region 类：日志转储数据提供者。实现相关的访问数据库的功能

    /// <summary>
    /// 日志转储数据提供者。实现相关的访问数据库的功能。
    /// </summary>
    public class LogDumpDataProvider : AccessBase<LogDumpModel>, ILogDumpDataProvider
    {

        public LogDumpDataProvider()
        { }

        /// <summary>
        /// When the id is positive, the id-taking Insert overload runs; otherwise base.Insert
        /// runs.
        /// </summary>
        public void Create(LogDumpModel model)
        {
            if (model.LogDumpId > 0)
                this.Insert(model, model.LogDumpId);
            else
                base.Insert(model);

        }




        /// <summary>
        /// The id string must parse as an int, or int.Parse throws. The NHibernate.Linq Delete
        /// extension runs one bulk delete in the database without loading the matching rows; its
        /// row count is discarded, and an id with no row simply deletes nothing.
        /// </summary>
        public void Delete(string id)
        {

            using (var session = new DataAccessor().OpenSession())
            {
                session.Query<LogDumpModel>()
   .Where(x => x.LogDumpId == int.Parse(id))
   .Delete();
            }

        }
        /// <summary>
        /// 删除LogDumpModel 表中所有数据
        /// </summary>
        public void DeleteAll()
        {

            using (var session = new DataAccessor().OpenSession())
            {
                // The HQL bulk delete names the mapped entity, not the table, and removes every
                // LogDumpModel row in one statement through ExecuteUpdate; the text has no
                // placeholders, so string.Format returns it unchanged.
                string hql = string.Format("delete from LogDumpModel");
                session.CreateQuery(hql).ExecuteUpdate();
            }

        }
        public List<LogDumpModel> Select()
        {

            using (var session = new DataAccessor().OpenSession())
            {
                // List executes the query here, before the using block disposes the session.
                var result =
                    session.QueryOver<LogDumpModel>().List();
                return result.ToList();
            }

        }
        public List<LogDumpModel> SelectByUserIdAndType(string id, int type)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // A row must match both conditions, UserId equal to id and LogDumType equal to
                // type; no match gives an empty list.
                var result =
                       session.QueryOver<LogDumpModel>()
                       .Where(x => x.UserId == id && x.LogDumType == type);
                if (result != null)
                {
                    return result.List().ToList();
                }
                return null;
            }
        }
        public LogDumpModel Select(string id)
        {

            using (var session = new DataAccessor().OpenSession())
            {
                var result =
                        session.QueryOver<LogDumpModel>()
                        .Where(x => x.LogDumpId == int.Parse(id));
                if (result != null)
                {
                    // SingleOrDefault returns null when no row has the id and throws
                    // InvalidOperationException when more than one does.
                    return result.List().SingleOrDefault();
                }
                return null;
            }

        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="logDumpSearchInfo"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<LogDumpModel> SelectPage(LogDumpSearchInfo logDumpSearchInfo, out int count)
        {

            // The filters are ANDed together: a non-empty UserId, an inclusive lower bound from
            // LastStartTime, an inclusive upper bound from LastEndTime, and a LogDumType match
            // unless ClientTypeId is -1.
            using (var session = new DataAccessor().OpenSession())
            {

                count = 0;

                // An empty conjunction replaces a null criterion when no filter applies, so every
                // row is counted and paged.
                ICriterion where = null;
                if (!string.IsNullOrEmpty(logDumpSearchInfo.UserId))
                {
                    where = Restrictions.Where<LogDumpModel>(x => x.UserId == logDumpSearchInfo.UserId);
                }
                if ((logDumpSearchInfo.LastStartTime != null) && (logDumpSearchInfo.LastStartTime.HasValue))
                {
                    if (logDumpSearchInfo.LastStartTime != null)
                    {
                        if (where != null)
                        {
                            ICriterion criteriaPermit = Restrictions.Where<LogDumpModel>(x => x.LogDumpCreateTime >= logDumpSearchInfo.LastStartTime);
                            where = Restrictions.And(where, criteriaPermit);
                        }
                        else
                        {
                            where = Restrictions.Where<LogDumpModel>(x => x.LogDumpCreateTime >= logDumpSearchInfo.LastStartTime);
                        }
                    }
                }

                // The upper bound is added only when LastEndTime is set and differs from
                // LastStartTime. If both hold the same time, only the lower bound applies, and if
                // both are null neither is added.
                if (logDumpSearchInfo.LastStartTime != logDumpSearchInfo.LastEndTime)
                {
                    if (logDumpSearchInfo.LastEndTime != null)
                    {
                        if (logDumpSearchInfo.LastEndTime != null)
                        {
                            if (where != null)
                            {
                                ICriterion criteriaPermit = Restrictions.Where<LogDumpModel>(x => x.LogDumpCreateTime <= logDumpSearchInfo.LastEndTime);
                                where = Restrictions.And(where, criteriaPermit);
                            }
                            else
                            {
                                where = Restrictions.Where<LogDumpModel>(x => x.LogDumpCreateTime <= logDumpSearchInfo.LastEndTime);
                            }
                        }

                    }
                }
                // A ClientTypeId of -1 means no type filter; any other value must equal
                // LogDumType.
                if (logDumpSearchInfo.ClientTypeId != -1)
                {
                    if (where != null)
                    {
                        ICriterion criteriaPermit = Restrictions.Where<LogDumpModel>(x => x.LogDumType == logDumpSearchInfo.ClientTypeId);
                        where = Restrictions.And(where, criteriaPermit);
                    }
                    else
                    {
                        where = Restrictions.Where<LogDumpModel>(x => x.LogDumType == logDumpSearchInfo.ClientTypeId);
                    }
                }

                if (where == null)
                    where = Restrictions.Conjunction();
                // The count uses the same criterion without paging, so it is the total number of
                // matches, not the size of the returned page.
                count = session
            .QueryOver<LogDumpModel>()
          .Where(where)
            .RowCount();
                // Newest rows come first, and pageNum is 1-based: pageNum 3 with pageSize 20 skips
                // 40 rows and returns rows 41 to 60.
                return session
           .QueryOver<LogDumpModel>()
        .Where(where)
        .OrderBy(x => x.LogDumpCreateTime).Desc
        .Skip((logDumpSearchInfo.pageNum - 1) * logDumpSearchInfo.pageSize)
       .Take(logDumpSearchInfo.pageSize)//page = 1 数据从下标0开始
       .List()
       .ToList();
            }

        }

        public void Update(LogDumpModel model)
        {
            throw new NotImplementedException();
        }
    }

    #endregion
}
