/*
 * Declares the organisation service. It covers sessions (login, logout, impersonation); users,
 * departments, positions and user groups arranged as trees through parent ids; membership tests;
 * per-unit user permissions; and password and login strategies. Login and impersonation members
 * hand back a string token, and most other members take such a token first, which
 * GetCurrentUserIdentityId maps to an int user id. Entities are addressed either by int identity
 * ids or by string ids, and many lookups exist in both forms.
 */
using MelvoZa;
using MelvoZa.Dto.Org;
using MelvoZa.PermCtrl;
using System;
using System.Collections.Generic;
using System.Data.Common;
using MelvoZa.PermCtrl.DocPerm;
using MelvoZa.Dto.Org.Api;

namespace MelvoZa.Services
{
    public interface IOrgnizationManagement:IBaseManagement
    {

        void clearDepartment();

        void clearUser();
        #region Login&Logout
        /// <summary>
        /// The Login overloads differ in what they accept: a password, an external accessToken, a
        /// domain address, or the full device form below. Each one hands the session token back
        /// through token.
        /// </summary>
        int Login(string userLoginName, string password, string ipAddress, out string token);

        int Login(string userLoginName, string ipAddress, out string token, string accessToken);

        int Login(string domainIp, string userLoginName, string password, string ipAddress, out string token);

        /// <summary>
        /// Widest login form. It carries a device id, an encrypted app id, MAC and IP addresses,
        /// the domain, and checkPassword, which decides whether the password is checked, plus an
        /// int loginSource.
        /// </summary>
        int Login(
            string userLoginName,
            string deviceId,
            string encryptedAppId,
            string macAddress,
            string ipAddress,
            string domainIp,
            string password,
            bool checkPassword,
            int loginSource,
            out string token);

        /// <summary>
        /// LoginWs pairs with LogoutWs further down.
        /// </summary>
        int LoginWs(string domainIp, string userLoginName, string password, string ipAddress, out string token);

        bool IsUserExisted(int userId);

        /// <summary>
        /// Each LoginByClient overload adds to the previous one: first clientType, then clientId
        /// plus a clientVersion that defaults to an empty string.
        /// </summary>
        int LoginByClient(string domainIp, string userLoginName, string password, string ipAddress, out string token);

        int LoginByClient(string domainIp, string userLoginName, string password, string ipAddress, int clientType, out string token);

        int LoginByClient(string domainIp, string userLoginName, string password, string ipAddress, int clientType, string clientId, out string token, string clientVersion = "");

        int Logout(string token);

        int LogoutWs(string token);

        /// <summary>
        /// Returns a bool directly for the given token.
        /// </summary>
        bool IsLogin(string token);

        #endregion

        #region Impersonation

        /// <summary>
        /// Impersonate and ImpersonateByLoginName name the target by identity id or by login name,
        /// take an accessToken, and return a new token. UndoImpersonate takes a token and returns
        /// nothing.
        /// </summary>
        int Impersonate(int userId, string ipAddress, string accessToken, out string token);

        int ImpersonateByLoginName(string userLoginName, string ipAddress, string accessToken, out string token);

        void UndoImpersonate(string token);
        /// <summary>
        /// Issues a token for an account and app id pair.
        /// </summary>
        int GetAppintegrationToken(string account, string appid, out string token);
        #endregion

        #region User

        /// <summary>
        /// Creates a user under departmentId with the full profile, including expiredTime and a
        /// folderMaxSize as a long. The new id comes back in userId.
        /// </summary>
        int CreateUser(string token, int departmentId, string loginName, string password, string userRealName, string userCode, DateTime expiredTime, string email, int gender, DateTime birthDate, string telephone, string mobile, string secuQuestion, string secuAnswer,long folderMaxSize,out int userId);
        
        /// <summary>
        /// The two GetUserByIdentityId overloads differ in form: this one returns an int with
        /// UserInfo as out, and the later one returns UserInfo directly and takes an ext flag.
        /// </summary>
        int GetUserByIdentityId(int userIdentityId, out UserInfo userInfo);

        /// <summary>
        /// GetUserBasicInfo is overloaded by int identity id and by string token, so a string
        /// argument resolves to the token form. Use GetUserBasicInfoById for a string user id.
        /// </summary>
        BasicInfo GetUserBasicInfo(int identityId);

        BasicInfo GetUserBasicInfoByAccount(string account);

        BasicInfo GetUserBasicInfoById(string userId);
        
