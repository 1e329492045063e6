/*
 * Declares the links between teams and users: members of a team, filtered by status or paged, the
 * teams a user has joined, lookup of one member, existence checks, single and batch creation,
 * update, deletion and counts. Apart from the bool IsExistsTeamUser, members return an int and
 * hand results back through out parameters.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2TeamUserManager
    {
        //获取组织列表根据组织Id
        int GetTeamUserListByTeamId(int teamId, out List<DmsTeamUserDataEntity> teamUserList);

        //获取组织列表根据组织Id 和组织状态
        int GetTeamUserListByTeamId(int teamId, int userStatus, out List<DmsTeamUserDataEntity> teamUserList);

        //获取组织成员列表根据组织Id
        int GetTeamUserListByTeamId(int page, int pageSize, int teamId, out int totalCount, out List<DmsTeamUserDataEntity> teamList);

        //获取组织过期成员列表根据组织Id
        int GetTeamOverUserListByTeamId(int page, int pageSize, int teamId, out int totalCount, out List<DmsTeamUserDataEntity> teamList);
       
        //获取用户加入的团队列表根据userId
        int GetTeamUserListByUserId(int userId, int userStatus, out List<DmsTeamUserDataEntity> teamUserList);

        //获取成员信息
        int GetTeamUserByTeamId(int teamId, int userId, out DmsTeamUserDataEntity teamUser);

        /// <summary>
        /// Same lookup as the three-argument overload, with an extra token string.
        /// </summary>
        int GetTeamUserByTeamId(int teamId, int userId, string token, out DmsTeamUserDataEntity teamUser);
        
        /// <summary>
        /// Answers directly with a bool instead of the int-plus-out pattern used by the other
        /// members.
        /// </summary>
        bool IsExistsTeamUser(int teamId, int userId);

        //创建成员
        int CreateTeamUser(DmsTeamUserDataEntity teamUser);

        /// <summary>
        /// Batch form of CreateTeamUser that takes the whole list in one call.
        /// </summary>
        int BatchCreateTeamUser(List<DmsTeamUserDataEntity> teamUserlist);
        
        //更新成员
        int UpdateTeamUser(int teamId, int userId, DmsTeamUserDataEntity teamUser);

        //删除成员
        int DeleteTeamUser(int teamId, int userId);

        /// <summary>
        /// Returns two counts in one call, for in-team and out-of-team users.
        /// </summary>
        int GetTeamUserCount(int teamId, out int inTeamUserCount, out int outTeamUserCount);
    }
}
