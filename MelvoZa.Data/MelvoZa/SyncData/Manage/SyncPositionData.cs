/*
 * Keeps versioned snapshots of SyncPositionModel rows in the database through NHibernate, each row
 * tagged with a Type and a Versions number so several synchronisation runs can coexist. New rows
 * are written singly in a transaction or in bulk through DataAccessor.BatchSave, a version is read
 * back page by page with SelectByVersion looping over SelectByVersionPage, and older versions of a
 * type are purged with one bulk HQL delete. Most methods open and dispose their own session, so
 * entities returned are detached and changes go back through Update.
 */
using MelvoZa.Data;
using MelvoZa.SyncData.Model;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.SyncData.Manage
{

    public class SyncPositionData : AccessBase<SyncPositionModel>
    {
        /// <summary>
        /// Cached at construction and reused in SelectByVersionPage both as the property after the
        /// query alias and as the named-parameter name.
        /// </summary>
        private readonly string _colType;
        private readonly string _colVersions;

        public SyncPositionData()
        {
            _colType = P(p => p.Type);
            _colVersions = P(p => p.Versions);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            using (ISession session = new DataAccessor().OpenSession())
            {

                string tableName = typeof(SyncPositionModel).Name;
                // The query text is built from the entity type's name; the session's
                // Delete(string) loads each entity it returns and deletes them one by one.
                string sql = "from " + tableName + " where " + P((SyncPositionModel x) => x.PositionCode) + "<>''";
                session.Delete(sql);
                session.Flush();
            }
        }
        /// <summary>
        /// 删除版本
        /// </summary>
        /// <param name="type"></param>
        /// <param name="version"></param>
        public void DeleteVersion(int type, int version)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                string colType = P((SyncPositionModel x) => x.Type);
                string colVersion = P((SyncPositionModel x) => x.Versions);
                // type and version are integers formatted straight into the HQL; with type 2 and
                // version 5, rows of type 2 with versions 1 to 4 are removed and version 5 and
                // later stay.
                string sql = string.Format("delete from {0} where {1}={2} and {3}<{4}", TableName, colType, type, colVersion, version);
                // ExecuteUpdate runs a single bulk DELETE in the database without loading the
                // entities, unlike the other delete methods here.
                session.CreateQuery(sql).ExecuteUpdate();
                session.Flush();
            }
        }
        /// <summary>
        /// 通过Id删除
        /// </summary>
        /// <param name="code"></param>
        public void DeleteById(string code)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var q = session.QueryOver<SyncPositionModel>().Where(x => x.PositionCode == code);
                if (q != null)
                {
                    // Every position with this code is removed, across all types and versions,
                    // each deleted and flushed on its own.
                    foreach (var item in q.List().ToList())
                    {
                        session.Delete(item);
                        session.Flush();
                    }
                }
            }
        }
        /// <summary>
        /// 通过Type删除
        /// </summary>
        /// <param name="type"></param>
        public void DeleteByType(int type)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var q = session.QueryOver<SyncPositionModel>().Where(x => x.Type == type);
                if (q != null)
                {
                    // Removes all rows of the given Type regardless of version, loading them
                    // first.
                    foreach (var item in q.List().ToList())
                    {
                        session.Delete(item);
                        session.Flush();
                    }
                }
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Insert(SyncPositionModel model)
        {
            var row = 0;
            using (var session = new DataAccessor().OpenSession())
            {
                session.BeginTransaction();
                // Save returns the generated identifier, which is converted to int and returned as
                // the new row's Id.
                row = Convert.ToInt32(session.Save(model));
                session.Flush();
                session.Transaction.Commit();
            }
            return row;
        }
        /// <summary>
        /// 批量插入，多行提交
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public int Insert(List<SyncPositionModel> models)
        {
            try
            {
                DataAccessor db = new DataAccessor();
                db.BatchSave(models);
                // Returns 1 when BatchSave completes and 0 when it throws; the exception itself is
                // caught and not passed on, so callers only see the flag.
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public List<SyncPositionModel> Select()
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var q = session.QueryOver<SyncPositionModel>();
                if (q != null)
                {
                    // Returns every stored position, loaded in one query.
                    return q.List().ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// 获取分页
        /// </summary>
        /// <param name="version"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<SyncPositionModel> SelectByVersion(int version, int type)
        {
            List<SyncPositionModel> list = new List<SyncPositionModel>();
            bool loop = true;
            int pageIndex = 1;//物理分页
            // Reads 2000 rows per query and keeps asking for the next page until one comes back
            // shorter than that.
            int pageSize = 2000;

            while (loop)
            {

                var userList = this.SelectByVersionPage(version, type, pageIndex, pageSize).ToList<SyncPositionModel>();

                // A short page marks the end: 4500 rows take three queries (2000, 2000, 500); 4000
                // rows take a fourth query that returns nothing and ends the loop.
                if (userList.Count < pageSize)
                {
                    if (userList.Count > 0)
                    {
                        list.AddRange(userList);
                    }
                    loop = false;
                }
                else
                {
                    pageIndex++;
                    list.AddRange(userList);
                }

            }
            return list;
        }

        /// <summary>
        /// 获取分页
        /// </summary>
        /// <param name="version"></param>
        /// <param name="type"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<SyncPositionModel> SelectByVersionPage(int version, int type, int pageIndex, int pageSize)
        {
            List<SyncPositionModel> list = new List<SyncPositionModel>();
            // Ordering by Id keeps page boundaries stable between the successive queries that
            // SelectByVersion makes, so no row is skipped or read twice while the data is
            // unchanged.
            string sql = "select a from " + TableName + " a where a." + _colVersions + "=:" + _colVersions + " and a." + _colType + "=:" + _colType + " order by a." + P(p => p.Id);
            using (ISession session = new DataAccessor().OpenSession())
            {
                var query = session.CreateQuery(sql).SetParameter(_colVersions, version).SetParameter(_colType, type);
                if (query != null)
                {
                    //分页
                    int firstrow = (pageIndex - 1) * pageSize;
                    // SetFirstResult and SetMaxResults make the database return only this page
                    // instead of the whole version.
                    list = query.SetFirstResult(firstrow).SetMaxResults(pageSize).List<SyncPositionModel>().ToList<SyncPositionModel>();
                }

            }

            return list;
        }
        /// <summary>
        /// 通过id条件查询
        /// </summary>
        /// <param name="code"></param>
        /// <param name="version"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public SyncPositionModel SelectByIdAndVersion(string code, int version, int type)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var q = session.QueryOver<SyncPositionModel>().Where(x => x.PositionCode == code && x.Versions == version && x.Type == type);
                if (q != null)
                {
                    // Returns the first position matching code, version and type together, or null
                    // when none match.
                    return q.List().FirstOrDefault();
                }
            }
            return null;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        public void Update(SyncPositionModel model)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The detached model is attached under its own Id, and the flush writes its
                // current values back as an UPDATE.
                session.Update(model, model.Id);
                session.Flush();
            }
        }

    }
}