        BasicInfo GetUserBasicInfo(string token);

        int GetCurrentUserIdentityId(string token);

        UserInfo GetUserByIdentityId(int identityId, bool ext = false);

        /// <summary>
        /// ext defaults to false here, as it does on GetUserByIdentityId.
        /// </summary>
        int GetCurrentUserInfo(string token, out UserInfo userInfo, bool ext = false);

        int AddweChatAssociated(WeChatAssociated weChatAssociated);

        /// <summary>
        /// Paged search: index and size pick the page, whereInfo holds the filters, and the page
        /// comes wrapped in PageResult.
        /// </summary>
        int SearchUserListPaged(string token, int index, int size, OrgWhereInfo whereInfo,out PageResult<IList<UserInfo>> result);

        /// <summary>
        /// Name search within deptId. Besides the page of users it returns actualPageSize,
        /// pageCount and totalCount.
        /// </summary>
        int NewSearchUserByName(string token, int deptId, string name, int pageNum, int pageSize,
            out int actualPageSize, out int pageCount, out int totalCount, out IList<UserInfo> users);

        int GetAllUser(string token, int pageNum, int pageSize,
            out int actualPageSize, out int pageCount, out int totalCount, out List<UserInfo> users);

        /// <summary>
        /// Changes the password of the token's own user. ChangeUserPassword below names the user by
        /// loginName and has no token, but it still needs the old password.
        /// </summary>
        int ChangeCurrentUserPassword(string token, string oldPassword, string newPassword);

        int ChangeUserPassword(string loginName, string oldPassword, string newPassword);

        /// <summary>
        /// Takes only a user id with the token; there is no argument for the new password.
        /// </summary>
        int ResetUserPassword(string token, int userId);



        /// <summary>
        /// The avatar bytes come back as the return value, with the file extension as out.
        /// ChangeUserFace takes the same bytes and extension pair.
        /// </summary>
        byte[] GetUserFace(string token, int userId, out string extension);

        string[] GetFirstCharOfAccount();

        int ChangeUserFace(string token, int userId, byte[] avatarBytes, string extension);

        /// <summary>
        /// Edits the token's own profile. ChangeUserInfo below edits any userId and adds sortOrder,
        /// and AdminChangeUserInfo also sets userCode, expiredTime and folderMaxSize.
        /// </summary>
        int ChangeCurrentUserInfo(string token, string realName, string email, int gender, DateTime birthday, string telephone, string mobile, string face);

        int ChangeDepartmentOfUser(string token, int userId, int departmentId);

        int ChangeUserInfo(string token, int userId, string realName, string email, int gender, DateTime birthday, string telephone, string mobile, string face,int sortOrder);

        int AdminChangeUserInfo(string token, int userId, string realName, string userCode, DateTime expiredTime, string email, int gender, DateTime birthday, string telephone, string mobile,int sortOrder,long folderMaxSize);

        int ChangeUserState(string token, int userId, int state);

        int GetUserGroupsOfUser(int userId, out List<GroupInfo> userGroups);

        int GetPositionsOfUser(string token, int userId, out List<PositionInfo> positions);

        int GetAllUserInfo(out List<UserInfo> userList);
        /// <summary>
        /// Returns a bool directly. CheckWhetherUserInAdminsGroup further down takes the same
        /// arguments.
        /// </summary>
        bool CheckUserIsAdministrator(string token, int userId);

        #endregion

        #region Department
        /// <summary>
        /// Department lookup by identity id. GetDeptById takes a string id and returns only the
        /// name and code.
        /// </summary>
        int GetDepartmentByIdentityId(int departmentIdentityId, out DepartmentInfo department);
        int GetDeptById(string deptId, out string deptName, out string deptCode);
        /// <summary>
        /// Besides departmentId, the call yields a positionId through out, so creating a department
        /// also produces a position.
        /// </summary>
        int CreateDepartment(string token, int parentDepartmentId, string name, string code, int level, string remark, out int departmentId, out int positionId);

        int DeleteDepartment(string token, int departmentId);

        /// <summary>
        /// Has no parent argument. ChangeDepartmentAndParentDept also moves the department and sets
        /// its level, and ChangeParentDepartment only moves it.
        /// </summary>
        int ChangeDepartment(string token, int departmentId, string name, string code, string remark,int sortOrder);

        int ChangeDepartmentAndParentDept(string token, int parentDeptId, int departmentId, string name, string code,
            int level, string remark, int sortOrder);

