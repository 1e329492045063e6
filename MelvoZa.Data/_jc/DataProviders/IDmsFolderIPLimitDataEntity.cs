/*
 * Declares persistence for DmsFolderIPRestricttDataEntity records keyed by int id. Custom selects
 * take a where string plus an IDictionary of values. Existence checks take a list of NHibernate
 * ICriterion expressions.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;

namespace MelvoZa.Data._jc.DataProviders
{
    public interface IDmsFolderIPLimitDataEntity
    {
        void Insert(DmsFolderIPRestricttDataEntity entity);
        void DeleteByPrimaryKeys(int id);

        void UpdateByPrimaryKeys(DmsFolderIPRestricttDataEntity entity, int id);

        DmsFolderIPRestricttDataEntity SelectByPrimaryKeys(int id);

        List<DmsFolderIPRestricttDataEntity> SelectCustom(string whereCause, IDictionary criterion);

        bool IsExists(IList<ICriterion> expresses);
    }

}
