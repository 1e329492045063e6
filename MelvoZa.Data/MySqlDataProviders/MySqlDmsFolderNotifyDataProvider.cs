/*
 * Reads and updates folder notify rows through AccessBase, keyed by NotifyId. Callers can filter
 * with raw HQL conditions plus named parameters, with ICriterion lists, or by a list of folder
 * ids. The folder lookup builds an HQL projection of NotifyId and hands it to SelectNotifyIdByHQL,
 * which turns the raw results into distinct integers in parallel.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFolderNotifyDataProvider : AccessBase<DmsFolderNotifyDataEntity>, IDmsFolderNotifyDataProvider
    {
        #region Contructure
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFolderNotifyDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        #endregion
        #region Update    methods
        /// <summary>
        /// update a row to the database table.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFolderNotifyDataEntity entity, int NotifyId)
        {
            // The key argument overwrites the caller's entity NotifyId before the base update, so
            // the entity passed in carries that value afterwards.
            entity.NotifyId = NotifyId;
            UpdateByPrimaryKeys(entity);
        }
        #endregion   //end method

        /// <summary>
        /// get all entities from the database table.
        /// </summary>
        public List<DmsFolderNotifyDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                return Select(n => n.NotifyId, true).ToList();
            }
            return SelectAll().ToList();
        }
        public List<DmsFolderNotifyDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            if (String.IsNullOrEmpty(sortOrder))
            {
                // The table name and whereCause are joined into HQL text; named parameters used in
                // whereCause are bound from criterion.
                var hql = "FROM " + this.TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, criterion).ToList();
            }
            else
            {
                var hql = "FROM " + this.TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
                return SelectByHQL(hql, criterion).ToList();
            }
        }

        /// <summary>
        /// 是否存在指定的记录
        /// </summary>
        public bool IsExists(IList<ICriterion> expresses)
        {
            object result = SelectExecuteScalar(p => p.NotifyId, new NHibernateQueryParameter() { QueryExpresses = expresses });
            // Any non-null result whose text is not blank counts as existing.
            return (result != null && !String.IsNullOrWhiteSpace(result.ToString()));
        }

        public List<int> SelectByFolderIds(List<int> folderIds)
        {
            // The early return is needed because Aggregate without a seed throws on an empty
            // sequence.
            if (folderIds.Count == 0)
            {
                return new List<int>();
            }
            // Joins the ids with commas, so 3, 7 and 9 become 3,7,9, which ends up as the literal
            // list inside the IN clause.
            var whereclaus = folderIds.Select(d => { return d.ToString(); }).Aggregate((a, b) => { return a + "," + b; });

            var notifyId = P(d => d.NotifyId);
            var folderId = P(d => d.FolderId);
            var hql = "select " + notifyId + " from " + this.TableName + " where " + folderId + " in (" + whereclaus + ")";
            return SelectNotifyIdByHQL(hql);

        }


        public List<int> SelectNotifyIdByHQL(string hql)
        {

            var objResults = SelectOneListCustomByHQL(hql, null);
            
            // The dictionary both collects ids from the parallel loop and drops duplicates:
            // results 5, 5 and 8 give 5 and 8. The order of Keys is not the order of the query
            // results.
            var folders = new ConcurrentDictionary<int,int>();

            ParallelOptions parallelOptions = new ParallelOptions() { MaxDegreeOfParallelism = Environment.ProcessorCount }; ;
            Parallel.For(0, objResults.Count,parallelOptions, (i, parallelLoopState) =>
            {
                int id;
                // Results whose text is not an integer are skipped without error.
                if (int.TryParse(objResults[i].ToString(), out id))
                {
                    folders.TryAdd(id,id);
                }
                return;
            });
            return folders.Keys.ToList();
        }
    }
}
