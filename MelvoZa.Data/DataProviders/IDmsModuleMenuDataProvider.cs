/*
 * Declares an insert and an existence check by module, type and menu id for module menus.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsModuleMenuDataProvider
    {
        object Insert(DmsModuleMenuDataEntity entity);
        bool IsExists(string moduleId, string typeId, int menuId);
    }
}
