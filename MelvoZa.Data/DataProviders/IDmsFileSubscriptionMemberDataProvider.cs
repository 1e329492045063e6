/*
 * Declares access to subscription member records, each keyed by subscriptionId, subOperatorType
 * and subOperatorId together, plus deletion and selection by subscriptionId alone.
 */
using System;
using System.Collections.Generic;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件订阅人员表
    /// </summary>
    public interface IDmsFileSubscriptionMemberDataProvider
    {
        void Insert(DmsFileSubscriptionMemberDataEntity entity);
        /// <summary>
        /// All three values together name one member row.
        /// </summary>
        void DeleteByPrimaryKeys(Int32 subscriptionId, Int32 subOperatorType, Int32 subOperatorId);
        void Delete(string whereCause);
        /// <summary>
        /// Matches on subscriptionId only, so one call can cover several member rows.
        /// </summary>
        void DeleteBySubscriptionId(int subscriptionId);
        void UpdateByPrimaryKeys(DmsFileSubscriptionMemberDataEntity entity, Int32 subscriptionId, Int32 subOperatorType, Int32 subOperatorId);
        DmsFileSubscriptionMemberDataEntity SelectByPrimaryKeys(Int32 subscriptionId, Int32 subOperatorType, Int32 subOperatorId);
        DmsFileSubscriptionMemberDataEntity SelectSingle(string whereCause);
        List<DmsFileSubscriptionMemberDataEntity> SelectAll(bool isSortDesc);
        List<DmsFileSubscriptionMemberDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Returns a list because one subscriptionId can match several members under the three-part
        /// key.
        /// </summary>
        List<DmsFileSubscriptionMemberDataEntity> SelectBySubscriptionId(int subscriptionId);
        /// <summary>
        /// Takes a complete statement string rather than a condition.
        /// </summary>
        List<DmsFileSubscriptionMemberDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
