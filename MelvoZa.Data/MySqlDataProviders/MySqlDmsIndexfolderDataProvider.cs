/*
 * Reads and bulk-updates index-folder rows by IndexState, IndexCount, IndexTime and FolderId
 * through NHibernate. The constructor caches four property-name strings, which the HQL updates
 * splice into statement text both as property names and as named-parameter names, so each
 * parameter key must equal its string. The query and entity methods each open and dispose their
 * own session. UpdateStateToUncomplete and the update methods write state values that
 * ResetErrorIndexState, UpdateTimeoutIndexState and the SelectByState overloads then match.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsIndexfolderDataProvider : AccessBase<DmsIndexfolderDataEntity>, IDmsIndexfolderDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Like the other three, this is filled once in the constructor and used twice per clause,
        /// e.g. "{3}=:{4}" gets this string as both the property name and the parameter name.
        /// </summary>
        private string _indexStatePropertyName;
        private string _indexTimePropertyName;
        private string _folderIdPropertyName;
        private string _indexCountPropertyName;

        public MySqlDmsIndexfolderDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _indexStatePropertyName = P(e => e.IndexState);
            _indexTimePropertyName = P(e => e.IndexTime);
            _folderIdPropertyName = P(e => e.FolderId);
            _indexCountPropertyName = P(e => e.IndexCount);
        }

        /// <summary>
        /// 按folderid倒序查询,并且分页
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public List<DmsIndexfolderDataEntity> SelectOrderByFolderId(int pageNum, int pageSize,
            Expression<Func<DmsIndexfolderDataEntity, bool>> expression)
        {
            List<DmsIndexfolderDataEntity> list = null;
            // pageNum counts from 1: pageNum 3 with pageSize 20 skips 40 rows and returns rows 41
            // to 60 in descending FolderId order.
            int startRowIndex = (pageNum - 1) * pageSize;

            using (ISession session = new DataAccessor().OpenSession())
            {
                list = session.QueryOver<DmsIndexfolderDataEntity>().Where(expression).OrderBy(index => index.FolderId).Desc.Skip(startRowIndex)
                    .Take(pageSize).List().ToList();
            }

            return list;
        }

        #region 根据状态并且修改状态

        /// <summary>
        /// 根据状态并且修改状态
        /// </summary>
        /// <param name="state">当前状态</param>
        /// <param name="updateState">更新后的状态</param>
        public void UpdateIndexState(int state, int updateState)
        {
            // Both ints are formatted into the text, e.g. state 2 and updateState 8 give "... set
            // <state>= 8 where <state>=2"; nothing needs binding, hence the null parameters.
            string hql = string.Format("update {0} set {1}= {2} where {3}={4}", TableName, _indexStatePropertyName,
                updateState, _indexStatePropertyName, state);
            this.UpdateBYHQL(hql, null);
        }

        /// <summary>
        /// 从消息监听器更新单据状态
        /// </summary>
        /// <param name="objIds"></param>
        /// <param name="updateState"></param>
        public void UpdateIndexStateFromMessage(IEnumerable<int> objIds, int updateState)
        {
            // updateState goes into the text, while the timestamp and the whole objIds collection
            // for the in clause are bound as named parameters.
            string hql = string.Format("update {0} set {1}={2},{3}=:{4} where {5} in (:{6})", TableName,
                _indexStatePropertyName, updateState, _indexTimePropertyName, _indexTimePropertyName,
                _folderIdPropertyName, _folderIdPropertyName);
            var parameters = new Dictionary<string, object>
            {
                {_indexTimePropertyName, DateTime.Now},
                {_folderIdPropertyName, objIds}
            };
            UpdateBYHQL(hql, parameters);
        }

        public void UpdateIndexState(IEnumerable<int> objIds, int updateState)
        {
            // Step one: only listed rows in state 2 take updateState, along with IndexCount 0 and
            // the new IndexTime.
            string hql = string.Format("update {0} set {1}={2},{3}= 0,{4}=:{5} where {6}= 2 and {7} in (:{8})",
                TableName,
                _indexStatePropertyName, updateState, _indexCountPropertyName, _indexTimePropertyName,
                _indexTimePropertyName, _indexStatePropertyName, _folderIdPropertyName, _folderIdPropertyName);
            var parameters = new Dictionary<string, object>
            {
                {_indexTimePropertyName, DateTime.Now},
                {_folderIdPropertyName, objIds}
            };
            UpdateBYHQL(hql, parameters);

            // Step two reuses the dictionary, so both steps share one timestamp; it zeroes
            // IndexCount on listed rows not in state 2 without touching their state. Rows that
            // step one moved off state 2 match here too and get the same values again.
            hql = "update " + TableName + " set " + _indexCountPropertyName + "= 0," + _indexTimePropertyName + "=:" +
                  _indexTimePropertyName + " where " + _indexStatePropertyName + "!= 2 and " +
                  _folderIdPropertyName + " in (:" + _folderIdPropertyName + ")";
            UpdateBYHQL(hql, parameters);
        }

        public void UpdateIndexState(IEnumerable<int> objIds, int indexSite, int indexState, string indexStoreName)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Same two-step split as the HQL overload, done as NHibernate LINQ bulk updates
                // that run without loading entities: listed state-2 rows also take indexState,
                // while the second update leaves state alone.
                session.Query<DmsIndexfolderDataEntity>().Where(f => objIds.Contains(f.FolderId) && f.IndexState == 2)
                    .UpdateBuilder().Set(f => f.IndexCount, 0).Set(f => f.IndexSite, indexSite)
                    .Set(f => f.IndexState, indexState)
                    .Set(f => f.IndexStorename, indexStoreName).Set(f => f.IndexTime, DateTime.Now).Update();

                // This runs second, so when indexState is not 2 the rows step one just changed are
                // updated again with the same count, site and store name.
                session.Query<DmsIndexfolderDataEntity>().Where(f => objIds.Contains(f.FolderId) && f.IndexState != 2)
                    .UpdateBuilder().Set(f => f.IndexCount, 0).Set(f => f.IndexSite, indexSite)
                    .Set(f => f.IndexStorename, indexStoreName).Set(f => f.IndexTime, DateTime.Now).Update();
            }
        }

        #endregion

        #region  开头为：根据状态并且修改状态
        /// <summary>
        /// 根据状态并且修改状态
        /// </summary>
        /// <param name="state">更新后的状态</param>
        /// <param name="seconds">超时秒数</param>
        public void UpdateTimeoutIndexState(int state, int seconds)
        {
            // seconds 300 puts the cutoff five minutes back; state-2 rows with an older IndexTime
            // take the new state, and IndexTime itself is not changed here.
            DateTime beforeTime = DateTime.Now.AddSeconds(seconds * -1);
            string hql = string.Format("update {0} set {1}= {2} where index_state = 2 and {3} < :{4}", TableName,
                _indexStatePropertyName, state, _indexTimePropertyName, _indexTimePropertyName);
            var parameters = new Dictionary<string, object>()
            {
                {_indexTimePropertyName, beforeTime}
            };
            UpdateBYHQL(hql, parameters);
        }

        /// <summary>
        /// 处于索引中5分钟还没完成的数据，均重置索引状态
        /// </summary>
        public void ResetErrorIndexState()
        {
            // A second parameter name is needed because IndexTime is both assigned (now) and
            // compared (the cutoff), and one name binds only one value.
            string beforeKey = "beforeTime";
            DateTime beforeTime = DateTime.Now.AddMinutes(-5);

            // At 10:00, state-2 rows with IndexTime before 09:55 get state 8 and IndexTime 10:00;
            // SelectByState(takeCount) later returns them only if their IndexCount is 0.
            string hql = "update " + TableName + " set " + _indexStatePropertyName +
                         "=8," + _indexTimePropertyName + "=:" +
                         _indexTimePropertyName + " where index_state = 2 and " + _indexTimePropertyName + " < :" +
                         beforeKey;
            var parameters = new Dictionary<string, object>
            {
                {_indexTimePropertyName, DateTime.Now},
                {beforeKey, beforeTime}
            };
            UpdateBYHQL(hql, parameters);
        }

        #endregion

        #region 根据状态查询单据

        /// <summary>
        /// 根据状态查询单据
        /// </summary>
        /// <param name="state">索引库状态</param>
        /// <param name="takeCount">查询数量</param>
        /// <returns></returns>
        public List<DmsIndexfolderDataEntity> SelectByState(int state, int takeCount)
        {
            List<DmsIndexfolderDataEntity> list = null;

            using (ISession session = new DataAccessor().OpenSession())
            {
                // Newest IndexTime first, at most takeCount rows; the list is filled before the
                // session is disposed.
                list = session.QueryOver<DmsIndexfolderDataEntity>().Where(index => index.IndexState == state)
                    .OrderBy(index => index.IndexTime).Desc
                    .Take(takeCount).List().ToList();
            }

            return list;
        }

        /// <summary>
        /// 根据状态查询单据
        /// </summary>
        /// <param name="takeCount">查询数量</param>
        /// <returns></returns>
        public List<DmsIndexfolderDataEntity> SelectByState(int takeCount)
        {
            List<DmsIndexfolderDataEntity> list = null;

            using (ISession session = new DataAccessor().OpenSession())
            {
                // Only rows with IndexCount 0 in state 7, 8 or 9 qualify, so rows given IndexCount
                // 2 by UpdateStateToUncomplete are not returned.
                list = session.QueryOver<DmsIndexfolderDataEntity>().Where(index =>
                        index.IndexCount == 0 &&
                        (index.IndexState == 7
                         || index.IndexState == 8
                         || index.IndexState == 9)
                    )
                    .OrderBy(index => index.IndexTime).Desc
                    .Take(takeCount).List().ToList();
            }

            return list;
        }

        #endregion

        #region 这次更新不完整

        /// <summary>
        /// 这次更新不完整
        /// </summary>
        /// <param name="entityList"></param>
        public void UpdateStateToUncomplete(List<DmsIndexfolderDataEntity> entityList)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The caller's entities are changed in place, and session.Update attaches each one
                // for writing; a null list throws here.
                foreach (var entity in entityList)
                {
                    entity.IndexCount = 2;
                    // State 2 with a fresh IndexTime makes these rows eligible for
                    // ResetErrorIndexState once that time is more than five minutes old.
                    entity.IndexState = 2;
                    entity.IndexTime = DateTime.Now;
                    session.Update(entity);
                }

                // Disposing an NHibernate session does not flush, so without this call none of the
                // updates reach the database; an empty list makes it a no-op.
                session.Flush();
            }
        }

        #endregion
    }
}
