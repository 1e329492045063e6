/*
 * Tracks the indexing of file-content records through NHibernate using an integer state, a
 * timestamp and a count per file. Bulk changes are built as HQL strings and passed to the
 * inherited UpdateBYHQL with a name-to-value parameter map. The table name comes from the
 * inherited TableName, and the column names come from four fields set in the constructor. Reads
 * and the multi-field update use a session opened from DataAccessor for that call alone. Rows in
 * state 2 are handled apart: updates split on it, timeout methods move rows that have stayed in it
 * too long, and UpdateStateToUncomplete sets it.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 类数据访问实现 
    /// </summary>
    public class MySqlDmsIndexfilecontentDataProvider : AccessBase<DmsIndexfilecontentDataEntity>, IDmsIndexfilecontentDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Each string serves in the HQL both as a column name and as the name of the bound
        /// parameter. It is set in the constructor by passing P a lambda over the IndexState,
        /// IndexTime, FileId or IndexCount property.
        /// </summary>
        private string _indexStatePropertyName;
        private string _indexTimePropertyName;
        private string _fileIdIdPropertyName;
        private string _indexCountPropertyName;
        public MySqlDmsIndexfilecontentDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _indexStatePropertyName = P(e => e.IndexState);
            _indexTimePropertyName = P(e => e.IndexTime);
            _fileIdIdPropertyName = P(e => e.FileId);
            _indexCountPropertyName = P(e => e.IndexCount);
        }
        /// <summary>
        ///  分页查询，根据数据的fileid排序
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public List<DmsIndexfilecontentDataEntity> SelectOrderByFileId(int pageNum, int pageSize
            , System.Linq.Expressions.Expression<Func<DmsIndexfilecontentDataEntity, bool>> expression)
        {
            List<DmsIndexfilecontentDataEntity> entitys = null;
            // Pages start at 1. For example, pageNum 2 and pageSize 50 skip 50 rows and return
            // rows 51 to 100 by descending FileId.
            int firstResult = (pageNum - 1) * pageSize;
            using (var session =new DataAccessor().OpenSession())
            {
                // The filter, the sort and the paging go to the database as one query. The result
                // is materialised by List() before the session closes, so callers receive detached
                // entities.
                entitys = session.QueryOver<DmsIndexfilecontentDataEntity>().Where(expression)
                   .OrderBy(index => index.FileId).Desc
                  .Skip(firstResult).Take(pageSize).List().ToList();
            }
            return entitys;
        }

        /// <summary>
        /// 修改索引状态 根据原索引状态
        /// </summary>
        /// <param name="state">状态</param>
        /// <param name="updateState">新状态</param>
        public void UpdateIndexState(Int32 state, Int32 updateState)
        {
            // The two states are written into the text as numbers rather than bound, so the
            // parameter map is null. For example, (9, 0) rewrites every row in state 9 to 0.
            string hql = string.Format("update {0} set {1}= {2} where {3}={4}"
                , TableName
                , _indexStatePropertyName, updateState, _indexStatePropertyName, state);
            UpdateBYHQL(hql, null);
        }

        /// <summary>
        /// 根据文件ID更新索引状态
        /// 包括索引状态更新时间
        /// </summary>
        /// <param name="objIds"></param>
        /// <param name="updateState"></param>
        public void UpdateIndexStateFromMessage(IEnumerable<int> objIds, Int32 updateState)
        {
            // The parameter placeholders reuse the property names, so the dictionary keys must
            // match them exactly. objIds is bound as the list of an in clause, and listed rows
            // change state whatever their current state is.
            string hql = string.Format("update {0} set {1}= {2},{3}=:{4} where {5} in (:{6})"
                , TableName, _indexStatePropertyName, updateState
                , _indexTimePropertyName, _indexTimePropertyName
                , _fileIdIdPropertyName, _fileIdIdPropertyName);
            Dictionary<string, object> param = new Dictionary<string, object>()
            {
               {_indexTimePropertyName,DateTime.Now }
              ,{_fileIdIdPropertyName,objIds}
            };
            UpdateBYHQL(hql, param);
        }

        /// <summary>
        /// 根据文件ID更新索引 索引中 状态为 2的索引状态修改 索引次数更新为0 
        /// 其他状态只将索引次数更新为0
        /// 也包括索引更新时间
        /// </summary>
        /// <param name="objIds"></param>
        /// <param name="updateState"></param>
        public void UpdateIndexState(IEnumerable<int> objIds, Int32 updateState)
        {
            // Step one: listed rows that are in state 2 take updateState, get count 0, and are
            // stamped now.
            string hql = string.Format("update {0} set {1}= {2},{3}= 0,{4}=:{5} where {6}= 2 and {7} in (:{8})"
                , TableName
                , _indexStatePropertyName, updateState
                , _indexCountPropertyName
                , _indexTimePropertyName, _indexTimePropertyName
                , _indexStatePropertyName
                , _fileIdIdPropertyName, _fileIdIdPropertyName);
            Dictionary<string, object> param = new Dictionary<string, object>()
            {
               {_indexTimePropertyName,DateTime.Now }
              ,{_fileIdIdPropertyName,objIds}
            };
            UpdateBYHQL(hql, param);
            // Step two: the remaining listed rows keep their state and only get count 0 plus the
            // same timestamp from the shared param. Rows already moved out of 2 by step one match
            // again and receive the same values, so the result does not depend on the order of the
            // steps.
            hql = "update " + TableName + " set " + _indexCountPropertyName + "= 0," + _indexTimePropertyName + "=:" + _indexTimePropertyName
                  + " where " + _indexStatePropertyName + "!= 2 and " + _fileIdIdPropertyName + " in (:" + _fileIdIdPropertyName + ")";
            UpdateBYHQL(hql, param);
        }

        /// <summary>
        /// Does the same two-step update through the LINQ update builder, and also writes IndexSite
        /// and IndexStorename. indexState is applied only where the state was 2.
        /// </summary>
        public void UpdateIndexState(IEnumerable<int> objIds, int indexSite, int indexState, string indexStoreName)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                session.Query<DmsIndexfilecontentDataEntity>().Where(f => objIds.Contains(f.FileId) && f.IndexState == 2).UpdateBuilder()
                   .Set(f => f.IndexCount, 0)
                   .Set(f => f.IndexSite, indexSite)
                   .Set(f => f.IndexState, indexState)
                   .Set(f => f.IndexStorename, indexStoreName)
                   .Set(f => f.IndexTime, DateTime.Now)
                   .Update();

                // The negated state test makes this step cover exactly the listed rows the first
                // step skipped, plus any it has just moved out of 2.
                session.Query<DmsIndexfilecontentDataEntity>().Where(f => objIds.Contains(f.FileId) && f.IndexState != 2).UpdateBuilder()
                    .Set(f => f.IndexCount, 0)
                    .Set(f => f.IndexSite, indexSite)
                    .Set(f => f.IndexStorename, indexStoreName)
                    .Set(f => f.IndexTime, DateTime.Now)
                    .Update();
            }
        }


        /// <summary>
        /// 修改索引状态 根据索引状态 和索引时间判断 超过指定秒数
        /// </summary>
        /// <param name="state">之前状态</param>
        /// <param name="seconds">超时秒数</param>
        public void UpdateTimeoutIndexState(Int32 state, Int32 seconds)
        {
            // With seconds 120, the cutoff is two minutes ago. State-2 rows with IndexTime older
            // than the cutoff take the given state, and their IndexTime is not restamped.
            DateTime beforeTime = DateTime.Now.AddSeconds(seconds * -1);
            string hql = string.Format("update {0} set {1}= {2} where index_state = 2 and {3} < :{4}"
                , TableName
                , _indexStatePropertyName, state, _indexTimePropertyName, _indexTimePropertyName);

            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add(_indexTimePropertyName, beforeTime);
            UpdateBYHQL(hql, param);
        }

        /// <summary>
        /// 将索引状态为2 并且时间超过五分钟的，重置为8
        /// </summary>
        public void ResetErrorIndexState()
        {
            // A separate name is used for the cutoff because the index-time parameter already
            // carries the new timestamp for the set clause.
            string timePram = "beforeTime";
            // A state-2 row last stamped ten minutes ago becomes 8 and is restamped now; a row
            // stamped one minute ago stays in 2.
            DateTime beforeTime = DateTime.Now.AddMinutes(-5);
            string hql = "update " + TableName + " set " + _indexStatePropertyName + "=8," + _indexTimePropertyName + "=:" + _indexTimePropertyName
                    + " where index_state = 2 and " + _indexTimePropertyName + " < :" + timePram;
            Dictionary<string, object> param = new Dictionary<string, object>()
            {
                {_indexTimePropertyName,DateTime.Now},
               {timePram,beforeTime},
            };
            UpdateBYHQL(hql, param);
        }
        /// <summary>
        /// 根据状态查询待索引数据
        /// </summary>
        /// <param name="state"></param>
        /// <param name="takeCount"></param>
        /// <returns></returns>
        public List<DmsIndexfilecontentDataEntity> SelectByState(int state, int takeCount)
        {
            List<DmsIndexfilecontentDataEntity> entitys = null;
            using (var session =new DataAccessor().OpenSession())
            {
                // Returns up to takeCount rows in the given state, most recent IndexTime first.
                entitys = session.QueryOver<DmsIndexfilecontentDataEntity>().Where(index => index.IndexState == state)
                   .OrderBy(index => index.IndexTime).Desc
                   .Take(takeCount).List().ToList();
            }
            return entitys;
        }
        /// <summary>
        /// 查询索引次数为0且状态为7、8、9的数据
        /// </summary>
        /// <param name="takeCount"></param>
        /// <returns></returns>
        public List<DmsIndexfilecontentDataEntity> SelectByState(int takeCount)
        {
            List<DmsIndexfilecontentDataEntity> entitys = null;
            using (var session =new DataAccessor().OpenSession())
            {
                // Count must be 0, so rows that UpdateStateToUncomplete marked with count 2 are
                // excluded until an UpdateIndexState overload resets the count.
                entitys = session.QueryOver<DmsIndexfilecontentDataEntity>().Where(index => index.IndexCount == 0 && (index.IndexState == 7 || index.IndexState == 8 || index.IndexState == 9))
                  .OrderBy(index => index.IndexTime).Desc
                  .Take(takeCount).List().ToList();
            }
            return entitys;
        }

        
        /// <summary>
        /// 更新中间状态
        /// </summary>
        /// <param name="entityList"></param>
        public void UpdateStateToUncomplete(List<DmsIndexfilecontentDataEntity> entityList)
        {
            // Entities are reattached one by one with Update, and the single Flush after the loop
            // writes them all. An exception inside the loop means nothing is written.
            using (var session = new DataAccessor().OpenSession())
            {
                foreach (var entity in entityList)
                {
                    entity.IndexCount = 2;//重置为媒体解析错误的索引包
                    entity.IndexState = 2;
                    // Restamping sets the starting point from which ResetErrorIndexState and
                    // UpdateTimeoutIndexState measure time spent in state 2.
                    entity.IndexTime = DateTime.Now;
                    session.Update(entity);
                }
                session.Flush();
            }
        }
    }
}
