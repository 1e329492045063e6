/*
 * Defines insert, filtered and criteria reads for shared documents, plus two queries that return
 * int ids.
 */
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsShareDocDataProvider
    {
        void Insert(DmsShareDocDataEntity entity);
        List<DmsShareDocDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);
        bool IsExists(IList<ICriterion> expresses);
 

        /// <summary>
        /// Returns int ids, not entities, for the given entryIds of one entryType.
        /// </summary>
        List<int> SelectByEntryIds(List<int> entryIds, int entryType);

        List<int> SelectShareIdByShareId(List<int> shareIds);
    }
}
