/*
 * Answers organisation questions for permission code: it fills in member names in place and lists
 * a user's position, group and department-path ids.
 */
using System;
using System.Collections.Generic;
using MelvoZa.PermCtrl;

namespace MelvoZa.Services
{
   public interface IOrganizationProvider
   {
        void FillPermissionMemberNames(IList<PermissionMember> members);

        IList<String> GetPositionIdListOfUser(string userId);

        IList<String> GetGroupIdListOfUser(string userId);

        List<List<String>> GetDeptIdPathListOfUser(string userId);
    }
}
