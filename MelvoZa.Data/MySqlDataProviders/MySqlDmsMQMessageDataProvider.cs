/*
 * Reads and updates rows of the message entity with HQL whose column parts come from P over
 * lambdas on DmsMQMessageDataEntity. Only GetByServiceName goes through the inherited SelectByHQL.
 * Every update method opens its own DataAccessor session, runs one bulk UPDATE and returns the
 * affected-row count. No update starts an explicit transaction. Three update forms narrow the
 * WHERE clause further than the plain by-id one: by current status, or by a list of ids. Callers
 * can use the count to tell whether anything actually changed.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NHibernate.Criterion;
using NHibernate;
using MelvoZa.Package.Log;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// The Named value spells out the implemented interface's full name, so keep it in step with
    /// IDmsMQMessageDataProvider if either is renamed or moved.
    /// </summary>
    [Injection(Named = "MelvoZa.Data.DataProviders.IDmsMQMessageDataProvider")]
    public class MySqlDmsMQMessageDataProvider : AccessBase<DmsMQMessageDataEntity>, IDmsMQMessageDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsMQMessageDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 获取消息数据
        /// </summary>
        /// <param name="top">获取消息数量</param>
        /// <param name="serviceName">服务名称</param>
        /// <param name="msgStatus">消息状态</param>
        /// <returns></returns>
        public List<DmsMQMessageDataEntity> GetByServiceName(int top, string serviceName, int msgStatus)
        {
            // serviceName and msgStatus are bound as named parameters, but top is formatted
            // straight into the query text. For example, top = 10 puts the literal 10 after take.
            // Rows are ordered by CreateTime with no direction given, so the oldest come first.
            string hql = string.Format("FROM {0} WHERE {1}=:serviceName and {2}=:msgStatus order by {3} take {4}", TableName, P<DmsMQMessageDataEntity>(c => c.ServiceName), P<DmsMQMessageDataEntity>(c => c.MsgStatus), P<DmsMQMessageDataEntity>(c => c.CreateTime), top);
            var dic = new Dictionary<string, object>
            {
                {"serviceName", serviceName},
                {"msgStatus", msgStatus}
            };
            // The dictionary keys must match the :serviceName and :msgStatus placeholders exactly,
            // including case.
            return this.SelectByHQL(hql, dic).ToList();
        }

        /// <summary>
        /// 更新消息状态
        /// </summary>
        /// <param name="serviceName">服务名称</param>
        /// <param name="oldStatus">原来状态</param>
        /// <param name="status">新状态</param>
        /// <returns></returns>
        public int UpdateMQMessageStatusByServiceName(string serviceName, int oldStatus, int status)
        {
            // The update only touches rows of this service whose status still equals oldStatus.
            // For example, five rows at 0 moved to 1 returns 5, and repeating the same call
            // returns 0 because none are at 0 any more.
            string hql = "UPDATE " + TableName + " SET " + P<DmsMQMessageDataEntity>(p => p.MsgStatus) + "=:status WHERE " + P<DmsMQMessageDataEntity>(p => p.ServiceName) + "=:servicename and " + P<DmsMQMessageDataEntity>(p => p.MsgStatus) + "=:oldstatus";
            // The session is disposed when the using block ends, so nothing from it outlives the
            // call.
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.CreateQuery(hql);
                query.SetParameter("status", status);
                query.SetParameter("oldstatus", oldStatus);
                query.SetParameter("servicename", serviceName);
                // ExecuteUpdate runs the HQL directly against the database, bypassing entities
                // already loaded in a session, and yields the number of rows changed.
                return query.ExecuteUpdate();
            }
        }
        public int UpdateMQMessageStatusByOldStatus(string msgId, int oldStatus, int status)
        {
            // This is the per-message form of the guarded update. A result of 0 means the
            // message's status was no longer oldStatus, or no row had that msgId.
            string hql = "UPDATE " + TableName + " SET " + P<DmsMQMessageDataEntity>(p => p.MsgStatus) + "=:status WHERE " + P<DmsMQMessageDataEntity>(p => p.MsgId) + "=:msgId and " + P<DmsMQMessageDataEntity>(p => p.MsgStatus) + "=:oldstatus";
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.CreateQuery(hql);
                query.SetParameter("status", status);
                query.SetParameter("oldstatus", oldStatus);
                query.SetParameter("msgId", msgId);
                return query.ExecuteUpdate();
            }
        }
        public int UpdateMQMessageStatus(string msgId, int status)
        {
            // This update has no status guard: the new status is written whatever the current one
            // is.
            string hql = "UPDATE " + TableName + " SET " + P<DmsMQMessageDataEntity>(p => p.MsgStatus) + "=:status WHERE " + P<DmsMQMessageDataEntity>(p => p.MsgId) + "=:msgId";
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.CreateQuery(hql);
                query.SetParameter("status", status);
                query.SetParameter("msgId", msgId);
                return query.ExecuteUpdate();
            }
        }

        public int UpdateMQMessageStatusInMsgId(List<string> msgIds, int newStatus)
        {

            // Builds one WHERE clause that joins an equality test per id with or. Each id gets its
            // own numbered placeholder. For example, three ids give :msgId0, :msgId1 and :msgId2.
            var msgIdPropertyName = P<DmsMQMessageDataEntity>(p => p.MsgId);
            StringBuilder sbhql = new StringBuilder("UPDATE " + TableName + " SET " + P<DmsMQMessageDataEntity>(p => p.MsgStatus) + "=:status WHERE ");
            IQuery query;
            for (var i = 0; i < msgIds.Count(); i++)
            {
                // The first test gets no leading or, so the clause reads "x or y or z" rather than
                // starting with or.
                if (i == 0)
                {
                    sbhql.Append($"{msgIdPropertyName}=:msgId{i}");
                }
                else
                {
                    sbhql.Append($" or {msgIdPropertyName}=:msgId{i}");
                }
            }
            using (var session = new DataAccessor().OpenSession())
            {
                query = session.CreateQuery(sbhql.ToString());
                query.SetParameter("status", newStatus);
                // Parameters are bound with the same index i that built the text, so msgIds[i]
                // always lands on :msgId{i}.
                for (var i = 0; i < msgIds.Count(); i++)
                {
                    query.SetParameter($"msgId{i}", msgIds[i]);
                }
                return query.ExecuteUpdate();
            }
        }

    }
}
