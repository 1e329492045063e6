/*
 * Data access for annotations, keyed by an integer annotation id, in the same shape as the
 * annotation comment provider: ICriterion lists for Select and IsExists, and a where string plus
 * parameters for Delete.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

using NHibernate.Criterion;
namespace MelvoZa.Data.DataProviders
{
    public interface IDmsAnnotationDataProvider
    {
        void Insert(DmsAnnotationDataEntity entity);
        void DeleteByPrimaryKeys(Int32 annotationId);
        void Delete(string whereCause, IDictionary parameters);
        void UpdateByPrimaryKeys(DmsAnnotationDataEntity entity, Int32 annotationId);
        DmsAnnotationDataEntity SelectByPrimaryKeys(Int32 annotationId);
        List<DmsAnnotationDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc);
        bool IsExists(IList<ICriterion> expresses);
    }
}
