/*
 * Data provider for file notification records that runs HQL built from caller text and collects
 * notification ids for a set of file ids. SelectByFileIds writes the ids into an IN list and
 * passes the statement to SelectNotifyIdByHQL, which turns each returned value into a distinct
 * int.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using System.Threading.Tasks;
using System.Collections.Concurrent;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileNotifyDataProvider : AccessBase<DmsFileNotifyDataEntity>, IDmsFileNotifyDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        protected string _colIndexNotifyId;
        protected string _colIndexFileId;
        public MySqlDmsFileNotifyDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            // Column names are resolved once here and kept for reuse.
            _colIndexNotifyId = P((DmsFileNotifyDataEntity p) => p.NotifyId);
            _colIndexFileId = P((DmsFileNotifyDataEntity p) => p.FileId);
        }

        /// <summary>
        /// whereCause goes straight to the inherited HQL delete, with its named values supplied
        /// from parameters.
        /// </summary>
        public void DeleteByKeys(string whereCause, IDictionary parameters)
        {
            this.DeleteByHQL(whereCause, parameters);
        }

        /// <summary>
        /// 带条件查询
        /// </summary>
        public List<DmsFileNotifyDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            // whereCause and sortOrder are inserted verbatim, so they must already be valid HQL
            // over this entity. The dictionary supplies values for any named parameters in
            // whereCause.
            string hql;
            if (string.IsNullOrEmpty(sortOrder))
            {
                hql = "FROM " + this.TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, criterion).ToList();
            }
            else
            {
                string orderby = " ORDER BY " + sortOrder;
                hql = "FROM " + this.TableName + " WHERE " + whereCause + orderby;
                return SelectByHQL(hql, criterion).ToList();
            }
        }

        /// <summary>
        /// 根据fileId拿到notifyId
        /// </summary>
        public List<int> SelectByFileIds(List<int> fileIds)
        {
            // The early return is needed because Aggregate throws on an empty sequence.
            if (fileIds == null || fileIds.Count == 0)
            {
                return new List<int>();
            }

            // For example, ids 3, 7 and 9 become "3,7,9" for the IN clause.
            string result = fileIds.Select(d => d.ToString()).Aggregate((a, b) => a + "," + b);

            string colIndexNotifyId = P((DmsFileNotifyDataEntity d) => d.NotifyId);
            string colIndexFileId = P((DmsFileNotifyDataEntity d) => d.FileId);

            string hql = @"select " + colIndexNotifyId + " from " + this.TableName + " where " + colIndexFileId + " in (" + result + ")";

            return SelectNotifyIdByHQL(hql);
        }

        /// <summary>
        /// 根据hql语句返回NotifyId
        /// </summary>
        public List<int> SelectNotifyIdByHQL(string hql)
        {
            IList<object> objResults = SelectOneListCustomByHQL(hql);
            var files = new ConcurrentDictionary<int, int>();

            ParallelOptions parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = System.Environment.ProcessorCount };
            // Results are parsed in parallel, and the ConcurrentDictionary drops duplicate ids.
            // Values whose text does not parse as int are skipped. The returned order follows the
            // dictionary's keys, not the query's rows.
            Parallel.For(0, objResults.Count, parallelOptions, (i, parallelLoopState) =>
            {
                int notifyId;
                if (int.TryParse(objResults[i].ToString(), out notifyId))
                {
                    files.TryAdd(notifyId, notifyId);
                }
            });

            return files.Keys.ToList();
        }
    }
}
