/*
 * Declares data access for file comment records: insert, delete by a condition string, update by
 * comment id, and selection filtered by NHibernate criteria with a sort field and direction.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件评论表
    /// </summary>
    public interface IDmsFileCommentDataProvider
    {
        void Insert(DmsFileCommentDataEntity entity);
        /// <summary>
        /// The whereCause string picks the rows and is passed together with a parameters
        /// dictionary.
        /// </summary>
        void DeleteByKeys(string whereCause, IDictionary parameters);
        void UpdateByPrimaryKeys(DmsFileCommentDataEntity entity, Int32 commentId);
        /// <summary>
        /// Filters are given as a list of ICriterion objects, sortOrder names the sort field and
        /// isDesc sets descending order.
        /// </summary>
        System.Collections.Generic.List<DmsFileCommentDataEntity> Select(System.Collections.Generic.IList<NHibernate.Criterion.ICriterion> expresses, string sortOrder, bool isDesc);
    }
}
