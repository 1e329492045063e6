/*
 * Declares operations on main navigation entries addressed by a string key: add, update, delete,
 * fetch one or all, reorder, and set the visible and default flags, with every member returning an
 * int.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    public interface IEDoc2UIMainNavigateManager
    {
        int AddMainNavigate(UiMainNavigateDataEntity entity);
        int UpdateMainNavigate(UiMainNavigateDataEntity entitiy,string key);
        int DeleteMainNavigate(string key);
        int GetMainNavigate(string key,out UiMainNavigateDataEntity entity);
        int GetMainNavigates(out IList<UiMainNavigateDataEntity> entities);
        int setSort(Dictionary<string, string> sorts);
        int SetVisible(bool isVisible, string key);
        int SetDefault(bool isDefault, string key);

    }
}
