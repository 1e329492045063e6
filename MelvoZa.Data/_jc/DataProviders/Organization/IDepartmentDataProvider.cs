/*
 * Declares storage for DepartmentModel records keyed by string id. A name lookup is scoped by a
 * department id and a parent department id, and a bulk DeleteAll is provided.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IDepartmentDataProvider
    {
        void Create(DepartmentModel department);

        void Update(DepartmentModel department);

        void Delete(string departmentId);

        List<DepartmentModel> Select();

        DepartmentModel Select(string departmentId);

        DepartmentModel SelectByName(string DeptId, string parentDeptId, string name);

        void DeleteAll();
    }
}
