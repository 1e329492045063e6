/*
 * Holds a page of user records together with a total count and an integer status value.
 */
using System.Collections.Generic;
namespace MelvoZa.Dto.Org.Api
{
    /// <summary>
    /// 返回带分页用户
    /// </summary>
    public class ReturnPageUser
    {
        public IList<UserInfo> ListUserinfo { get; set; }

        public int total { get; set; }

        public int status { get; set; }

    }
}
