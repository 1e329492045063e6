/*
 * Reads and writes SyncUserPositionModel rows through NHibernate, opening a fresh session from a
 * new DataAccessor in each method so nothing stays attached between calls. Removal comes in four
 * forms: an HQL delete of the whole table, a bulk HQL delete of older versions of one type, and
 * load-then-delete loops by UserPositionId or by Type that flush after every row. A single insert
 * returns the generated Id from inside a transaction, while a list insert goes through
 * DataAccessor.BatchSave and reports only 1 or 0. Reads by version page through
 * SelectByVersionPage 2000 rows at a time, and the other lookups filter in the database and return
 * the first match or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data;
using MelvoZa.SyncData.Model;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.SyncData.Manage
{
    /// <summary>
    /// 同步用户职位数据
    /// </summary>
    public class SyncUserPositionData : AccessBase<SyncUserPositionModel>
    {
        /// <summary>
        /// Hold the strings P yields for Type and Versions; the paged query uses each one both as
        /// an HQL property name and as its parameter name.
        /// </summary>
        private readonly string _colType;
        private readonly string _colVersions;

        public SyncUserPositionData()
        {
            _colType = P<SyncUserPositionModel>(p => p.Type);
            _colVersions = P<SyncUserPositionModel>(p => p.Versions);
        }

        /// <summary>
        /// 删除所有记录
        /// </summary>
        public void Delete()
        {
            using (var session = (new DataAccessor()).OpenSession())
            {
                var entName = typeof(SyncUserPositionModel).Name;
                var colId = P<SyncUserPositionModel>(x => x.Id);
                // session.Delete(string) loads every row this HQL returns, with the entity named
                // by its class name, and deletes each one; Flush sends the deletes, since no
                // transaction is opened.
                var strHql = "from " + entName + " where " + colId + "<>''";
                session.Delete(strHql);
                session.Flush();
            }
        }

        /// <summary>
        /// 删除指定类型中低于指定版本的数据
        /// </summary>
        /// <param name="type">同步类型 1：人员 2 部门</param>
        /// <param name="version">版本</param>
        public void DeleteVersion(int type, int version)
        {
            using (var session = (new DataAccessor()).OpenSession())
            {

                var type_ud = P<SyncUserPositionModel>(x => x.Type);
                var version_ud = P<SyncUserPositionModel>(x => x.Versions);
                // Both ints are formatted straight into the HQL, e.g. type 1 and version 5 give
                // "...=1 and ...<5", which removes every type 1 row whose version is below 5 and
                // keeps version 5 and newer.
                var strHql = string.Format("delete from {0} where {1}={2} and {3}<{4}", TableName, type_ud, type, version_ud, version);
                // ExecuteUpdate runs the delete in the database as one statement, without loading
                // any entity into the session.
                session.CreateQuery(strHql).ExecuteUpdate();
                session.Flush();
            }
        }

        /// <summary>
        /// 根据用户职位编号删除记录
        /// </summary>
        /// <param name="code"></param>
        public void DeleteById(string code)
        {
            using (var session = (new DataAccessor()).OpenSession())
            {
                var lstFile = session.QueryOver<SyncUserPositionModel>().Where(x => x.UserPositionId == code);
                if (lstFile != null)
                {
                    // ToList copies the result before deleting, and each row is flushed as soon as
                    // it is deleted.
                    foreach (var file in lstFile.List().ToList())
                    {
                        session.Delete(file);
                        session.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// Loads every row of the given type and deletes it with a flush after each row, unlike
        /// DeleteVersion, which sends a single statement.
        /// </summary>
        public void DeleteByType(int type)
        {
            using (var session = (new DataAccessor()).OpenSession())
            {
                var lstFile = session.QueryOver<SyncUserPositionModel>().Where(x => x.Type == type);
                if (lstFile != null)
                {
                    foreach (var file in lstFile.List().ToList())
                    {
                        session.Delete(file);
                        session.Flush();
                    }
                }
            }
        }
        /// <summary>
        /// 保存记录
        /// </summary>
        /// <param name="model"></param>
        public int Insert(SyncUserPositionModel model)
        {
            var result = 0;//未成功
            using (var session = (new DataAccessor()).OpenSession())
            {
                session.BeginTransaction();
                // Returns the Id the native generator assigned; there is no catch block here, so
                // any exception reaches the caller directly.
                var id = session.Save(model);
                result = Convert.ToInt32(id);
                session.Flush();
                session.Transaction.Commit();
            }
            return result;
        }

        public int Insert(List<SyncUserPositionModel> models)
        {

            try
            {
                var dataAccessor = new DataAccessor();
                dataAccessor.BatchSave(models);
            }
            catch (Exception)
            {
                // Any exception from BatchSave is caught and turned into 0; 1 means only that the
                // call completed without throwing, with no count of the saved rows.
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public List<SyncUserPositionModel> Select()
        {

            using (var session = new DataAccessor().OpenSession())
            {

                var list = session.QueryOver<SyncUserPositionModel>().List();
                if (list != null)
                {
                    // Returns all rows as a new list; the final null is reached only if List()
                    // yields null.
                    return list.ToList();
                }
            }
            return null;
        }
        /// <summary>
        /// 根据版本号查找人员与部门信息
        /// </summary> 
        /// <param name="type">类型 1 人员 2部门</param>
        /// <returns></returns>
        public List<SyncUserPositionModel> SelectByVersion(int version, int type)
        {
            var lst = new List<SyncUserPositionModel>();
            var sd = true;
            var n = 1;
            // Same paging as SyncUserGroupData: full pages of 2000 keep the loop going, and a
            // shorter or empty page ends it, e.g. 2000 rows take two queries.
            var d = 2000;
            while (sd)
            {
                var user = SelectByVersionPage(version, type, n, d).ToList();
                if (user.Count < d)
                {
                    if (user.Count > 0)
                    {
                        lst.AddRange(user);
                    }
                    sd = false;
                }
                else
                {
                    n++;
                    lst.AddRange(user);
                }
            }

            return lst;
        }


        /// <summary>
        /// 根据版本号查找人员与部门信息分页
        /// </summary>
        /// <param name="version">版本</param>
        /// <param name="type">类型 1 人员 2部门</param> 
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页大小</param>
        /// <returns></returns>
        public List<SyncUserPositionModel> SelectByVersionPage(int version, int type, int pageIndex, int pageSize)
        {
            var lst = new List<SyncUserPositionModel>();
            // Ordering by Id keeps consecutive pages from skipping or repeating rows while the
            // data is unchanged.
            var strHql = "select a from " + TableName + " a where a." + _colVersions + "=:" + _colVersions + " and a." + _colType + "=:" + _colType + " order by a." + P(p => p.Id);
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.CreateQuery(strHql).SetParameter(_colVersions, version).SetParameter(_colType, type);
                if (query != null)
                {
                    // pageIndex is 1-based: page 2 of size 2000 starts at row offset 2000.
                    var index = (pageIndex - 1) * pageSize;

                    lst = query.SetFirstResult(index).SetMaxResults(pageSize).List<SyncUserPositionModel>().ToList();
                }

            }
            return lst;
        }

        public SyncUserPositionModel SelectByIdAndVersion(string code, int version, int type)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Filters on UserPositionId, Versions and Type in the query itself, so only
                // matching rows are loaded, and returns the first one, or null when none match.
                var lstFile = session.QueryOver<SyncUserPositionModel>().Where(x => (x.UserPositionId == code && x.Versions == version && x.Type == type));
                if (lstFile != null)
                {
                    return lstFile.List().ToList().FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// The int arguments come as version then type; because both are int, swapped arguments
        /// still compile and query different rows.
        /// </summary>
        public SyncUserPositionModel SelectByUserIdAndPositionIdaAndTypeAndVersion(string UserId, string positionId, int version, int type)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var lstFile = session.QueryOver<SyncUserPositionModel>().Where(x => (x.UserId == UserId && x.PositionId == positionId && x.Versions == version && x.Type == type));
                if (lstFile != null)
                {
                    return lstFile.List().ToList().FirstOrDefault();
                }
            }
            return null;
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        public void Update(SyncUserPositionModel model)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Update attaches the detached model to this new session under its own Id, and
                // Flush sends the UPDATE without a transaction.
                session.Update(model, model.Id);
                session.Flush();
            }
        }
    }
}
