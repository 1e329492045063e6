/*
 * Reads file-version rows by sets of file ids, version ids or physical storage names, and adds up
 * their stored sizes. Most methods open a new NHibernate session from a new DataAccessor, build a
 * Criteria or QueryOver query, and turn the result into a list or a sum before the using block
 * disposes the session. SelectByFileIds(List<int>) instead goes through the AccessBase helpers and
 * copies projected columns into PriroRo2FileVerOperation objects. The two sorted selects share
 * GetOrderBy to turn a field name into an ordering expression.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;
using MelvoZa.Document;
using System.Linq.Expressions;
using NHibernate.Linq;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileVerDataProvider : AccessBase<DmsFileVerDataEntity>, IDmsFileVerDataProvider
    {
       
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileVerDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        /// <summary>
        /// Sums FileSize across every version of the given files whatever its state, unlike
        /// GetFileTotalSizeByFileIdAndOther: a file with versions of 10 and 30 bytes and another
        /// with one of 5 bytes give 45.
        /// </summary>
        public long SelectFileSize(List<int> fileIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                return session.QueryOver<DmsFileVerDataEntity>().Where(f => f.FileId.IsIn(fileIds)).SelectList(ls => ls.SelectSum((Expression<Func<DmsFileVerDataEntity, object>>)(f => f.FileSize))).SingleOrDefault<long>();
            }
        }
        /// <summary>
        /// The list is matched against FileVerId, not FileId, and the sort column is fixed to
        /// FileId, so sortOrder picks only the direction.
        /// </summary>
        public List<DmsFileVerDataEntity> SelectByFileIds(List<int> fileVerLastIds, string sortName, string sortOrder)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                ICriterion icr = NHibernate.Criterion.Restrictions.In(GetProjection<DmsFileVerDataEntity>(file => file.FileVerId), fileVerLastIds);
                ICriteria crite = session.CreateCriteria<DmsFileVerDataEntity>();
                crite.Add(icr);

                var orderby = false;
                // Only "desc" in any letter case gives descending order; null, empty or "asc" all
                // sort ascending, because Order takes an ascending flag and gets !orderby.
                if (string.Equals(sortOrder, "desc", StringComparison.OrdinalIgnoreCase))
                {
                    orderby = true;
                }
                IProjection projecton = NHibernate.Criterion.Projections.Property<DmsFileVerDataEntity>(GetOrderBy(this.P<DmsFileVerDataEntity>(d => d.FileId)));
                crite.AddOrder(new Order(projecton, !orderby));
                // ToList runs inside the using block so the rows are loaded before the session
                // closes.
                return crite.List<DmsFileVerDataEntity>().ToList();
            }
        }
        /// <summary>
        /// 获取排序字段名
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public Expression<Func<DmsFileVerDataEntity, object>> GetOrderBy(string fieldName)
        {
            // Names match exactly and case-sensitively, and null or an unknown name falls to the
            // default: "FileVerName" sorts by version name, while "fileverid" or "FileSize" sorts
            // by FileId.
            Expression<Func<DmsFileVerDataEntity, object>> q = null;
            switch (fieldName)
            {
                case "FileId": q = (file => file.FileId);
                    break;
                case "FileVerId": q = (file => file.FileVerId);
                    break;
                case "FileVerName": q = (file => file.FileVerName);
                    break;
                default: q = (file => file.FileId);
                    break;
            }
            return q;
        }
        /// <summary>
        /// Same filter-and-sort shape as the version-id select, with sortName passed through
        /// GetOrderBy and sortOrder setting the direction the same way.
        /// </summary>
        public List<DmsFileVerDataEntity> SelectByFilePhyStorageNames(List<string> filePhyStorageNames, string sortName, string sortOrder)
        {
            using (ISession session = new MelvoZa.Data.DataAccessor().OpenSession())
            {
                ICriterion icrName = NHibernate.Criterion.Restrictions.In(GetProjection<DmsFileVerDataEntity>(file => file.FilePhyStorageName), filePhyStorageNames);
                ICriteria crite = session.CreateCriteria<DmsFileVerDataEntity>();
                crite.Add(icrName);

                var orderby = false;
                if (string.Equals(sortOrder, "desc", StringComparison.OrdinalIgnoreCase))
                {
                    orderby = true;
                }
                IProjection projecton = NHibernate.Criterion.Projections.Property<DmsFileVerDataEntity>(GetOrderBy(sortName));
                crite.AddOrder(new Order(projecton, !orderby));
                return crite.List<DmsFileVerDataEntity>().ToList();
            }
        }
        /// <summary>
        /// This overload filters on FileId, returns rows in ascending FileId order with no paging,
        /// and loads only four columns instead of whole entities.
        /// </summary>
        public List<PriroRo2FileVerOperation> SelectByFileIds(List<int> fileIds)
        {
            IList<ICriterion> queryExpresses = new List<ICriterion>()
            {
                NHibernate.Criterion.Restrictions.In(this.GetProjection<DmsFileVerDataEntity>(file=>file.FileId),fileIds)
            };
            IList<Order> queryOrders = new List<Order>() { new Order(P<DmsFileVerDataEntity>(d => d.FileId), true) };

            NHibernateQueryParameter parameters = new NHibernateQueryParameter() { QueryExpresses = queryExpresses, QueryOrders = queryOrders, QueryPagingContext = null };

            // Each row comes back as object[] whose positions follow the anonymous type's member
            // order, which the indexes 0 to 3 below rely on.
            IList<object[]> fileVerItem = SelectCustomList<object[]>(p => new
            {
                FileVerId = p.FileVerId,                  
                FileId = p.FileId,                          
                FilePhyStorageName = p.FilePhyStorageName,
                FileVerExtName = p.FileVerExtName
            },
                parameters, "");

            var modelList = new List<PriroRo2FileVerOperation>();

            foreach (var item in fileVerItem)
            {
              
                // A value that does not parse as int leaves the id at 0 instead of throwing.
                int _fileVerId = 0;              
                int.TryParse(item[0].ToString(), out _fileVerId);

                int _fileId = 0;             
                int.TryParse(item[1].ToString(), out _fileId);

                // Null storage names and extensions become empty strings so the returned objects
                // carry no null strings.
                var _filePhyStorageName = item[2] == null ? "" : item[2].ToString();
                var _fileVerExtName = item[3] == null ? "" : item[3].ToString();               
              
                modelList.Add(new PriroRo2FileVerOperation()
                {                  
                    FileVerId = _fileVerId,
                    FileId = _fileId,
                    FilePhyStorageName = _filePhyStorageName,
                    FileVerExtName = _fileVerExtName
                });

            }
            return modelList;
        }

        /// <summary>
        /// 根据主键列表获取文件版本列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<DmsFileVerDataEntity> GetFileVerByIds(List<int> ids)
        {
            // Ids are matched against FileVerId; ids with no row are simply absent, so the result
            // can be shorter than ids.
            using (ISession session = (new MelvoZa.Data.DataAccessor()).OpenSession())
            {
                return session.QueryOver<DmsFileVerDataEntity>().Where(NHibernate.Criterion.Restrictions.In(this.P<DmsFileVerDataEntity>(d => d.FileVerId), ids)).List().ToList();
            }
        }

        /// <summary>
        /// 根据fileid 和 VerState获取文件大小
        /// </summary>
        /// <param name="fileid"></param>
        /// <returns></returns>
        public long GetFileTotalSizeByFileIdAndOther(int fileid)
        {
            using (ISession session = (new MelvoZa.Data.DataAccessor()).OpenSession())
            {
                ICriteria crite = session.CreateCriteria<DmsFileVerDataEntity>();
                // Only versions of this one file whose FileVerState is 0 count: sizes 100 and 250
                // in state 0 plus 50 in another state give 350.
                var and = NHibernate.Criterion.Restrictions.And(NHibernate.Criterion.Restrictions.Eq(GetProjection<DmsFileVerDataEntity>(file => file.FileId), fileid)
                   , NHibernate.Criterion.Restrictions.Eq(GetProjection<DmsFileVerDataEntity>(file => file.FileVerState), 0));//0正常状态
                crite.Add(and);
                // The sum comes back as null when nothing matches, which is reported as 0.
                return long.Parse((crite.SetProjection(NHibernate.Criterion.Projections.Sum(GetProjection<DmsFileVerDataEntity>(f => f.FileSize)))
                    .UniqueResult() ?? 0).ToString());
            }
        }

        /// <summary>
        /// Loads whole version rows for the file and keeps only their FileVerId values; no match
        /// gives an empty list.
        /// </summary>
        public List<int> GetFileVerIdsByFileId(int fileId)
        {
            using (ISession session = (new MelvoZa.Data.DataAccessor()).OpenSession())
            {
                List<DmsFileVerDataEntity> lists = session.QueryOver<DmsFileVerDataEntity>().Where(Restrictions.Eq(this.P<DmsFileVerDataEntity>(d => d.FileId), fileId)).List().ToList();
                if (lists == null)
                {
                    return null;
                }
                return lists.Select(s => s.FileVerId).ToList();
            }
        }

        /// <summary>
        /// Same as GetFileVerIdsByFileId over a set of files, with the ids of all matched versions
        /// returned in one flat list.
        /// </summary>
        public List<int> GetFileVerIdsByFileIds(List<int> fileIds)
        {
            using (ISession session = (new MelvoZa.Data.DataAccessor()).OpenSession())
            {
                List<DmsFileVerDataEntity> lists = session.QueryOver<DmsFileVerDataEntity>().Where(NHibernate.Criterion.Restrictions.In(this.P<DmsFileVerDataEntity>(d => d.FileId), fileIds)).List().ToList();
                if (lists == null)
                {
                    return null;
                }
                return lists.Select(s => s.FileVerId).ToList();
            }
        }
    }
}
