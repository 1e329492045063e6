/*
 * Reads and writes sync records through NHibernate, opening a fresh session from a new
 * DataAccessor in every method and disposing it before returning, so calls share no session state
 * and returned entities are detached. Lookups filter on Id, Type and Versions, and deletes load
 * the matching entities and then remove them. SelectPage filters by type in the database, then
 * sorts and pages the whole result in memory. SelectCount and SelectTypeCount run raw SQL against
 * the sync_record table to build totals, logging any failure to the console and returning whatever
 * they had filled in.
 */
using MelvoZa.Data;
using MelvoZa.Dto.Sync;
using MelvoZa.SyncData.Model;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.SyncData.Manage
{
    public class SyncRecordData : AccessBase<SyncRecordModel>
    {
        /// <summary>
        /// 删除所有版本
        /// </summary>
        public void Delete()
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                // The HQL names the entity by its class name, not by a database table name,
                // because HQL queries mapped entities.
                string tableName = typeof(SyncRecordModel).Name;
                string colId = P<SyncRecordModel>(x => x.Id);

                // The only condition is a positive Id, so every record with Id above zero is
                // selected for deletion.
                string hql = "from " + tableName + " where " + colId + ">0";
                // Session.Delete with an HQL string loads each matching entity and deletes it one
                // by one. The Flush that follows sends the deletes to the database before the
                // session is disposed.
                session.Delete(hql);
                session.Flush();
            }
        }


        /// <summary>
        /// 根据同步记录id同步记录
        /// </summary>
        /// <param name="id"></param>
        public void DeleteById(int id)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                IQueryOver<SyncRecordModel> query = session.QueryOver<SyncRecordModel>().Where(x => x.Id == id);
                if (query != null)
                {
                    // Each matching entity is deleted and flushed on its own inside the loop, and
                    // no transaction is begun, so each flushed delete stands alone.
                    IList<SyncRecordModel> list = query.List().ToList();
                    foreach (SyncRecordModel model in list)
                    {
                        session.Delete(model);
                        session.Flush();
                    }
                }
            }
        }
        /// <summary>
        /// 删除同步类型数据
        /// </summary>
        /// <param name="id"></param>
        public void DeleteByType(int id)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                // Despite its name, the parameter is compared with Type, so every record of that
                // sync type is removed.
                IQueryOver<SyncRecordModel> query = session.QueryOver<SyncRecordModel>().Where(x => x.Type == id);
                if (query != null)
                {
                    IList<SyncRecordModel> list = query.List().ToList();
                    foreach (SyncRecordModel model in list)
                    {
                        session.Delete(model);
                        session.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="model">同步记录实体</param>
        public int Insert(SyncRecordModel model)
        {

            int result = 0;
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                // The save and flush run inside a transaction that is committed before the session
                // is disposed.
                session.BeginTransaction();
                // Save returns the identifier NHibernate assigned to the new row, and
                // Convert.ToInt32 turns it into the int that is returned.
                result = Convert.ToInt32(session.Save(model));
                session.Flush();
                session.Transaction.Commit();
            }
            return result;
        }

        /// <summary>
        /// 查询所有同步记录
        /// </summary>
        /// <returns></returns>
        public List<SyncRecordModel> Select()
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                // QueryOver with no condition reads the whole table, and an empty table gives an
                // empty list.
                IList<SyncRecordModel> result = session.QueryOver<SyncRecordModel>().List();
                if (result != null)
                {
                    return result.ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// 根据同步版本查询同步记录
        /// </summary>
        /// <param name="version">同步版本</param>
        /// <param name="type">同步类型：组织架构或人员大全</param>
        /// <returns></returns>
        public List<SyncRecordModel> SelectByVersion(int version, int type)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                // Both the version and the type must match, so the same version number under
                // another type is not returned.
                IList<SyncRecordModel> result = session.QueryOver<SyncRecordModel>().Where(x => x.Versions == version && x.Type == type).List();
                if (result != null)
                {
                    return result.ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// 查询分页信息
        /// </summary>
        /// <param name="pageDataEntity"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<SyncRecordModel> SelectPage(SearchPageDataEntity pageDataEntity, out int count)
        {
            // When the query is skipped, the caller gets an empty list and a count of 0.
            var result = new List<SyncRecordModel>();
            count = 0;
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                var querySyncLog = session.QueryOver<SyncRecordModel>();
                if (querySyncLog != null)
                {
                    //首先依据同步类型查询
                    var list = querySyncLog.Where(x => x.Type == pageDataEntity.type).List();

                    if (string.IsNullOrEmpty(pageDataEntity.Search))
                    {
                        list = list.OrderByDescending(x => x.StartTime).ToList();
                    }

                    #region 获取排序表
                    // SortName is checked against P for each sortable property, and IsSortAsc
                    // picks the direction. Any name that matches none of them, null included,
                    // falls to the last branch, which puts the newest StartTime first.
                    if (pageDataEntity.SortName == P<SyncRecordModel>(x => x.StartTime))
                    {
                        list = pageDataEntity.IsSortAsc ? list.OrderBy(x => x.StartTime).ToList() : list.OrderByDescending(x => x.StartTime).ToList();
                    }
                    else if (pageDataEntity.SortName == P<SyncRecordModel>(x => x.Versions))
                    {
                        list = pageDataEntity.IsSortAsc ? list.OrderBy(x => x.Versions).ToList() : list.OrderByDescending(x => x.Versions).ToList();
                    }
                    else if (pageDataEntity.SortName == P<SyncRecordModel>(x => x.UserCount))
                    {
                        list = pageDataEntity.IsSortAsc ? list.OrderBy(x => x.UserCount).ToList() : list.OrderByDescending(x => x.UserCount).ToList();
                    }
                    else if (pageDataEntity.SortName == P<SyncRecordModel>(x => x.DepartmentCount))
                    {
                        list = pageDataEntity.IsSortAsc ? list.OrderBy(x => x.DepartmentCount).ToList() : list.OrderByDescending(x => x.DepartmentCount).ToList();
                    }
                    else if (pageDataEntity.SortName == P<SyncRecordModel>(x => x.PositionCount))
                    {
                        list = pageDataEntity.IsSortAsc ? list.OrderBy(x => x.PositionCount).ToList() : list.OrderByDescending(x => x.PositionCount).ToList();
                    }
                    else
                    {
                        list = list.OrderByDescending(x => x.StartTime).ToList();
                    }
                    #endregion
                    // The count is taken before paging, so it is the total for the type and not
                    // the size of the page.
                    count = list.Count;

                    // Worked example: with PagrIndex 3 and PagrSize 10, the code skips 20 and
                    // takes 10, giving items 21 to 30. A page past the end gives an empty list. A
                    // PagrIndex of 0 makes the skip negative, and Skip treats that as 0, so the
                    // first page is returned.
                    result = list.Skip((pageDataEntity.PagrIndex - 1) * pageDataEntity.PagrSize).Take(pageDataEntity.PagrSize).ToList();
                }
            }
            return result;
        }
        /// <summary>
        /// 根据同步记录Id查询同步记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SyncRecordModel SelectById(int id)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                IQueryOver<SyncRecordModel> query = session.QueryOver<SyncRecordModel>().Where(x => x.Id == id);
                if (query != null)
                {
                    // Returns the first match, or null when no record has that Id.
                    return query.List().FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// 根据同步记录版本序号查询同步记录
        /// </summary>
        /// <param name="vId"></param>
        /// <returns></returns>
        public SyncRecordModel SelectByVersionId(int vId, int type)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                IQueryOver<SyncRecordModel> query = session.QueryOver<SyncRecordModel>().Where(x => x.Versions == vId && x.Type == type);
                if (query != null)
                {
                    // Matches on both version and type and returns the first record found, or null
                    // when there is none.
                    return query.List().FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// 根据同步记录类型查询同步记录
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public SyncRecordModel SelectByType(int type)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                IQueryOver<SyncRecordModel> query = session.QueryOver<SyncRecordModel>().Where(x => x.Type == type);
                if (query != null)
                {
                    // Returns the first record of the type in whatever order the database gives,
                    // since no ordering is applied.
                    return query.List().FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(SyncRecordModel model)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                try
                {
                    // Update attaches the detached model under its own Id, and Flush sends the
                    // UPDATE.
                    session.Update(model, model.Id);
                    session.Flush();
                    return 0;
                }
                catch (Exception)
                {
                    // Any exception turns into a return value of 1, with 0 meaning success. The
                    // exception itself is discarded.
                    return 1;
                }
            }
        }

        /// <summary>
        /// 查询同步里总共同步的部门、职位、人员数
        /// </summary>
        /// <returns></returns>
        public SyncRecordModel SelectCount()
        {
            // Only the three count fields are set on this new model; its other properties keep
            // their defaults.
            var syncCount = new SyncRecordModel();
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                try
                {
                    // Three separate SUM queries each total one column over the whole table, using
                    // raw SQL column names.
                    IList<object> resultDepart = session.CreateSQLQuery("select sum(department_count) from sync_record").List<object>();
                    IList<object> resultJob = session.CreateSQLQuery("select sum(position_count) from sync_record").List<object>();
                    IList<object> resultPer = session.CreateSQLQuery("select sum(user_count) from sync_record").List<object>();
                    // A sum beyond the int range makes Convert.ToInt32 throw. The catch then logs
                    // it, and counts already assigned keep their values.
                    syncCount.DepartmentCount = Convert.ToInt32(resultDepart[0]);
                    syncCount.PositionCount = Convert.ToInt32(resultJob[0]);
                    syncCount.UserCount = Convert.ToInt32(resultPer[0]);
                }
                catch (Exception s)
                {
                    Console.WriteLine("查询单统计出错:" + s);
                }
            }

            return syncCount;
        }

        /// <summary>
        /// 统计各个类型同步次数
        /// </summary>
        /// <returns></returns>
        public Dictionary<int,int> SelectTypeCount()
        {
            var typeCountList = new Dictionary<int , int>();
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                try
                {
                    // The loop runs for i equal to 1, 2 and 3, issuing one COUNT query per type
                    // value.
                    for (int i = 1; i < 4; i++)
                    {
                        IList<object> resultDepart = session.CreateSQLQuery("SELECT count(id) from sync_record WHERE type=" + i).List<object>();
                        // If a later query fails, the dictionary keeps only the types counted so
                        // far. For example, a failure at type 2 leaves just key 1.
                        typeCountList[i] =  Convert.ToInt32(resultDepart[0]);
                    }
                }
                catch (Exception s)
                {
                    Console.WriteLine("查询同步次数出错:" + s);
                }
            }

            return typeCountList;
        }
    }
}