        int ChangeParentDepartment(string token, int departmentId, int parentDepartmenId);

        int GetTopDepartmentInfo(string token, out DepartmentInfo department);

        /// <summary>
        /// The token comes second here, unlike in most members.
        /// </summary>
        int GetChildDepartments(int departmentId, string token, out List<DepartmentInfo> childrenDepartmentInfos);

        int GetChildUsersInDepartment(int departmentId, bool recursive, out List<UserInfo> childUsers);

        /// <summary>
        /// There are three paged forms. This one has no pageSize; the next puts pageSize before
        /// pageNum; and the ForceUserSatus form puts pageNum before pageSize. Check the argument
        /// order for each overload.
        /// </summary>
        int GetPagedUsersInDepartment(string token, int departmentId, string userLoginName, string userRealName, int userState, bool recursive,int pageNum, bool isNormal, out int actualPageSize, out int totalCount, out List<UserInfo> users);

        int GetPagedUsersInDepartment(string token, int departmentId, string userLoginName, string userRealName,int userState, bool recursive, int pageSize, int pageNum, bool isNormal, out int actualPageSize, out int totalCount, out List<UserInfo> users);

        int GetPagedUsersInDepartmentForceUserSatus(string token, int departmentId, string userLoginName, string userRealName, int userState, bool recursive, int pageNum, int pageSize, bool isNormal, out int actualPageSize, out int totalCount, out List<UserInfo> users);

        bool IsUserInDepartment(int userIdentityId, int departmentIdentityId, bool recursive);

        #endregion

        #region Position
        /// <summary>
        /// Position lookup by int identity id; the next member looks up by string id.
        /// </summary>
        int GetPositionByIdentityId(int IdentityId, out PositionInfo position);

        int GetPositionById(string id , out PositionInfo position);

        /// <summary>
        /// Positions form a tree through parentPositionId and carry an int level.
        /// </summary>
        int CreatePosition(string token, int parentPositionId, string name, int level, string remark, out int positionId);

        int DeletePosition(string token, int positionId);

        /// <summary>
        /// Includes parentPositionId, so an edit can also move the position. ChangeParentPosition
        /// only moves it.
        /// </summary>
        int ChangePosition(string token, int positionId, string name, int level, string remark, int parentPositionId);

        int ChangeParentPosition(string token, int positionId, int parentPositionId);

        int GetTopPositionInfo(string token, out PositionInfo position);

        /// <summary>
        /// The token comes second, as in GetChildDepartments.
        /// </summary>
        int GetChildPositions(int positionId, string token, out List<PositionInfo> positionInfos);

        int GetChildUsersInPosition(int positionId, out List<UserInfo> users);

        /// <summary>
        /// Adds users in bulk from a list of ids. RemoveUsersFromPosition takes the same shape.
        /// </summary>
        int AddUsersIntoPosition(string token, int positionId, List<int> uerIds);

        int RemoveUsersFromPosition(string token, int positionId, List<int> uerIds);


        /// <summary>
        /// Overloaded by string ids and by int identity ids, with recursive passed through in both.
        /// </summary>
        bool IsUserInPosition(string userId, string positionId, bool recursive);
        bool IsUserInPosition(int userIdentityId, int positionIdentityId, bool recursive);

        #endregion

        #region UserGroup
        /// <summary>
        /// Takes an int id with a token. GetGroupById below takes a string id and no token.
        /// </summary>
        int GetUserGroupById(string token, int userGroupId, out GroupInfo userGroup);

        int GetGroupByIdentityId(int groupIdentityId, out GroupInfo userGroup);
        int GetGroupById(string groupId, out GroupInfo userGroup);

        /// <summary>
        /// Takes a userId alongside the parent group id.
        /// </summary>
        int CreateUserGroup(string token, int userId,int parentUserGroupId, string name, string remark, out int userGroupId);

        int DeleteUserGroup(string token, int userGroupId);

        int ChangeUserGroup(string token, int userGroupId, string name, string remark,int parentUserGroupId);

        int ChangeParentUserGroup(string token, int userGroupId, int parentUserGroupId);

        int GetChildUserGroups(string token, int userGroupId, out List<GroupInfo> userGroups);

        int GetChildUsersInUserGroup(int userGroupId, out List<UserInfo> users);
 
        /// <summary>
        /// Adds both users and nested groups in one call, through the two id lists.
        /// RemoveUsersFromUserGroup mirrors it.
        /// </summary>
        int AddUsersIntoUserGroup(string token, int userGroupId, List<int> uerIds,List<int> groupIds);

