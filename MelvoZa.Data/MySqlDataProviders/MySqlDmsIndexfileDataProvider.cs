/*
 * Reads and updates index-file records through NHibernate, following each file's indexing through
 * an integer state, a timestamp and a count. Bulk state changes are written as HQL strings and
 * passed to the inherited UpdateBYHQL together with a map from parameter names to values. The
 * table name in that HQL comes from the inherited TableName, and the column names come from four
 * fields set once in the constructor. Queries and the multi-field updates instead open a new
 * session from DataAccessor on each call and close it before returning. State 2 is special:
 * several updates split on it, the timeout methods move rows that stay in it too long, and
 * UpdateStateToUncomplete puts rows into it.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 类数据访问实现 
    /// </summary>
    public class MySqlDmsIndexfileDataProvider : AccessBase<DmsIndexfileDataEntity>, IDmsIndexfileDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// These names are used in the HQL text twice: as the column in set and where clauses, and
        /// as the parameter name after the colon. Each one is filled once by passing P a lambda
        /// over the matching entity property.
        /// </summary>
        private string _indexStatePropertyName;
        private string _indexTimePropertyName;
        private string _fileIdIdPropertyName;
        private string _indexCountPropertyName;
        public MySqlDmsIndexfileDataProvider(DataProviderFactory dataProviderFactory)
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
        public List<DmsIndexfileDataEntity> SelectOrderByFileId(int pageNum, int pageSize
            , System.Linq.Expressions.Expression<Func<DmsIndexfileDataEntity, bool>> expression)
        {
            List<DmsIndexfileDataEntity> entitys = null;
            // pageNum counts from 1. For example, pageNum 3 with pageSize 20 gives firstResult 40,
            // so rows 41 to 60 of the FileId-descending order come back.
            int firstResult = (pageNum - 1) * pageSize;
            using (var session =new DataAccessor().OpenSession())
            {
                // The caller's filter, the FileId-descending sort, and the skip and take all run
                // as one query. List() executes it inside the session, and the entities returned
                // are detached once the using block disposes the session.
                entitys = session.QueryOver<DmsIndexfileDataEntity>().Where(expression)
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
            // Both states are formatted straight into the text as numbers, so no parameter map is
            // needed. Every row in state moves to updateState; for example, (7, 0) sets all rows
            // in state 7 to 0.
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
            // The HQL names each parameter after its own property name, so the keys of the map
            // below must be exactly those fields. There is no state filter: every row whose FileId
            // is in objIds gets updateState and the current time.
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
            // First statement: among objIds, only rows currently in state 2 get the new state,
            // with the count reset to 0 and the time stamped.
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
            // Second statement: the other rows among objIds keep their state but get count 0 and
            // the same timestamp, because param is reused. Rows that the first statement moved out
            // of 2 also match here and are written again with identical values, so the order of
            // the two statements does not change the outcome.
            hql = "update " + TableName + " set " + _indexCountPropertyName + "= 0," + _indexTimePropertyName + "=:" + _indexTimePropertyName
                  + " where " + _indexStatePropertyName + "!= 2 and " + _fileIdIdPropertyName + " in (:" + _fileIdIdPropertyName + ")";
            UpdateBYHQL(hql, param);
        }

        /// <summary>
        /// Follows the same two-step split as the overload above, but uses the LINQ update builder
        /// in one session and also sets IndexSite and IndexStorename. Only rows that were in state
        /// 2 receive indexState; all other listed rows keep their state.
        /// </summary>
        public void UpdateIndexState(IEnumerable<int> objIds, int indexSite, int indexState, string indexStoreName)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                session.Query<DmsIndexfileDataEntity>().Where(f => objIds.Contains(f.FileId) && f.IndexState == 2).UpdateBuilder()
                   .Set(f => f.IndexCount, 0)
                   .Set(f => f.IndexSite, indexSite)
                   .Set(f => f.IndexState, indexState)
                   .Set(f => f.IndexStorename, indexStoreName)
                   .Set(f => f.IndexTime, DateTime.Now)
                   .Update();

                session.Query<DmsIndexfileDataEntity>().Where(f => objIds.Contains(f.FileId) && f.IndexState != 2).UpdateBuilder()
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
            // For example, seconds 300 gives a cutoff five minutes before now. Rows in state 2
            // whose IndexTime is older than that move to state, and IndexTime itself is left
            // unchanged.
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
            // The cutoff needs its own parameter name, because the index-time name is already
            // bound to the new timestamp written by the set clause.
            string timePram = "beforeTime";
            // A state-2 row stamped six minutes ago matches and is moved to 8 with a fresh stamp;
            // one stamped four minutes ago is left alone.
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
        public List<DmsIndexfileDataEntity> SelectByState(int state, int takeCount)
        {
            List<DmsIndexfileDataEntity> entitys = null;
            using (var session =new DataAccessor().OpenSession())
            {
                // Returns at most takeCount rows in this state, newest IndexTime first.
                entitys = session.QueryOver<DmsIndexfileDataEntity>().Where(index => index.IndexState == state)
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
        public List<DmsIndexfileDataEntity> SelectByState(int takeCount)
        {
            List<DmsIndexfileDataEntity> entitys = null;
            using (var session =new DataAccessor().OpenSession())
            {
                // Picks only rows with IndexCount 0 in states 7, 8 or 9. Rows written by
                // UpdateStateToUncomplete carry count 2, so they stay out of this result until an
                // UpdateIndexState overload sets the count back to 0.
                entitys = session.QueryOver<DmsIndexfileDataEntity>().Where(index => index.IndexCount == 0 && (index.IndexState == 7 || index.IndexState == 8 || index.IndexState == 9))
                  .OrderBy(index => index.IndexTime).Desc
                  .Take(takeCount).List().ToList();
            }
            return entitys;
        }

        
        /// <summary>
        /// 更新中间状态
        /// </summary>
        /// <param name="entityList"></param>
        public void UpdateStateToUncomplete(List<DmsIndexfileDataEntity> entityList)
        {
            // Each passed entity is attached to this session with Update. Changes reach the
            // database only at the single Flush after the loop, so if an iteration throws, nothing
            // is written.
            using (var session = new DataAccessor().OpenSession())
            {
                foreach (var entity in entityList)
                {
                    entity.IndexCount = 2;//重置为媒体解析错误的索引包
                    entity.IndexState = 2;
                    // This fresh timestamp starts the clock that UpdateTimeoutIndexState and
                    // ResetErrorIndexState measure for rows in state 2.
                    entity.IndexTime = DateTime.Now;
                    session.Update(entity);
                }
                session.Flush();
            }
        }
    }
}
