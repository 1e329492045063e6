/*
 * Declares storage of per-member template permission entries, addressed by template id, member
 * type and member id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2TemplatePermissionPermManager
    {
        int CreateTemplatePermissionPerm(DmsPermTemplatePermDataEntity entity);
        int ChangeTemplatePermissionPerm(DmsPermTemplatePermDataEntity entity, int templateId, int memberType, int memberId);
        /// <summary>
        /// Removes by template id alone, while DeleteTemplatePermissionPermS narrows the removal to
        /// one member type and id.
        /// </summary>
        int DeleteTemplatePermissionPerm(int templateId);
        int DeleteTemplatePermissionPermS(int templateId, int permMemberType, int permMemberId);
        int SelectAllTemplatePermissionPerm(out List<DmsPermTemplatePermDataEntity> listEntity);
    }
}
