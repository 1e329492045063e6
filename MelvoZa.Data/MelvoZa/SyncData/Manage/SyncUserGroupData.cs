/*
 * Reads and writes SyncUserGroupModel rows through NHibernate, with each method opening its own
 * session from a new DataAccessor and disposing it before returning, so no entity stays attached
 * between calls. Deletes either run one HQL query over the table or load matching rows and delete
 * them one at a time, flushing after each. Only Insert wraps its work in a transaction. Reads by
 * version go through SelectByVersion, which calls SelectByVersionPage with a fixed page size of
 * 2000 until a short page ends the loop.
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
    /// 同步用户组数据
    /// </summary>
    public class SyncUserGroupData : AccessBase<SyncUserGroupModel>
    {
        /// <summary>
        /// Holds the strings P yields for Type and Versions; the paged query uses each one both as
        /// a property name in the HQL and as the name of its bound parameter.
        /// </summary>
        private readonly string _colType;
        private readonly string _colVersions;

        /// <summary>
        /// Fills the two fields once per instance, so every paged query reuses them.
        /// </summary>
        public SyncUserGroupData()
        {
            _colType = P<SyncUserGroupModel>(p => p.Type);
            _colVersions = P<SyncUserGroupModel>(p => p.Versions);
        }

        /// <summary>
        /// 删除所有记录
        /// </summary>
        public void Delete()
        {
            using (var session = (new DataAccessor()).OpenSession())
            {
                var entName = typeof(SyncUserGroupModel).Name;
                var colId = P<SyncUserGroupModel>(x => x.Id);
                // The HQL names the entity by its class name and filters on Id <> '';
                // session.Delete(string) then loads every row the query returns and deletes each
                // one.
                var strHql = "from " + entName + " where " + colId + "<>''";
                session.Delete(strHql);
                // No transaction is opened here, so Flush is what sends the deletes before the
                // session is disposed.
                session.Flush();
            }
        }



        /// <summary>
        /// 根据用户组编号删除记录
        /// </summary>
        /// <param name="id"></param>
        public void DeleteById(string id)
        {
            using (var session = (new DataAccessor()).OpenSession())
            {
                var lstFile = session.QueryOver<SyncUserGroupModel>().Where(x => x.GroupId == id);
                if (lstFile != null)
                {
                    // ToList copies the result before the loop starts deleting, and each delete is
                    // flushed at once, so its statement is sent before the next row is handled.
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
        public int Insert(SyncUserGroupModel model)
        {
            var result = 0;//未成功
            using (var session = (new DataAccessor()).OpenSession())
            {
                try
                {
                    session.BeginTransaction();
                    // Save returns the identifier the native generator assigned, as an object;
                    // Convert.ToInt32 turns it into the int returned, e.g. a new row with Id 42
                    // returns 42.
                    var id = session.Save(model);
                    result = Convert.ToInt32(id);
                    session.Flush();
                    session.Transaction.Commit();
                }
                catch (Exception exc)
                {
                    // Any failure is rolled back and rethrown, so callers get either the new Id or
                    // an exception, never the initial 0.
                    session.Transaction.Rollback();
                    throw exc;
                }
            }
            return result;
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public List<SyncUserGroupModel> Select()
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var list = session.QueryOver<SyncUserGroupModel>().List();
                if (list != null)
                {
                    return list.ToList();
                }
            }
            return null;
        }


        /// <summary>
        /// 根据（用户组编号、版本）查询记录
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public SyncUserGroupModel SelectByIdAndVersion(string id,int version)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Loads every row of the table and filters in memory on GroupId and Versions,
                // returning the first match in database order, or null when none matches.
                var lstFile = session.QueryOver<SyncUserGroupModel>().List();
                if (lstFile != null)
                {
                    var entity = lstFile.ToList().FirstOrDefault(x => (x.GroupId == id && x.Versions == version));
                    if (entity != null)
                    { 
                        return entity;
                    } 
                }
            }
            return null;
        }

        /// <summary>
        /// 根据版本号查找人员与部门信息
        /// </summary> 
        /// <param name="type">类型 1 人员 2部门</param>
        /// <returns></returns>
        public List<SyncUserGroupModel> SelectByVersion(int version, int type)
        {
            var lst = new List<SyncUserGroupModel>();
            var sd = true;
            var n = 1;
            // A full page of 2000 means more rows may follow, so the next page is fetched; a
            // shorter page ends the loop. Example: 4500 rows give pages of 2000, 2000 and 500;
            // exactly 4000 rows need a third, empty query before stopping.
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
        public List<SyncUserGroupModel> SelectByVersionPage(int version, int type, int pageIndex, int pageSize)
        {
            var lst = new List<SyncUserGroupModel>();
            // Version and type are bound as named parameters, and ordering by Id keeps consecutive
            // pages from skipping or repeating rows while the data is unchanged.
            var strHql = "select a from " + TableName + " a where a." + _colVersions + "=:" + _colVersions + " and a." + _colType + "=:" + _colType + " order by a." + P(p => p.Id);
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.CreateQuery(strHql).SetParameter(_colVersions, version).SetParameter(_colType, type);
                if (query != null)
                {
                    // pageIndex is 1-based: page 3 with size 2000 skips 4000 rows, and pageIndex 0
                    // gives a negative offset.
                    var index = (pageIndex - 1) * pageSize;
                    lst = query.SetFirstResult(index).SetMaxResults(pageSize).List<SyncUserGroupModel>().ToList();
                }
            }
            return lst;
        }
    }
}