        int RemoveUsersFromUserGroup(string token, int userGroupId, List<int> uerIds, List<int> groupIds);
        #endregion

        #region Member
        /// <summary>
        /// Resolves a name from a member type and id. includePath defaults to false.
        /// </summary>
        string GetMemberName(int memberType, int memberId, bool includePath = false);
        #endregion

        int GetEveryOneGroupId(string token, out int groupId);

        int GetCreatorsUserGroupId(string token, out int groupId);

        bool IsUserInUserGroup(string userId, string groupId, bool recursive);

        bool IsUserInUserGroup(int userIdentityId, int groupIdentityId, bool recursive);

        /// <summary>
        /// GetAdministratorGroupId returns a string, while GetPdmAdminGroupId returns an int.
        /// </summary>
        string GetAdministratorGroupId();
        int GetPdmAdminGroupId();
        string GetConfigurationLanguage(string userId);
        /// <summary>
        /// 根据标识获取用户列表
        /// </summary>
        /// <param name="memberType">标识类型</param>
        /// <param name="memberId">标识，访问者/密级id</param>
        /// <param name="recursive">是否向下获取，默认为true</param>
        /// <returns></returns>
        List<UserInfo> GetUsersByMember(OrganizationType memberType, int memberId, bool recursive);

        UserInfo GetSystemUser();

        #region DocPermission

        /// <summary>
        /// 部门对用户权限(增)
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nDeptId"></param>
        /// <param name="nUserId"></param>
        /// <param name="nPermission"></param>
        /// <returns></returns>
        int AddDepartmentPermissionForUser(string strToken, int nDeptId, int nUserId, int nPermission);

        /// <summary>
        /// 部门对用户权限(更改)
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nDeptId"></param>
        /// <param name="nUserId"></param>
        /// <param name="nPermission"></param>
        /// <returns></returns>
        int ChangeDepartmentPermissionForUser(string strToken, int nDeptId, int nUserId, int nPermission);

        /// <summary>
        /// 部门对用户权限(删除）
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nDeptId"></param>
        /// <param name="nUserId"></param>
        /// <returns></returns>
        int DeleteDepartmentPermissionForUser(string strToken, int nDeptId, int nUserId);

        /// <summary>
        /// （获取机构用户权限）
        /// </summary>
        /// <param name="deptId"></param>
        /// <param name="listDp"></param>
        /// <returns></returns>
        int GetDeptUserPermission(int deptId,out List<IEDoc2DepartmentPermission> listDp);
        /// <summary>
        /// 岗位对用户权限(增)
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nPositionId"></param>
        /// <param name="nUserId"></param>
        /// <param name="nPermission"></param>
        /// <returns></returns>
        int AddPositionPermissionForUser(string strToken, int nPositionId, int nUserId, int nPermission);

        /// <summary>
        /// 岗位对用户权限(更改)
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nPositionId"></param>
        /// <param name="nUserId"></param>
        /// <param name="nPermission"></param>
        /// <returns></returns>
        int ChangePositionPermissionForUser(string strToken, int nPositionId, int nUserId, int nPermission);

        /// <summary>
        /// 岗位对用户权限(删除)
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nPositionId"></param>
        /// <param name="nUserId"></param>
        /// <returns></returns>
        int DeletePositionPermissionForUser(string strToken, int nPositionId, int nUserId);

        /// <summary>
        /// （获取岗位用户权限）
        /// </summary>
        /// <param name="posId"></param>
        /// <param name="listPp"></param>
        /// <returns></returns>
        int GetPosUserPermission(int posId, out List<IEDoc2PositionPermission> listPp);

        /// <summary>
        /// 获取部门下用户权限&部门权限返回权限
        /// </summary>
        /// <param name="nDeptId"></param>
        /// <param name="nUserId"></param>
        /// <param name="nTopDeptId"></param>
        /// <returns></returns>
        int GetPermissionByDeptIdAndUserId(int nDeptId, int nUserId, int nTopDeptId);

        /// <summary>
        /// 获取组下用户权限&组权限返回权限
        /// </summary>
        /// <param name="nGroupId"></param>
        /// <param name="nUserId"></param>
        /// <param name="nTopGroupId"></param>
        /// <returns></returns>
        int GetPermissionByGroupIdAndUserId(int nGroupId, int nUserId, int nTopGroupId);

