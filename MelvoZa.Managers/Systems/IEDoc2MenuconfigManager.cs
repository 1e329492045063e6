/*
 * Declares menu configuration reads by module type and type or by parent ids, module and type
 * lists for a menu, and adds, updates and deletions. Several edit methods take a token and take
 * their ids as strings.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    public interface IEDoc2MenuconfigManager
    {
        int GetAllMenuConfigList(out List<DmsMenuConfigDataEntity> menuconfigDataEntities);
        /// <summary>
        /// Fills two lists at once, modules and types, for one menuid.
        /// </summary>
        int GetAllModuleList(int menuid, out List<DmsModuleMenuDataEntity> modulelist, out List<DmsModuleMenuDataEntity> typelist);
        int GetMenuConfigTypeList(string modeletype, out List<DmsMenuConfigDataEntity> menuconfigDataEntities);
        int GetMenuConfigTypeList(string modeletype, string type, out List<DmsMenuConfigDataEntity> menuconfigDataEntities);
        /// <summary>
        /// Menu text comes in four languages as separate strings, and isShow and sortnum default to
        /// 0 when omitted.
        /// </summary>
        int AddMenuConfig(string instanceid, string command, string icon, string textzhcn, string textzhtw, string texten, string textjp, string type, string perm, string moduleType, int parentId, int isSystem, string menuid, int isShow = 0, int sortnum = 0);
        int AddModuleMenu(string moduleid, string typeid, int menuid, int sortnum, int isshow);
        int UpdateMenuConfig(string token, string isshow, string sortnum, string menuid, string module, string type);
        int DeleteMenu(string token, string moduleid, string typeid, string menuid);
        int DeleteItemMenu(string token, string moduleid, string typeid, string menuid);
        int UpdateCustomModuleOrType(string token, string moduleid, string typeid, string menuid);
        /// <summary>
        /// prentIds is one string holding the parent ids.
        /// </summary>
        int GetMenuConfigByParentId(string prentIds, string typeName, string moduleName, out List<DmsMenuConfigDataEntity> menuList);
    }
}
