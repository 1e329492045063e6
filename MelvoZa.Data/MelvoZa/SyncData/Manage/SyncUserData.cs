/*
 * Reads and writes synced user rows through NHibernate, keyed by UserCode, Type and Versions,
 * opening and disposing a new session in each method. The constructor caches the Type and Versions
 * names that SelectByVersionPage uses both as HQL properties and as named parameters.
 * SelectByVerionId gathers every user of one version and type by calling SelectByVersionPage for
 * pages of 2000 until a short page comes back. DeleteVersion clears older versions of a type with
 * one bulk HQL delete. The list overload of Insert hands its models to DataAccessor.BatchSave and
 * reports success as 1 or 0.
 */
using MelvoZa.Data;
using MelvoZa.SyncData.Model;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.SyncData.Manage
{
    public class SyncUserData : AccessBase<SyncUserModel>
    {
        /// <summary>
        /// Both fields are set once in the constructor and serve in SelectByVersionPage both as
        /// property paths and as named-parameter names.
        /// </summary>
        private readonly string _colType;
        private readonly string _colVersions;

        public SyncUserData()
        {
            _colType = P<SyncUserModel>(p => p.Type);
            _colVersions = P<SyncUserModel>(p => p.Versions);
        }
        /// <summary>
        /// 删除所有
        /// </summary>
        public void Delete()
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                string tableName = typeof(SyncUserModel).Name;
                string colId = P<SyncUserModel>(x => x.UserCode);
                // Only rows with a non-empty UserCode match, and under SQL comparison rules rows
                // whose UserCode is NULL are not matched either.
                string hql = "from " + tableName + " where " + colId + "<>''";
                session.Delete(hql);
                session.Flush();
            }
        }

        /// <summary>
        /// 删除指定版本以前的同步人员
        /// </summary>
        /// <param name="version"></param>
        public void DeleteVersion(int type,int version)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                string sType = P<SyncUserModel>(x => x.Type);
                string sVersions = P<SyncUserModel>(x => x.Versions);
                // Worked example: type 2 and version 5 remove rows of type 2 with Versions below
                // 5, keeping version 5 and above, and leave other types untouched.
                string hql = string.Format("delete from {0} where {1}={2} and {3}<{4}", TableName, sType, type, sVersions, version);
                // ExecuteUpdate runs the delete as one statement in the database without loading
                // entities, so nothing is left pending for the Flush that follows.
                session.CreateQuery(hql).ExecuteUpdate();
                session.Flush();
            }
        }
        /// <summary>
        /// 根据条件(人员编码)删除人员
        /// </summary>
        /// <param name="code"></param>
        public void DeleteById(string code)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                // Every row with this code is removed, whatever its type or version.
                IQueryOver<SyncUserModel> query = session.QueryOver<SyncUserModel>().Where(x => x.UserCode == code);
                if (query != null)
                {
                    IList<SyncUserModel> list = query.List().ToList();
                    foreach (SyncUserModel model in list)
                    {
                        session.Delete(model);
                        session.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// 删除指定同步类型下的人员
        /// </summary>
        /// <param name="type"></param>
        public void DeleteByType(int type)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                IQueryOver<SyncUserModel> query = session.QueryOver<SyncUserModel>().Where(x => x.Type == type);
                if (query != null)
                {
                    IList<SyncUserModel> list = query.List().ToList();
                    foreach (SyncUserModel model in list)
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
        /// <param name="model">同步人员实体</param>
        public int Insert(SyncUserModel model)
        {

            int result = 0;
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                session.BeginTransaction();
                // Save returns the new row's identifier, which is converted to int and returned
                // after the commit.
                result = Convert.ToInt32(session.Save(model));
                session.Flush();
                session.Transaction.Commit();
            }
            return result;
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="models">同步人员集合</param>
        public int Insert(List<SyncUserModel> models)
        {
            try
            {
                var dataAccess = new MelvoZa.Data.DataAccessor();
                dataAccess.BatchSave(models);
            }
            catch (Exception)
            {
                // Any exception from BatchSave is swallowed and reported only as 0. A return of 1
                // means no exception was thrown.
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// 查询所有同步人员
        /// </summary>
        /// <returns></returns>
        public List<SyncUserModel> Select()
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                IList<SyncUserModel> result = session.QueryOver<SyncUserModel>().List();
                if (result != null)
                {
                    return result.ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// 通过组织架构同步版本查询同步人员
        /// </summary>
        /// <param name="version">组织架构同步版本</param>
        /// <returns></returns>
        public List<SyncUserModel> SelectByVerionId(int version,int type)
        {
           var list= new List<SyncUserModel>();
            bool flag = true;
            var pageIndex = 1;
            // Worked example: 4500 matching rows come back as pages of 2000, 2000 and 500, and the
            // short third page ends the loop. With exactly 4000 rows, a third call returns 0 rows,
            // nothing is added and the loop stops.
            var pageSize = 2000;
            while (flag)
            {
                // Each page opens its own session, so rows changed between calls can shift across
                // page boundaries.
                List<SyncUserModel> page = SelectByVersionPage(version,type, pageIndex, pageSize).ToList();
                if (page.Count < pageSize)
                {
                    if(page.Count>0)
                    list.AddRange(page);
                    flag = false;
                }
                else
                {
                    pageIndex = pageIndex + 1;
                    list.AddRange(page);
                }
            }
            return list;
        }


        /// <summary>
        /// 分页查询同步人员
        /// </summary>
        /// <returns></returns>
        public List<SyncUserModel> SelectByVersionPage(int version,int type,int pageIndex,int pageSize)
        {
            var list = new List<SyncUserModel>();
            // The named parameters share the property names cached in the fields, so each
            // SetParameter call below must use the same field.
            var hql = "select a from " + TableName + " a where a." + _colVersions + "=:" + _colVersions + " and a."+_colType+"=:"+_colType+" order by a." + P<SyncUserModel>(p => p.Id);
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                IQuery query = session.CreateQuery(hql).SetParameter(_colVersions, version).SetParameter(_colType, type);
                if (query != null)
                {
                    // Worked example: page 3 with size 2000 starts at row offset 4000.
                    int firstResult = (pageIndex - 1) * pageSize;
                     // Rows are ordered by Id, so page boundaries stay stable across calls.
                     list = query.SetFirstResult(firstResult).SetMaxResults(pageSize).List<SyncUserModel>().ToList();
                }
            }
            return list;
        }

        /// <summary>
        /// 根据同步人员编码查询同步人员
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public SyncUserModel SelectByIdAndVersion(string code, int version,int type)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                // All three of code, version and type must match, and the first hit or null is
                // returned.
                IQueryOver<SyncUserModel> query = session.QueryOver<SyncUserModel>().Where(x => x.UserCode == code && x.Versions == version&&x.Type==type);
                if (query != null)
                {
                    return query.List().FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// 根据同步人员编码查询同步人员
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public SyncUserModel SelectByIdAndVersion(string code, int version)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                // This overload leaves type out, so a code present under several types yields
                // whichever row the database returns first.
                IQueryOver<SyncUserModel> query = session.QueryOver<SyncUserModel>().Where(x => x.UserCode == code && x.Versions == version);
                if (query != null)
                {
                    return query.List().FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        public void Update(SyncUserModel model)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                    // Unlike the record Update, there is no catch here, so a failed update or
                    // flush throws to the caller.
                    session.Update(model, model.Id);
                    session.Flush();
            }
        }
    }
}
