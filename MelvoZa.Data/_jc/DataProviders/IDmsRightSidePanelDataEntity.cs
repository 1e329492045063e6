/*
 * Declares persistence for DmsRightSidePanelDataEntity records keyed by int id. Selects either
 * return all rows or filter by a where string with an IDictionary of values. There is also an
 * ICriterion-based existence check, and the panels' sort order and visibility can be changed.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data._jc.DataProviders
{
    public interface IDmsRightSidePanelDataEntity
    {
        void Insert(DmsRightSidePanelDataEntity entity);
        void DeleteByPrimaryKeys(int id);

        void UpdateByPrimaryKeys(DmsRightSidePanelDataEntity entity, int id);

        List<DmsRightSidePanelDataEntity> SelectCustomstring(string whereCause, IDictionary criterion);

        List<DmsRightSidePanelDataEntity> SelectCustom(string whereCause, IDictionary criterion);

        List<DmsRightSidePanelDataEntity> SelectAll();

        bool IsExists(IList<ICriterion> expresses);

        void UpdateSort(int nav_sort1, int nav_sort2, string direct,string navType);

        void RightHide();
    }

}
