/*
 * Stores, reads and removes SyncOrganizationRecordModel rows through NHibernate, with most methods
 * opening their own session from a new DataAccessor and disposing it before returning, so no
 * session or tracked entity is shared between calls. Deletes load the matching entities and remove
 * them one by one, flushing after each, while the single-row insert runs in an explicit
 * transaction and hands back the saved identifier. SelectPage narrows rows in the database by
 * type, search text and optional kinds, then sorts and pages the loaded list in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using MelvoZa.Data;
using MelvoZa.SyncData.Model;

namespace MelvoZa.SyncData.Manage
{
    public class SyncOrganizationRecordData : AccessBase<SyncOrganizationRecordModel>
    {
        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                string tableName = typeof(SyncOrganizationRecordModel).Name;
                // The query text is built from the entity type's name, and the session's
                // Delete(string) runs it and deletes each entity it returns, so this loads every
                // matching row before removing it.
                string sql = "from " + tableName + " where " + P((SyncOrganizationRecordModel x) => x.Id) + ">0";
                session.Delete(sql);
                session.Flush();
            }
        }
        /// <summary>
        /// 通过Id删除
        /// </summary>
        /// <param name="id"></param>
        public void DeleteById(int id)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var q = session.QueryOver<SyncOrganizationRecordModel>().Where(x => x.Id == id);
                if (q != null)
                {
                    // Each entity is deleted and flushed on its own, so a failure part-way leaves
                    // the rows already flushed gone; matching no row deletes nothing.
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
        /// <param name="id"></param>
        public void DeleteByType(int id)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var q = session.QueryOver<SyncOrganizationRecordModel>().Where(x => x.Type == id);
                if (q != null)
                {
                    // Removes every record whose Type equals the argument, loading them first and
                    // flushing after each delete.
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
        public int Insert(SyncOrganizationRecordModel model)
        {
            int row = 0;
            using (ISession session = new DataAccessor().OpenSession())
            {
                session.BeginTransaction();
                // Save returns the generated identifier as an object, which is converted to int
                // and returned as the new record's Id rather than a row count.
                row = Convert.ToInt32(session.Save(model));
                session.Flush();
                // The commit follows the flush so the insert is written before the transaction
                // closes; if Save or Flush throws, the commit is skipped and the exception leaves
                // the method.
                session.Transaction.Commit();
            }
            return row;
        }

        /// <summary>
        /// The list is passed whole to DataAccessor.BatchSave, with no session or transaction
        /// opened here and nothing returned.
        /// </summary>
        public void Insert(List<SyncOrganizationRecordModel> models)
        {
            DataAccessor db = new DataAccessor();
            db.BatchSave(models);
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public List<SyncOrganizationRecordModel> Select()
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var q = session.QueryOver<SyncOrganizationRecordModel>();
                if (q != null)
                {
                    // Returns every stored record, loaded in one query.
                    return q.List().ToList();
                }
            }
            return null;
        }
        /// <summary>
        /// 获取分页
        /// </summary>
        /// <param name="pageDataEntity"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<SyncOrganizationRecordModel> SelectPage(Dto.Sync.SearchPageDataEntity pageDataEntity, out int count)
        {
            count = 0;
            using (ISession session = new DataAccessor().OpenSession())
            {
                var q = session.Query<SyncOrganizationRecordModel>();
                if (q != null)
                {
                    // The type filter is always applied, so pageDataEntity.type must be set even
                    // when no other filter is given.
                    q = q.Where(x => x.Type == pageDataEntity.type);
                    if (!string.IsNullOrEmpty(pageDataEntity.Search))
                    {
                        // 搜索的时候过滤掉无效数据
                        q = q.Where(x => x.RecordTitle != null || x.RecordCentent != null);
                        // Contains is turned into a SQL LIKE, so a record matches when either its
                        // title or its content holds the search text.
                        q = q.Where(x => x.RecordTitle.Contains(pageDataEntity.Search) || x.RecordCentent.Contains(pageDataEntity.Search));
                    }
                    // OrgType and OperationType of zero or below mean no filter on that field.
                    if (pageDataEntity.OrgType > 0)
                    {
                        q = q.Where(x => x.RecordType == pageDataEntity.OrgType);
                    }
                    if (pageDataEntity.OperationType > 0)
                    {
                        q = q.Where(x => x.RecordOperationType == pageDataEntity.OperationType);
                    }
                    // The query runs here and loads every matching row, so the ordering and paging
                    // below happen in memory over the whole filtered set.
                    var list = q.ToList();
                    if (string.IsNullOrEmpty(pageDataEntity.Search))
                    {
                        // 如果搜索为空按照时间排序
                        list = list.OrderByDescending(x => x.RecordTime).ToList();
                    }
                    if (pageDataEntity.Search == P((SyncOrganizationRecordModel x) => x.RecordTitle))
                    {
                        list = pageDataEntity.IsSortAsc ? list.OrderBy(x => x.RecordTitle).ToList() : list.OrderByDescending(x => x.RecordTitle).ToList();
                    }
                    else if (pageDataEntity.Search == P((SyncOrganizationRecordModel x) => x.RecordTime))
                    {
                        list = pageDataEntity.IsSortAsc ? list.OrderBy(x => x.RecordTime).ToList() : list.OrderByDescending(x => x.RecordTime).ToList();
                    }
                    // count is the total number of matches before paging, which callers use to
                    // work out the page count.
                    count = list.Count;
                    // PagrIndex counts from 1: with PagrIndex 3 and PagrSize 20 the first 40 rows
                    // are skipped and the next 20 returned; a page past the end gives an empty
                    // list.
                    return list.Skip((pageDataEntity.PagrIndex - 1) * pageDataEntity.PagrSize).Take(pageDataEntity.PagrSize).ToList();
                }
            }
            return null;
        }
        /// <summary>
        /// 通过id条件查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SyncOrganizationRecordModel SelectById(int id)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var q = session.QueryOver<SyncOrganizationRecordModel>().Where(x => x.Id == id);
                if (q != null)
                {
                    // Returns the record with this Id, or null when none exists.
                    return q.List().FirstOrDefault();
                }
            }
            return null;
        }
        /// <summary>
        /// 通过类型获取
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<SyncOrganizationRecordModel> SelectByType(int type)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var q = session.QueryOver<SyncOrganizationRecordModel>().Where(x => x.Type == type);
                if (q != null)
                {
                    // Returns all records of the given Type, an empty list when none match.
                    return q.List().ToList();
                }
            }
            return null;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        public void Update(SyncOrganizationRecordModel model)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The detached model is attached under its own Id and the flush writes an UPDATE
                // of all its mapped columns.
                session.Update(model, model.Id);
                session.Flush();
            }
        }
    }
}
