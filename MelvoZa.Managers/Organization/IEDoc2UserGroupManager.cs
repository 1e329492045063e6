/*
 * Declares the user group contract: creating, changing and deleting groups, moving a group under a
 * parent, nesting groups inside other groups, and managing which users belong to a group. Every
 * member returns an int, and anything read back (entities, lists, counts or a flag) comes through
 * an out parameter.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Organization
{
    public interface IEDoc2UserGroupManager
    {
        int CreateUserGroup(OcUserGroupDataEntity groupDataEntity);
        int DeleteUserGroup(int groupId);
        int ChangeUserGroup(OcUserGroupDataEntity groupDataEntity);
        int ChangeParentUserGroup(int groupId, int parentGroupId);
        /// <summary>
        /// Gives its answer through the isSystem out flag, not through the returned int.
        /// </summary>
        int IsSystemUserGroup(int groupId, out bool isSystem);

        int GetUserGroupById(int groupId, out OcUserGroupDataEntity groupDataEntity);
        int GetChildUserGroups(int groupId, out List<OcUserGroupDataEntity> groupList);
        int GetChildUserGroupCount(int groupId, out int groupCount);

        int GetUsersInUserGroup(int groupId, out List<OcUserDataEntity> userList);
        int GeUserGroupsOfUser(int userId, out List<OcUserGroupDataEntity> groupList);
        int GetAllUserGroupsOfUser(int userId, out List<OcUserGroupDataEntity> groupList);
        int GetUserCountInUserGroup(int groupId, out int userCount);

        int AddUserIntoUserGroup(int groupId, int userId);
        int RemoveUserFromUserGroup(int groupId, int userId);
        /// <summary>
        /// Takes the user's current group id as well as newGroupId.
        /// </summary>
        int ChangeUserGroupOfUser(int groupId, int userId, int newGroupId);

        /// <summary>
        /// Compare SearchUserGroupsByName below, which also takes a userId and an int isSystemGroup
        /// filter.
        /// </summary>
        int SearchUseGroupByName(string GroupName,
            out List<OcUserGroupDataEntity> ocUserGroupEntityList);

        /// <summary>
        /// 获取顶级组织节点
        /// </summary>
        /// <param name="groupList"></param>
        /// <returns></returns>
        int GetTopUserGroups(out List<OcUserGroupDataEntity> groupList);

        /// <summary>
        /// 获取自己主管理和创建的顶级组织节点
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="oUserGroupEntityList">自己主管理和创建的顶级组织节点</param>
        /// <returns></returns>
        int GetTopMyUserGroups(int userId, out List<OcUserGroupDataEntity> oUserGroupEntityList);

        /// <summary>
        /// 根据按name查询用户组
        /// </summary>
        /// <param name="name"></param>
        /// <param name="userGroup"></param>
        /// <returns></returns>
        int GetSystemUserGroupByName(string name, out OcUserGroupDataEntity userGroup);
        
        /// <summary>
        /// 获取所有子用户组 不包含本身
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="groupList"></param>
        /// <returns></returns>
        int GetAllChildUserGroupByGroupId(int groupId, out List<OcUserGroupDataEntity> groupList);

        /// <summary>
        /// Answers through the isCheckhas out flag. It takes the same groupId and childGroupId pair
        /// as AddUserGroupToUserGroup and DeleteUserGroupOfUserGroup.
        /// </summary>
        int CheckParentGroupsIsHasItsChildGroup(int groupId, int childGroupId, out bool isCheckhas);
        int AddUserGroupToUserGroup(int groupId, int childGroupId);
        int DeleteUserGroupOfUserGroup(int groupId, int childGroupId);
        int DeleteAllChildGroupsByUserGroupId(int groupId);

        /// <summary>
        /// Takes the same group id and returns the same out list type as GetUsersInUserGroup.
        /// </summary>
        int GetUsersInUserGroupRecursive(int groupId, out List<OcUserDataEntity> userList);
        int SearchUserGroupsByName(string name, int userId, int isSystemGroup, out List<OcUserGroupDataEntity> groupList);
    }
}
