using System.Collections.Generic;
using MelvoZa.Dto.Org;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// Contract for groups and their members: users, positions, departments, nested groups and
    /// contacts, each written with the id of the operating user.
    /// </summary>
    public interface IGroupService : IBaseService
    {
        /// <summary>
        /// 创建群组
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="createInfo"></param>
        /// <returns></returns>
        GroupInfo Create(string operationUserId, GroupCreateInfo createInfo);

        /// <summary>
        /// 删除群组
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="groupId"></param>
        void DeleteGroupById(string operationUserId, string groupId);

        /// <summary>
        /// 修改群组信息
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="changeInfo"></param>        
        void ChangeGroupInfo(string operationUserId, GroupChangeInfo changeInfo);

        /// <summary>
        /// 添加成员到群组
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="memberInfo"></param>
        void AddMemberToGroup(string operationUserId, GroupMemberInfo memberInfo);

        /// <summary>
        /// 批量添加成员到群组
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="memberInfo"></param>
        void AddMemberToGroup(string operationUserId, List<GroupMemberInfo> memberInfo);

        /// <summary>
        /// 移除群组成员
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="memberInfo"></param>
        void RemoveMemberFromGroup(string operationUserId, GroupMemberInfo memberInfo);

        /// <summary>
        /// 批量移除群组成员
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="memberInfos"></param>
        void RemoveMemberFromGroup(string operationUserId, List<GroupMemberInfo> memberInfos);

        /// <summary>
        /// 添加用户到群组
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="groupId"></param>
        /// <param name="userId"></param>
        void AddUserToGroup(string operationUserId, string groupId, string userId);

        /// <summary>
        /// 移除群组里的用户
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="groupId"></param>
        /// <param name="userId"></param>
        void RemoveUserFromGroup(string operationUserId, string groupId, string userId);

        /// <summary>
        /// 添加职位到群组
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="groupId"></param>
        /// <param name="positionId"></param>
        void AddPositionToGroup(string operationUserId, string groupId, string positionId);

        /// <summary>
        /// 移除群组里的职位
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="groupId"></param>
        /// <param name="positionId"></param>
        void RemovePositionFromGroup(string operationUserId, string groupId, string positionId);

        /// <summary>
        /// 添加部门到群组
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="groupId"></param>
        /// <param name="departmentId"></param>
        void AddDepartmentToGroup(string operationUserId, string groupId, string departmentId);

        /// <summary>
        /// 移除部门
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="groupId"></param>
        /// <param name="departmentId"></param>
        void RemoveDepartmentFromGroup(string operationUserId, string groupId, string departmentId);

        /// <summary>
        ///  添加群组到群组
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="toGroupId"></param>
        /// <param name="groupId"></param>
        void AddGroupToGroup(string operationUserId, string toGroupId, string groupId);

        /// <summary>
        /// 移除群组里的群组
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="fromGroupId"></param>
        /// <param name="groupId"></param>
        void RemoveGroupFromGroup(string operationUserId, string fromGroupId, string groupId);

        /// <summary>
        /// 添加联系人到群组
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="groupId"></param>
        /// <param name="contactId"></param>
        void AddContactToGroup(string operationUserId, string groupId, string contactId);

        /// <summary>
        /// 移除群组里的联系人
        /// </summary>
        /// <param name="operationUserId">操作用户id</param>
        /// <param name="groupId"></param>
        /// <param name="contactId"></param>
        void RemoveContactFromGroup(string operationUserId, string groupId, string contactId);

        /// <summary>
        /// 通过id获取群组
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        GroupInfo GetGroupById(string groupId);

        /// <summary>
        /// 通过第三方Id获取群组
        /// </summary>
        /// <param name="thirdPartId">第三方id</param>
        /// <returns></returns>
        GroupInfo GetGroupByThirdPartId(string thirdPartId);

        /// <summary>
        /// 通过群组Identity获取群组
        /// </summary>
        /// <param name="identityId"></param>
        /// <returns></returns>
        GroupInfo GetGroupByIdentityId(int identityId);

        /// <summary>
        /// 通过编码获取群组
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        GroupInfo GetGroupByCode(string code);

        /// <summary>
        /// 查询所有群组
        /// </summary>
        /// <returns></returns>
        IList<GroupInfo> GetGroups();
        /// <summary>
        /// Returns groups just as GetGroups does; only its name tells the two apart.
        /// </summary>
        IList<GroupInfo> GetGroupsSdms();

        /// <summary>
        /// 取得个人群组
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        IList<GroupInfo> GetPersonalGroups(string userId);
        /// <summary>
        /// 获取当前用户加入的协作群组
        /// </summary>
        /// <param name="token"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        IList<GroupInfo> GetPersonalTeamGroups(string token, string userId);
        /// <summary>
        /// 根据用户 ID 获取当前用户的所有个人和协作群组(级联查询)
        /// </summary>
        /// <param name="token">token</param>
        /// <returns></returns>
        IList<GroupInfo> GetAllPersonalTeamGroupOfUser(string token, string userId);

        /// <summary>
        /// 得到所有个人空间文件夹列表
        /// </summary>
        /// <returns></returns>
        IList<GroupInfo> GetAllPersonalGroups();
        /// <summary>
        /// 得到所有个人空间文件夹列表
        /// </summary>
        /// <returns></returns>
        IList<GroupInfo> GetAllPersonalGroups(string token);

        /// <summary>
        /// 通过群组id获取群组成员
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        IList<GroupMemberInfo> GetGroupMembersByGroupId(string groupId);

        // 分页查找用户组
        // 分页查找UserGroupInfo中的用户，指定UserGroupInfo的包含关系
        // 并且添加具体实体列表。

        /// <summary>
        /// 查找并分类显示用户，用户组，联系人的信息。
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="totalCount"></param>
        /// <param name="users"></param>
        /// <param name="groups"></param>
        /// <returns></returns>
        int GetPagedUserinfoInUserGroupinfoPage(string groupId, int pageSize, int pageIndex, out int totalCount, out List<UserInfo> users, out List<GroupInfo> groups);

        /// <summary>
        /// Same paging as the overload above, but returns only users.
        /// </summary>
        int GetPagedUserinfoInUserGroupinfoPage(string groupId, int pageSize, int pageIndex, out int totalCount, out List<UserInfo> users);

        //合并用户接口和联系人一起搜索
        PageResult<IList<GroupMemberExtInfo>> GetGroupMembersOfUserAndContact(string token, string groupId, int pageSize, int pageIndex);
        /// <summary>
        /// Pages users and contacts together; userName filters the list and desc reverses the
        /// order.
        /// </summary>
        PageResult<IList<GroupMemberExtInfo>> GetGroupMembersOfUserAndContact(string token, string groupId, string userName, bool desc, int pageSize, int pageIndex);

        /// <summary>
        /// 修改标识信息
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="groupId"></param>
        /// <param name="identityId"></param>
        void ChangeIdentityId(string operationUserId, string groupId, int identityId);

        /// <summary>
        /// 通过联系人ID查群组
        /// </summary>
        /// <param name="contactId"></param>
        /// <returns></returns>
        List<GroupInfo> GetGroupByContactId(string contactId);

        /// <summary>
        /// 根据名字查询群组
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        IList<GroupInfo> SearchByName(string name);

        /// <summary>
        /// 检查用户是否在群组中
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId">群组ID</param>
        /// <param name="recursive">是否支持嵌套</param>
        /// <returns></returns>
        bool IsUserInUserGroup(string userId, string groupId, bool recursive);

        /// <summary>
        /// 检查用户是否在组中
        /// </summary>
        /// <param name="userIdentityId"></param>
        /// <param name="groupId"></param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        bool IsUserInUserGroup(int userIdentityId, int groupId, bool recursive);

        /// <summary>
        /// 检查用户是否在群组中
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupCodes">群组编码</param>
        /// <returns></returns>
        bool IsUserInUserGroup(string userId, string[] groupCodes);

        /// <summary>
        /// Checks direct contact membership only; there is no recursive flag.
        /// </summary>
        bool IsContactInUserGroup(string contactId, string groupId);


        /// <summary>
        /// 检查用户是否在指定的管理员群组中
        /// </summary>
        /// <param name="userIdentityId"></param>
        /// <param name="adminType"></param>
        /// <returns></returns>
        bool IsUserInAdminGroup(int userIdentityId, AdminGroupType adminType);

        /// <summary>
        /// 获取管理员群组Id
        /// </summary>
        /// <returns></returns>
        string GetAdministratorGroupId();

        /// <summary>
        /// 获取管理员群组Identity
        /// </summary>
        /// <returns></returns>
        int GetAdministratorGroupIdentity();

        /// <summary>
        /// 导入群组以及成员
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="importGroups"></param>
        /// <returns></returns>
        IList<GroupImportInfo> ImportGroups(string operationUserId, IList<GroupImportInfo> importGroups);

        /// <summary>
        /// 导出群组以及成员
        /// </summary>
        /// <returns></returns>
        IList<GroupImportInfo> ExportGroups();

        /// <summary>
        /// 群组查询
        /// </summary>
        /// <param name="searchInfo"></param>
        /// <returns></returns>
        IList<GroupMemberInfo> SearchGroupMember(GroupMemberSearchInfo searchInfo);

        /// <summary>
        /// 群组成员导入
        /// </summary>
        /// <param name="operationUserId">操作用户</param>
        /// <param name="importGroupMemberInfos">群组成员集合</param>
        /// <returns></returns>
        IList<GroupMemberImportInfo> ImportGroupMemberInfos(string operationUserId, IList<GroupMemberImportInfo> importGroupMemberInfos);

        /// <summary>
        /// 群组成员导出
        /// </summary>
        /// <param name="operationUserId">操作用户</param>
        /// <param name="groupId">groupId</param>
        /// <returns></returns>
        IList<GroupMemberImportInfo> ExportGroupMemberInfos(string operationUserId, string groupId);

        /// <summary>
        /// Searches users and contacts together within groups.
        /// </summary>
        IList<GroupMemberExtInfo> SearchGroupUsersAndContacts(string token, GroupMemberSearchInfo searchInfo);

        /// <summary>
        /// 通过用户Id获取所有群组
        /// </summary>
        /// <param name="userId">用户Id字符</param>
        /// <returns></returns>
        IList<GroupInfo> GetGroupListByUserId(string userId);

        /// <summary>
        /// 创建群组成员
        /// </summary>
        /// <param name="groupMemberInfos">群组List</param>
        void CreateGroupMember(List<GroupMemberInfo> groupMemberInfos);

        /// <summary>
        /// 根据名字查询群组
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="count">数目</param>
        /// <returns></returns>
        IList<GroupInfo> SearchByName(string name, int count);
    }
}
