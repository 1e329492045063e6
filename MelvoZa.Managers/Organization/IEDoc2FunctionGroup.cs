/*
 * Declares one lookup that returns the function entities of a function group by its id.
 */
namespace MelvoZa.Managers.Organization
{
    using MelvoZa.Data.DataEntities;
    using System.Collections.Generic;

    public interface IEDoc2FunctionGroup
    {
        int GetFunctionListByFunctionGroupId(int functionGroupId, out List<OcFunctionDataEntity> functionList);
    }
}
