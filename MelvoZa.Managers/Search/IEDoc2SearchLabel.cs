/*
 * Declares add, update and remove of search labels, each returning an int. Reads return the
 * entities directly: all labels, those for one user, or one label by key.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Search
{
    public interface IEDoc2SearchLabel
    {
        int AddLabel(DmsSearchLabelDataEntity entity);
        int UpdateLabel(DmsSearchLabelDataEntity entity);
        int RemoveLabel(int key);
        IList<DmsSearchLabelDataEntity> GetAllLable();
        IList<DmsSearchLabelDataEntity> Getlables(int userId);
        DmsSearchLabelDataEntity GetByKey(int key);
    }
}
