/*
 * Returns group membership data: a list of users, a list of groups, a total count and an integer
 * status.
 */
using System.Collections.Generic;
namespace MelvoZa.Dto.Org.Api
{
    /// <summary>
    /// 返回群成员
    /// </summary>
    public class ReturnGroupMember
    {
        public int totalCount { get; set; }

        public int status { get; set; }

        public List<UserInfo> users { get; set; }

        public List<GroupInfo> groups { get; set; }
    }
}
