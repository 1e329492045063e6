/*
 * Reads union sync rows in three ways: a single row or a list for an HQL where clause and order
 * supplied by the caller, all rows with an optional descending SyncId order, and an existence
 * check on the sync server that leaves out one sync id. The where-clause methods insert the
 * caller's text directly into HQL and bind only the parameters given.
 */
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsUnionSyncDataProvider : AccessBase<DmsUnionSyncDataEntity>, IDmsUnionSyncDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsUnionSyncDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #region IDmsUnionSyncDataProvider 成员
        /// <summary>
        /// Returns the first match, or null when there is none.
        /// </summary>
        public DmsUnionSyncDataEntity SelectSingleWhere(string whereCause, Dictionary<string, object> parameter)
        {
            var hql = "from " + TableName + " where " + whereCause;
            return SelectByHQL(hql, parameter).FirstOrDefault();
        }
        /// <summary>
        /// When isSortDesc is false, the rows come back in whatever order SelectAll returns them.
        /// </summary>
        public List<DmsUnionSyncDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                return SelectAll().OrderByDescending(c => c.SyncId).ToList();
            }
            else
            {
                return SelectAll().ToList();
            }
        }
        /// <summary>
        /// An empty sortOrder leaves out the ORDER BY clause, and every placeholder in whereCause
        /// needs a matching key in parameter.
        /// </summary>
        public List<DmsUnionSyncDataEntity> SelectWhere(string whereCause, string sortOrder, Dictionary<string, object> parameter)
        {
            string hql = string.Empty;
            if (string.IsNullOrEmpty(sortOrder))
                hql = string.Format("FROM " + TableName + " WHERE " + whereCause + "");
            else
                hql = string.Format("FROM " + TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder + "");
            return SelectByHQL(hql, parameter).ToList();
        }
        /// <summary>
        /// 通过syncServer判定该联合文件区域是否存在
        /// </summary>
        /// <param name="syncId">联合文件区域ID，更新联合文件区域时，需先排除掉</param>
        /// <returns>true:已经存在，false:不存在</returns>
        public bool IsExistsBySyncServer(int syncId, string syncServer)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // The row with syncId itself is excluded, so an area being updated does not clash
                // with its own server. The count runs in a session of its own, and any count above
                // zero means the server is taken.
                var query = session.Query<DmsUnionSyncDataEntity>().Where(c => c.SyncId != syncId && c.SyncServer.Equals(syncServer)).Count();
                return query > 0;
            }
        }
        #endregion
    }
}
