/*
 * Defines one criteria-based query for shortcuts, sorted by sortOrder with isDesc setting the
 * direction.
 */
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsShortcutDataProvider
    {
        List<DmsShortcutDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc);
    }
}
