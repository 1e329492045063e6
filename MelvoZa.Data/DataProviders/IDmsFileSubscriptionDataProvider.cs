/*
 * Declares access to file subscription records keyed by a single integer subscriptionId, with
 * condition-string queries beside the key methods.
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
    /// 文件订阅表
    /// </summary>
    public interface IDmsFileSubscriptionDataProvider
    {
        void Insert(DmsFileSubscriptionDataEntity entity);
        void DeleteByPrimaryKeys(Int32 subscriptionId);
        /// <summary>
        /// Removes rows matching a condition string rather than a key.
        /// </summary>
        void Delete(string whereCause);
        void UpdateByPrimaryKeys(DmsFileSubscriptionDataEntity entity, Int32 subscriptionId);
        DmsFileSubscriptionDataEntity SelectByPrimaryKeys(Int32 subscriptionId);
        /// <summary>
        /// Returns one entity for the condition string.
        /// </summary>
        DmsFileSubscriptionDataEntity SelectSingle(string whereCause);
        List<DmsFileSubscriptionDataEntity> SelectAll(bool isSortDesc);
        List<DmsFileSubscriptionDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Takes a full statement string instead of a condition.
        /// </summary>
        List<DmsFileSubscriptionDataEntity> SelectCustom(string sql);
        /// <summary>
        /// Reports whether any row matches the condition string.
        /// </summary>
        bool IsExists(string whereCause);
    }
}
