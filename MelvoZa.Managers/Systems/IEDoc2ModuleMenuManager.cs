/*
 * Declares adding a module menu entry and reading the module list for a token; AddModuleMenu has
 * the same signature as its counterpart in the menu config contract.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    public interface IEDoc2ModuleMenuManager
    {
        int AddModuleMenu(string moduleid, string typeid, int menuid, int sortnum, int isshow);
        int GetModuleList(string token, out List<DmsModuleMenuDataEntity> typelist);
    }
}
