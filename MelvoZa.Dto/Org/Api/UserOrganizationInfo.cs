/*
 * Describes where a user sits in the organization: department, position and group ids and guids,
 * department id paths, identity, account, security level and role. The list properties start as
 * empty lists rather than null. IsEqual compares two instances by turning each id list into a
 * delimited string through the ListToString overloads. Because of this, two lists match only when
 * they hold the same numbers in the same order.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org.Api
{
    [Serializable]
    public class UserOrganizationInfo
    {
        public List<int> DepartmentIds { get; set; } = new List<int>();
        public List<List<int>> DeptIdPath { get; set; } = new List<List<int>>();
        public List<int> PositionIds { get; set; } = new List<int>();
        public List<int> GroupIds { get; set; } = new List<int>();
        public string UserID { get; set; }
        public int UserIdentityId { get; set; }
        public string Account { get; set; }

        public List<string> DepartmentGuids { get; set; } = new List<string>();
        public List<string> PositionGuids { get; set; } = new List<string>();
        public List<string> GroupGuids { get; set; } = new List<string>();

        public long TopPersonalFolderId { get; set; }

        public virtual int SecLevel { get; set; }

        public UserRole Role { get; set; }


        /// <summary>
        /// Only the three integer id lists and DeptIdPath take part in the comparison, so guids,
        /// account, UserID, SecLevel and Role are ignored. Example: [1,2] against [2,1] gives "1,2"
        /// against "2,1", which are unequal. A null list and an empty list both turn into an empty
        /// string, so they count as equal.
        /// </summary>
        public bool IsEqual(UserOrganizationInfo organizationInfo)
        {
            if (ListToString(organizationInfo.DepartmentIds) != ListToString(DepartmentIds))
            {
                return false;
            }
            if (ListToString(organizationInfo.PositionIds) != ListToString(PositionIds))
            {
                return false;
            }
            if (ListToString(organizationInfo.GroupIds) != ListToString(GroupIds))
            {
                return false;
            }
            if (ListToString(organizationInfo.DeptIdPath) != ListToString(DeptIdPath))
            {
                return false;
            }
            return true;
        }

        private string ListToString(List<int> list)
        {
            if (list == null)
            {
                return "";
            }
            return String.Join(",", list);
        }

        /// <summary>
        /// Each inner path is joined with commas and closed with a semicolon, so [[1,2],[3]]
        /// becomes "1,2;3;" and the boundary between paths stays visible.
        /// </summary>
        private string ListToString(List<List<int>> list)
        {
            if (list == null)
            {
                return "";
            }
            var val = "";
            foreach (var item in list)
            {
                val += String.Join(",", item) + ";";
            }
            return val;
        }

        private string ListToString(List<string> list)
        {
            if (list == null)
            {
                return "";
            }
            return String.Join("", list);
        }
    }
}
