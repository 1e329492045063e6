/*
 * Declares audit-user management keyed by login name: add, update, fetch, delete, list all, and a
 * boolean existence check.
 */
namespace MelvoZa.Managers.Organization
{
    using MelvoZa.Data.DataEntities;
    using System.Collections.Generic;

    public interface IEDoc2AuditUserManager
    {
        int AddAuditUser(OcAuditUserDataEntity entity);

        /// <summary>
        /// Takes the login name separately from the entity that carries the values.
        /// </summary>
        int UpdataAuditUser(string loginName, OcAuditUserDataEntity entity);

        int GetAuditUser(string loginName, out OcAuditUserDataEntity entity);

        int DeleteUser(string loginName);

        int GetAuditUserList(out List<OcAuditUserDataEntity> entityList);

        bool IsExistsInAuditUser(string loginName);
    }
}
