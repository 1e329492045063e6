/*
 * Collects org search results in one list per kind: members, departments, positions, groups and
 * users.
 */
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    public class OrgSearchResultWebApiModel
    {
        /// <summary>
        /// The lists are created up front, so a kind with no matches gives an empty list instead of
        /// null.
        /// </summary>
        public OrgSearchResultWebApiModel()
        {
            MemberList = new List<MemberInfoWebApiModel>();
            DeptList = new List<DepartmentInfoWebApiModel>();
            PositionList = new List<PositionInfoWebApiModel>();
            GroupList = new List<GroupInfoWebApiModel>();
            UserList = new List<UserInfoWebApiModel>();
        }

        public List<MemberInfoWebApiModel> MemberList { get; set; }
        public List<DepartmentInfoWebApiModel> DeptList { get; set; }
        public List<PositionInfoWebApiModel> PositionList { get; set; }
        public List<GroupInfoWebApiModel> GroupList { get; set; }
        public List<UserInfoWebApiModel> UserList { get; set; }
    }
}
