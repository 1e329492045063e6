/*
 * Data access for annotation comments, keyed by an integer comment id. Select and IsExists take
 * lists of NHibernate ICriterion restrictions, while bulk Delete takes a where string together
 * with a parameter dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

using NHibernate.Criterion;
namespace MelvoZa.Data.DataProviders
{
    public interface IDmsAnnotationCommentDataProvider
    {
        void Insert(DmsAnnotationCommentDataEntity entity);
        void DeleteByPrimaryKeys(Int32 commentId);
        void Delete(string whereCause, IDictionary parameters);
        void UpdateByPrimaryKeys(DmsAnnotationCommentDataEntity entity, Int32 commentId);
        DmsAnnotationCommentDataEntity SelectByPrimaryKeys(Int32 commentId);
        /// <summary>
        /// The sortOrder and isDesc arguments control the ordering of the returned list.
        /// </summary>
        List<DmsAnnotationCommentDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc);
        bool IsExists(IList<ICriterion> expresses);
    }
}
