/*
 * Declares storage for group membership rows. Rows are listed by group id, or by member id and
 * MemberType, and deleted by all three values together.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IGroupMemberDataProvider
    {
        void Create(GroupMemberModel model);

        void Delete(string groupId, string memberId, MemberType type);

        List<GroupMemberModel> Select(string groupId);

        List<GroupMemberModel> Select(string memberId, MemberType type);
    }
}
