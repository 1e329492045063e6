/*
 * Queries union area rows with HQL. Column names come from P in the constructor, and values are
 * passed as named parameters. There are lookups by the combination of sync, folder and server
 * folder ids, by parent folder and by folder; the two folder lookups take an optional order by
 * clause. SelectWhere runs a where clause supplied by the caller with the caller's own parameters.
 * The single-row lookup by the three ids takes the first match, while its list counterpart returns
 * every match.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsUnionAreaDataProvider : AccessBase<DmsUnionAreaDataEntity>, IDmsUnionAreaDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// These fields hold the resolved names of the table and of the queried columns. The
        /// parameter names used in the queries are fixed literals, not these strings.
        /// </summary>
        private string table_name, sync_id, folderId, serverFolderId, parentFolderId, leval;


        public MySqlDmsUnionAreaDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            table_name = TableName;
            sync_id = P(c => c.SyncId);
            folderId = P(c => c.FolderId);
            serverFolderId = P(c => c.ServerFolderId);
            parentFolderId = P(c => c.FolderParentFolderId);
            leval = P(c => c.Leval);
        }

        #region IDmsUnionAreaDataProvider 成员

        /// <summary>
        /// Runs the same query as the list variant below, but returns the first match, or null when
        /// SelectByHQL yields no rows.
        /// </summary>
        public DmsUnionAreaDataEntity SelectByAyncIdAndFolderIdAndServerfolderId(int syncId, int folderId, int serverFolderId)
        {
            // The "this." prefix is needed because the parameters folderId and serverFolderId hide
            // the fields of the same names. The sync_id field has no such clash.
            string hql = "from " + table_name + " where " + sync_id + "=:sync_id and " + this.folderId + "=:folderId and " + this.serverFolderId + "=:serverFolderId";
            var dic = new Dictionary<string, object>() {
                { "sync_id",syncId },
                { "folderId",folderId },
                { "serverFolderId",serverFolderId }
            };
            return SelectByHQL(hql, dic).FirstOrDefault();
        }
        public List<DmsUnionAreaDataEntity> SelectListByAyncIdAndFolderIdAndServerfolderId(int syncId, int folderId, int serverFolderId)
        {
            string hql = "from " + table_name + " where " + sync_id + "=:sync_id and " + this.folderId + "=:folderId and " + this.serverFolderId + "=:serverFolderId";
            var dic = new Dictionary<string, object>() {
                { "sync_id",syncId },
                { "folderId",folderId },
                { "serverFolderId",serverFolderId }
            };
            return SelectByHQL(hql, dic).ToList();
        }
        //根据父文件夹Id查询
        public List<DmsUnionAreaDataEntity> SelectByParentFolderId(int parentfloderId, string sortOrder)
        {
            StringBuilder hql = new StringBuilder("from " + TableName + " where " + parentFolderId + "=:parentfloderId");
            var parameter = new Dictionary<string, object>() { { "parentfloderId", parentfloderId } };
            // sortOrder names columns, so it is placed into the HQL as text.
            if (!string.IsNullOrEmpty(sortOrder))
            {
                hql.Append(" order by " + sortOrder);
            }
            return SelectByHQL(hql.ToString(), parameter).ToList();
        }
        //根据文件夹Id查询
        public List<DmsUnionAreaDataEntity> SelectByFolderId(int floderId, string sortOrder)
        {
            // The folder id parameter is bound under the literal name "floderId", which matches
            // the placeholder.
            StringBuilder hql = new StringBuilder("from " + TableName + " where " + folderId + "=:floderId");
            var parameter = new Dictionary<string, object>() { { "floderId", floderId } };
            if (!string.IsNullOrEmpty(sortOrder))
            {
                // sortOrder is placed into the HQL as text here too, as in
                // SelectByParentFolderId.
                hql.Append(" order by " + sortOrder);
            }
            return SelectByHQL(hql.ToString(), parameter).ToList();
        }

        /// <summary>
        /// Both whereCause and sortOrder are inserted as text, so every placeholder in them must
        /// have a matching key in parameter. For example, a clause "X = :s" needs the key "s". When
        /// sortOrder is empty, the ORDER BY clause is left out.
        /// </summary>
        public List<DmsUnionAreaDataEntity> SelectWhere(string whereCause, string sortOrder, Dictionary<string, object> parameter)
        {
            string hql = string.Empty;

            if (string.IsNullOrEmpty(sortOrder))
                hql = string.Format("FROM {0} WHERE {1}", TableName, whereCause);
            else
                hql = string.Format("FROM {0} WHERE {1} ORDER BY {2}", TableName, whereCause, sortOrder);
            return SelectByHQL(hql, parameter).ToList();
        }
        #endregion
    }
}
