/*
 * Reads and writes sync log rows through NHibernate, each method opening and disposing its own
 * session from a new DataAccessor. SelectPage filters by type and search text in the database
 * query, then sorts, counts and pages the loaded list in memory. The other methods delete rows by
 * Id, by type or for every Id above zero, insert one row, or load all rows or one row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data;
using MelvoZa.Dto.Sync;
using MelvoZa.SyncData.Model;
using NHibernate;

namespace MelvoZa.SyncData.Manage
{
    /// <summary>
    /// 用于操作同步日志
    /// </summary>
    public class SyncLogData : AccessBase<SyncLogModel>
    {
        public SyncLogData()
        {

        }




        /// <summary>
        /// 清空同步进来的数据
        /// </summary>
        public void Delete()
        {
            // Deletes every log whose Id is greater than zero, loading each match and then
            // flushing the deletes.
            using (ISession session = new DataAccessor().OpenSession()) {
                string c = typeof(SyncLogModel).Name;
                string c2 = P<SyncLogModel>(x => x.Id);
                string sCatQuery1 = "from " + c +" where "+c2 +">0";
                session.Delete(sCatQuery1);
                session.Flush();
            }
        }

        /// <summary>
        /// 清空同步进来的数据
        /// </summary>
        public void DeleteById(int id)
        {
            // Every log with this Id is loaded, then deleted and flushed one at a time.
            using (ISession ss = new DataAccessor().OpenSession()) {
                var m = ss.QueryOver<SyncLogModel>()
                .Where(x=>x.Id==id);
                if (m != null) {
                    var ms = m.List().ToList();
                    foreach (var item in ms) {
                        ss.Delete(item);
                        ss.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// 清空同步进来的数据
        /// </summary>
        /// <param name="id">类型</param>
        public void DeleteByType(int id)
        {
            // The parameter is compared with Type, not Id, so this removes every log of that type.
            using (ISession ss = new DataAccessor().OpenSession()) {
                var m = ss.QueryOver<SyncLogModel>()
                .Where(x=>x.Type==id);
                if (m != null) {
                    var ms = m.List().ToList();
                    foreach (var item in ms) {
                        ss.Delete(item);
                        ss.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="model">实体</param>
        /// <returns></returns>
        public int Insert(SyncLogModel model)
        {
            int result = 0;
            // The identifier returned by Save is converted to int. It is flushed and committed
            // inside a single transaction.
            using (ISession ss = new DataAccessor().OpenSession()) {
                ss.BeginTransaction();
                result = Convert.ToInt32(ss.Save(model));
                ss.Flush();
                ss.Transaction.Commit();
            }

            return result;
        }


        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns></returns>
        public List<SyncLogModel> Select()
        {

            // Loads all logs. Null is returned only when List yields null.
            using (ISession session = new DataAccessor().OpenSession()) {
                var listx = session.QueryOver<SyncLogModel>()
                    .List();


                if (listx != null) {
                    return listx.ToList();
                }
            }

            return null;
        }



        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageDataEntity">分页查询参数</param>
        /// <param name="count">总共数量</param>
        /// <returns></returns>
        public List<SyncLogModel> SelectPage(SearchPageDataEntity pageDataEntity, out int count)
        {
            // The out value must be set before any return, including the null return at the end.
            count = 0;
            using (ISession session = new DataAccessor().OpenSession()) {
                var lisd = session.Query<SyncLogModel>();

                if (lisd != null) {

                    //先查询,再判断排序

                    lisd = lisd.Where(x => x.Type == pageDataEntity.type);

                    //先做查询
                    if (!string.IsNullOrEmpty(pageDataEntity.Search)) {
                        //先判空.因为要是空的,就没查了
                        lisd=lisd.Where(x => x.LogTitle!= null||x.LogCentent!=null);
                        //判断一下查询的字段是否是空的
                        lisd=lisd.Where(x => x.LogTitle.Contains(pageDataEntity.Search)|| x.LogCentent.Contains(pageDataEntity.Search));
                    }


                     

                    // The filtered rows are loaded here, so the sorting, counting and paging below
                    // run in memory.
                    var list = lisd.ToList();
                    // 先排序
                    if (string.IsNullOrEmpty(pageDataEntity.SortName)) {
                        list = list.OrderByDescending(x => x.LogTime).ToList();
                    }

                    // The requested sort is compared with P's string for LogTitle or LogTime, and
                    // IsSortAsc picks the direction.
                    if (pageDataEntity.SortName ==P<SyncLogModel>(x=>x.LogTitle)) {
                        list = pageDataEntity.IsSortAsc
                            ? list.OrderBy(x => x.LogTitle).ToList()
                            : list.OrderByDescending(x => x.LogTitle).ToList();
                    }
                    else if (pageDataEntity.SortName == P<SyncLogModel>(x=>x.LogTime)) {
                        list = pageDataEntity.IsSortAsc
                            ? list.OrderBy(x => x.LogTime).ToList()
                            : list.OrderByDescending(x => x.LogTime).ToList();
                    }


                    // The count covers every filtered row, before paging.
                    count = list.Count;


                    // PagrIndex starts at 1. For example, index 2 with size 20 skips 20 rows and
                    // returns at most 20.
                    return list.Skip(
                        (pageDataEntity.PagrIndex - 1) * pageDataEntity.PagrSize)
                        .Take(pageDataEntity.PagrSize).ToList();;
                }
            }

            return null;
        }

        /// <summary>
        /// 按ID查询
        /// </summary>
        public SyncLogModel SelectById(int id)
        {
            // Returns the first log with this Id, or null when there is none.
            using (ISession session = new DataAccessor().OpenSession()) {
                var listx = session.QueryOver<SyncLogModel>()
                    .Where(x=>x.Id==id)
                    .List();


                if (listx != null) {
                    return listx.FirstOrDefault();
                }
            }
            return null;
        }
    }
}
