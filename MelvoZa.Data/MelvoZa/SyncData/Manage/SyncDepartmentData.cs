/*
 * Reads and writes synchronised department rows through NHibernate sessions, each method opening
 * and disposing its own session from a new DataAccessor, so no session or transaction is shared
 * between calls. The constructor stores the P strings for the model's properties, and
 * SelectByVersionPage builds its HQL from them. SelectByVersion loops over SelectByVersionPage
 * until a short page comes back. The delete methods cover all rows with a non-empty code, older
 * versions of one type, one code, or one type.
 */
using MelvoZa.Data;
using MelvoZa.SyncData.Model;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.SyncData.Manage
{
    /// <summary>
    /// 用于操作组织架构
    /// </summary>
    public class SyncDepartmentData : AccessBase<SyncDepartmentModel>
    {
        /// <summary>
        /// These are set once in the constructor and reused as HQL property names and as the
        /// query's named-parameter names.
        /// </summary>
        private readonly string _colDeptCode;
        private readonly string _colDeptName;
        private readonly string _colDeptParentCode;
        private readonly string _colDeptRemark;
        private readonly string _colId;
        private readonly string _colType;
        private readonly string _colVersions;

        /// <summary>
        /// .进行各个成员变量的初始化
        /// </summary>
        public SyncDepartmentData()
        {
            _colDeptCode = P(p => p.DeptCode);
            _colDeptName = P(p => p.DeptName);
            _colDeptParentCode = P(p => p.DeptParentCode);
            _colDeptRemark = P(p => p.DeptRemark);
            _colId = P(p => p.Id);
            _colType = P(p => p.Type);
            _colVersions = P(p => p.Versions);

        }


        /// <summary>
        /// 清空同步进来的数据
        /// </summary>
        public void Delete()
        {
            // NHibernate's Delete with an HQL string loads every matching entity and deletes each
            // one, and the Flush pushes those deletes to the database before the session closes.
            using (ISession session = new DataAccessor().OpenSession()) {
                string c = typeof(SyncDepartmentModel).Name;
                string c2 = P<SyncDepartmentModel>(x => x.DeptCode);
                // The entity is named by the class name, so rows whose DeptCode is the empty
                // string are kept by this filter.
                string sCatQuery1 = "from " + c + " where " + c2+"<>''";
                session.Delete(sCatQuery1);
                session.Flush();
            }
        }



        /// <summary>
        /// 清空同步进来的数据
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="version">版本</param>
        public void DeleteVersion(int type, int version)
        {
            using (ISession session = new DataAccessor().OpenSession()) {
                string column1 = P(x => x.Type);
                string column2 = P(x => x.Versions);
                // This is a bulk HQL delete run by ExecuteUpdate. It removes rows of the given
                // type whose version is lower than the one passed. For example, type 1 and version
                // 5 removes versions 1 to 4 of type 1 and keeps version 5 and later.
                string com = string.Format("delete from {0} where {1}={2} and {3}<{4}", this.TableName, column1, type, column2, version);
                session.CreateQuery(com).ExecuteUpdate();
            }
        }

        /// <summary>
        /// 清空同步进来的数据
        /// </summary>
        public void DeleteById(string code)
        {
            using (ISession ss = new DataAccessor().OpenSession()) {
                // Every row with this DeptCode is loaded and then deleted one by one, with a flush
                // after each delete.
                var m = ss.QueryOver<SyncDepartmentModel>()
                .Where(x=>x.DeptCode==code);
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
        /// <param name="type">类型</param>
        public void DeleteByType(int type)
        {
            using (ISession ss = new DataAccessor().OpenSession()) {
                // As in DeleteById, but every row of the given Type is loaded and deleted.
                var m = ss.QueryOver<SyncDepartmentModel>()
                .Where(x=>x.Type==type);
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
        public int Insert(SyncDepartmentModel model)
        {
            int result = 0;
            // Save returns the generated identifier, which must convert to an int for the result.
            // The flush runs before the commit so the insert is inside the transaction.
            using (ISession ss = new DataAccessor().OpenSession()) {
                ss.BeginTransaction();
                result = Convert.ToInt32(ss.Save(model));
                ss.Flush();
                ss.Transaction.Commit();
            }

            return result;
        }


        /// <summary>
        /// 批量插入部门
        /// </summary>
        public int Insert(List<SyncDepartmentModel> models)
        {
            DataAccessor access = new DataAccessor();

            // Any exception from BatchSave is written to the console and reported as 0. Success is
            // reported as 1.
            try {
                access.BatchSave(models);
            }
            catch (Exception e) {
                Console.WriteLine("批量舔加部门出错:" + e);
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns></returns>
        public List<SyncDepartmentModel> Select()
        {

            // Loads the whole set of rows. Null is returned only when List yields null.
            using (ISession session = new DataAccessor().OpenSession()) {
                var listx = session.QueryOver<SyncDepartmentModel>()
                    .List();


                if (listx != null) {
                    return listx.ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// 按版本查询
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public List<SyncDepartmentModel> SelectByVersion(int version,int type)
        {
            // Pages of 2000 rows are fetched until one comes back short. With 4500 matching rows
            // the pages hold 2000, 2000 and 500, and the loop stops after the third. With exactly
            // 4000 rows the third page is empty, so nothing more is added and the loop ends.
            var toGet = true;
            var allData = new List<SyncDepartmentModel>();
            var pageIncex = 1;
            var pageSize = 2000;
            while (toGet) {
                var pageData = SelectByVersionPage( version,type, pageIncex, pageSize);
                if (pageData.Count() < pageSize) {
                    if (pageData.Count > 0) {
                        allData.AddRange(pageData);
                    }
                    toGet = false;
                }
                else {
                    pageIncex++;
                    allData.AddRange(pageData);
                }
            }
            return allData;
        }

        public SyncDepartmentModel SelectByIdAndVersion(string code,int version,int type) {
            using (ISession session = new DataAccessor().OpenSession()) {
                // All three values must match, and the first match is returned, or null when there
                // is none.
                var listx = session.QueryOver<SyncDepartmentModel>()
                    .Where(x=>x.DeptCode==code&&x.Versions==version&&x.Type==type)
                    .List();


                if (listx != null) {
                    return listx.FirstOrDefault();
                }
            }

            return null;
        }


        /// <summary>
        /// 按版本分页查询
        /// </summary>
        /// <returns></returns>
        public List<SyncDepartmentModel> SelectByVersionPage(int version,int type ,int pageIndex,int pageSize)
        {
            var datas = new List<SyncDepartmentModel>();

            // Ordering by Id keeps page boundaries stable between calls. Each parameter is named
            // the same as its property string.
            var hql = "select a from "
              + TableName + " a where a." + _colVersions + "=:" + _colVersions +" and a."+_colType+"=:"+ _colType+" order by a." + _colId;
            using (var session = new DataAccessor().OpenSession()) {
                var query = session.CreateQuery(hql)
                    .SetParameter(_colVersions, version)
                    .SetParameter(_colType, type);
                if (query != null) {
                    // pageIndex starts at 1, so page 3 with size 2000 skips 4000 rows and takes at
                    // most 2000.
                    var start = (pageIndex - 1) * pageSize;
                    datas = query.SetFirstResult(start)
                        .SetMaxResults(pageSize)
                        .List<SyncDepartmentModel>().ToList();
                }
            }
            return datas;
        }


        /// <summary>
        /// 更新
        /// </summary>
        public void Update(SyncDepartmentModel model)
        {
            using (ISession session = new DataAccessor().OpenSession()) {
                // The model is attached with its own Id and flushed, with no explicit transaction.
                session.Update(model,model.Id);
                session.Flush();
            }
        }

    }
}