        /// <summary>
        /// 获取岗位下用户权限&岗位权限返回权限
        /// </summary>
        /// <param name="nPositionId"></param>
        /// <param name="nUserId"></param>
        /// <param name="nTopPositionId"></param>
        /// <returns></returns>
        int GetPermissionByPositionIdAndUserId(int nPositionId, int nUserId, int nTopPositionId);

        /// <summary>
        /// 部门权限设置（用户、岗位、部门权限迁移）
        /// </summary>
        /// <param name="deptId"></param>
        /// <param name="userId"></param>
        /// <param name="permission"></param>
        /// <returns></returns>
        int SetDepartmentPermission(int deptId, int userId,int permission);
        /// <summary>
        /// 用户组权限设置（用户、用户组、用户组权限迁移）
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="userId"></param>
        /// <param name="permission"></param>
        /// <returns></returns>
        int SetUserGroupPermission(int groupId, int userId, int permission);
        /// <summary>
        /// 岗位权限设置（用户、岗位、岗位权限迁移）
        /// </summary>
        /// <param name="posId"></param>
        /// <param name="userId"></param>
        /// <param name="permission"></param>
        /// <returns></returns>
        int SetPositionPermission(int posId, int userId, int permission);
        /// <summary>
        /// Department lookups by code and by user identity id. A user maps to a single
        /// DepartmentInfo or to a list of them, depending on the member called.
        /// </summary>
        int GetDepartmentByCode(string strToken, string deptCode, out int deptId);
        int GetDepartmentEntityByCode(string strToken, string deptCode, out DepartmentInfo departmentInfo);
        int GetDepartmentInfoByUserIdentityId(int userIdentityId, out DepartmentInfo departmentInfo);
        List<DepartmentInfo> GetDepartmentInfosByUserIdentityId(int userIdentityId);
        List<PositionInfo> GetPositionsByUserIdentityId(int userIdentityId);
        #endregion

        /// <summary>
        /// GetNormalStateUserCount further down narrows this count by user state.
        /// </summary>
        int GetUserCount(out int userCount);

        int TimeOut(string token);

        int GetChildMyUserGroups(string token, int userGroupId, out List<GroupInfo> userGroups);

        /// <summary>
        /// Paged group members, where pageSize comes before pageIndex.
        /// </summary>
        int GetChildUsersInUserGroup(string token, int userGroupId, int pageSize,int pageIndex, out int totalCount, out List<UserInfo> users);

        /// <summary>
        /// Obtains a token for a login name with no password argument.
        /// </summary>
        int GetCurrentUserToken(string userLoginName, string ipAddress, out string token);

        int GetNormalStateUserCount(out int count);

        int GetListUserByUserGroupId(string token, List<int> userGroupIds, out List<UserInfo> listUser);

        /// <summary>
        /// Unpaged form of GetPagedUsersInDepartment with the same filters.
        /// </summary>
        int GetAllUsersInDepartment(string token, int departmentId, string userLoginName, string userRealName, int userState, bool recursive, out List<UserInfo> users);

        bool CheckWhetherUserInAdminsGroup(string token, int userId);

        /// <summary>
        /// Takes nSourceId and nSourceType alongside the member type and id pair.
        /// </summary>
        List<UserInfo> GetUserListByMemberTypeAndId(int nMemberType, int nMemberId, int nSourceId, int nSourceType);
            #region 用户密码策略及登陆策略

            /// <summary>
            /// Reading the password strategy needs no token, while SetUserPwdStrategy does.
            /// </summary>
            int GetUserPwdStrategy(out PasswordStrategy passwordStrategy);

        int SetUserPwdStrategy(string token, int pwdStrength, int minLength, int expirDay, string defaultPwd, string pwdConfig);

        int GetLoginStrategy(out LoginStrategyInfo loginStrategy);

        /// <summary>
        /// Takes an operating user id string instead of a token and returns void.
        /// </summary>
        void SetLoginStrategy(string operationUserId , LoginStrategyInfo loginStrategy);
        #endregion

        /// <summary>
        /// Converts an int member code into an OrganizationType.
        /// </summary>
        OrganizationType ConvertOrganizationTypeByMember(int nMember);


        /// <summary>
        /// Checks a list of members for one user and returns a dictionary keyed by string.
        /// </summary>
        Dictionary<string,PermMemberInfo> IsUserInOrgMember(List<PermMemberInfo> members,string token,int userId);

        string GetCountInfoOfUsers();
        /// <summary>
        /// UpsertCheckToken writes or refreshes the check token for a session token.
        /// ContainsCheckToken only reads: it returns a bool and passes the value out.
        /// </summary>
        int UpsertCheckToken(string token, out string checkToken);
        bool ContainsCheckToken(string token, out string checkToken);

        /// <summary>
        /// Mirrors the arguments of the first GetPagedUsersInDepartment overload, but returns users
        /// as an IList instead of a List.
        /// </summary>
        int NewGetPagedUsersInDepartment(string token,
            int departmentId,
            string userLoginName,
            string userRealName,
            int userState,
            bool recursive,
            int pageNum,
            bool isNormal,
            out int actualPageSize,
            out int totalCount,
            out IList<UserInfo> users);
        /// <summary>
        /// Both members derive a new token string from a real token.
        /// </summary>
        string GenerateAttachedToken(string realToken);
        string GenerateVdAttachedToken(string realToken);

        /// <summary>
        /// Aggregates activity between beginTime and endTime by AggereateType.
        /// FindClientTypeUsersAggereate at the end also filters by an array of client types.
        /// </summary>
        int FindActUsersAggereate(DateTime beginTime, DateTime endTime, AggereateType type,out IList<SamplingInfo> sampDatas);

        int GetOnlineUsers(out IList<OnlineUserInfo> onlineUsers);
        
        /// <summary>
        /// Exchanges a client token for a web token.
        /// </summary>
        int GetWebToken(string clientToken,out string webToken);

        /// <summary>
        /// A single page holds both users and groups.
        /// </summary>
        int GetPagedUserinfoInUserGroupinfo(string token, int userGroupId, int pageNum, out int actualPageSize, out int totalCount, out List<UserInfo> users, out List<GroupInfo> groups);

        /// <summary>
        /// recursive defaults to false.
        /// </summary>
        int GetPagedUserinfoInPosition(string token, int positionId, int pageNum, out int actualPageSize,
            out int totalCount,
            out List<UserInfo> users, bool recursive = false);
     
        /// <summary>
        /// Takes the user and function ids as strings and returns a bool directly.
        /// </summary>
        bool HasPermission(string userId, string functionId);

        void SetAvatar(string operationUserId, string userId, byte[] avatarBytes, string extension);

        Dictionary<string, UserBasicInfo> GetUserInfoByEmail(string token,string email);

        /// <summary>
        /// Returns PageResult directly, with pageSize before pageIndex.
        /// </summary>
        PageResult<IList<GroupMemberExtInfo>> GetGroupMembersOfUserAndContact(string token, string groupId, int pageSize, int pageIndex);

        int GetUserNameByWechatName(string wechatName, out WeChatAssociated weChatAssociated);


        /// <summary>
        /// Each inner list is one department path of id strings, the same shape as
        /// IOrganizationProvider.GetDeptIdPathListOfUser.
        /// </summary>
        int GetUserDepartmentGuidPaths(string userId, out List<List<String>> deptPaths);

        /// <summary>
        /// 获取用户归属(用户、部门信息)
        /// </summary>
        /// <param name="userIdentityId"></param>
        /// <param name="userOrgInfo"></param>
        /// <returns></returns>
        int GetUserOrganizationInfo(int userIdentityId, out UserOrganizationInfo userOrgInfo);
        /// <summary>
        /// String-id overload of the organisation lookup above.
        /// </summary>
        int GetUserOrganizationInfo(string userId, out UserOrganizationInfo userOrgInfo);

        int DeleteweChatAssociated(WeChatAssociated weChatAssociated);

        Dictionary<String, string> GetAllGroupPositionDeptByUserId(int userId);

        /// <summary>
        /// Checks a submitted code against the login strategy, together with the account, password,
        /// ip and client type.
        /// </summary>
        int CheckLoginValidateCode(LoginStrategyInfo strategyInfo, string account, string pwssword, string code, string ip, AuthenticationClientType clientType);
        int SendLoginValidateCode(string key);
        List<UserInfo> GetUserIdsByMemberTypeAndId(int nMemberType, int nMemberId, int objCreatorId);
        /// <summary>
        /// 判断是否验证检查码
        /// </summary>
        /// <param name="token"></param>
        /// <param name="isCheck"></param>
        /// <returns></returns>
        bool IsCheckTokenByToken(string token,bool isCheck=true);
        int FindClientTypeUsersAggereate(DateTime beginTime, DateTime endTime,int[] clientType ,out IList<UserLoginCountInfo> sampDatas);
    }
}
