using System.Collections.Generic;
using System.Text.Json;
using MelvoZa.Document;
using MelvoZa.Dto;
using MelvoZa.Dto.Org;
using MelvoZa.PermCtrl;
using MelvoZa.PermCtrl.DocPerm;
using MelvoZa.Security;
using MelvoZa.Storage;
using MelvoZa.TaskPlan;
using MelvoZa.Team;
using MelvoZa.ThemeStymanagerment;
using MelvoZa.UnionSync;
using Newtonsoft.Json;

namespace MelvoZa.Services
{
    /// <summary>
    /// Team workspace operations. Most methods return an int status code and hand results back
    /// through out parameters, so callers should check the return value before reading the outs.
    /// </summary>
    public interface ITeamManagement : IBaseManagement
    {
        #region 团队成员
        /// <summary>
        /// 获取用户拥有的团队
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns></returns>
        int GetTeamCountByOwnerId(int userId, out int count);
        /// <summary>
        /// 获取用户拥有的团队缓存
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="count">用户拥有的团队数量</param>
        /// <returns></returns>
        int GetTeamCountByOwnerIdCache(int userId, out Dictionary<int, int> count);
        /// <summary>
        /// 创建团队
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="icon"></param>
        /// <param name="teamName"></param>
        /// <param name="teamRemark"></param>
        /// <param name="teamInfo"></param>
        /// <returns></returns>
        int CreateTeam(string token, int folderId, byte[] icon, string teamName, string teamRemark, out TeamInfo teamInfo);
        /// <summary>
        /// 创建团队成员
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="userId">新增团队成员的ID</param>
        /// <param name="userType">用户类型</param>
        /// <param name="userStatus">输入状态</param>
        /// <returns></returns>
        int CreateTeamUser(string token, int teamId, int userId, int userType, int userStatus);
        /// <summary>
        /// Batch form of CreateTeamUser. userId, userTypes and userStatus are read as parallel
        /// arrays, so entry i of each describes the same member and the three should have equal
        /// length. outofLimit is passed by ref so the method can set it when the batch runs past a
        /// member limit.
        /// </summary>
        int BatchCreateTeamUser(string token, int teamId, int[] userId, int[] userTypes, int[] userStatus, ref bool outofLimit, string sdms = null);
        /// <summary>
        /// 创建团队日志
        /// </summary>
        /// <param name="teamId">团队ID</param>
        /// <param name="userId">用户ID</param>
        /// <param name="logType">日志类型</param>
        /// <param name="logResult">结果类型</param>
        /// <param name="content">退出团队原因</param>
        /// <returns></returns>
        int CreateTeamLog(int teamId, int userId, int logType, int logResult, string content);
        /// <summary>
        /// 获取团队日志列表
        /// </summary>
        /// <param name="teamId">查询的团队ID</param>
        /// <param name="pageNum">指定页数</param>
        /// <param name="pageSize">页长</param>
        /// <param name="totalCount">总条数</param>
        /// <param name="logOperationList">团队日志集合</param>
        /// <returns></returns>
        int GetTeamLogsByTeamId(int teamId, int pageNum, int pageSize, out int totalCount, out List<TeamLogInfo> logOperationList);
        /// <summary>
        /// 获取有权限的团队日志列表
        /// </summary>
        /// <param name="token">用户登入的Token</param>
        /// <param name="pageNum">指定页数</param>
        /// <param name="pageSize">页长</param>
        /// <param name="totalCount">总条数</param>
        /// <param name="logOperationList">团队日志集合</param>
        /// <returns></returns>
        int GetTeamlogsByUserId(string token, int pageNum, int pageSize, out int totalCount, out List<TeamLogInfo> logOperationList);
        /// <summary>
        /// 编辑团队
        /// </summary>
        /// <param name="token"></param>
        /// <param name="teamId"></param>
        /// <param name="folderId"></param>
        /// <param name="icon"></param>
        /// <param name="teamName"></param>
        /// <param name="teamRemark"></param>
        /// <returns></returns>
        int EditTeam(string token, int teamId, int folderId, byte[] icon, string teamName, string teamRemark);
        /// <summary>
        /// Variant of EditTeam that also takes a security level, a maximum folder size and an sdms
        /// string alongside the usual team fields.
        /// </summary>
        int EditTeam_SDMS(string token, int teamId, int folderId, byte[] icon, string teamName, string teamRemark,
            int securityLevel, long maxFolderSize, string sdms);
        /// <summary>
        /// 编辑团队负责人
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="userId">新负责人的ID</param>
        /// <returns></returns>
        int EditTeamOwner(string token, int teamId, int folderId, int userId);
        /// <summary>
        /// 修改团队负责人
        /// </summary>
        /// <param name="token"></param>
        /// <param name="teamId"></param>
        /// <param name="folderId"></param>
        /// <param name="userId"></param>
        /// <param name="forAdmin"></param>
        /// <returns></returns>
        int EditTeamOwnerForAdmin(string token, int teamId, int folderId, int userId, bool forAdmin);
        /// <summary>
        /// 修改团队成员级别
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="userId">成员ID</param>
        /// <param name="userType">更改的团队类型</param>
        /// <returns></returns>
        int SetTeamUserType(string token, int teamId, int userId, int userType, string sdms = null);
        /// <summary>
        /// 根据用户是否存在
        /// </summary>
        /// <param name="token"></param>
        /// <param name="teamId"></param>
        /// <param name="userId"></param>
        /// <param name="exists"></param>
        /// <returns></returns>
        int IsExistsTeamUserById(string token, int teamId, int userId, out bool exists);
        /// <summary>
        /// 设置团队用户状态（等待审核、同意加入、拒绝加入、退出团队）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="teamId"></param>
        /// <param name="userId"></param>
        /// <param name="userStatus"></param>
        /// <returns></returns>
        int SetTeamUserStatus(string token, int teamId, int userId, int userStatus);
        /// <summary>
        /// 设置团队用户状态（等待审核、同意加入、拒绝加入、退出团队）
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="userId">成员的ID</param>
        /// <param name="userStatus">更改状态的类型</param>
        /// <param name="quitTeam">退出团队原因</param>
        /// <returns></returns>
        int SetTeamUserStatus(string token, int teamId, int userId, int userStatus, string quitTeam);
        /// <summary>
        /// Takes no token, unlike the SetTeamUserStatus overloads, so the caller must have resolved
        /// who is acting before calling. quitTeam carries the reason for leaving, the same as in
        /// SetTeamUserStatus.
        /// </summary>
        int ExitTeamByUserId(int teamId, int userId, int userStatus, string quitTeam);
        /// <summary>
        /// 设置团队用户状态
        /// </summary>
        /// <param name="token"></param>
        /// <param name="teamId"></param>
        /// <param name="userId"></param>
        /// <param name="userStatus"></param>
        /// <param name="forAdmin"></param>
        /// <returns></returns>
        int SetTeamUserStatusForAdmin(string token, int teamId, int userId, int userStatus, bool forAdmin);
        /// <summary>
        /// 设置团队用户状态
        /// </summary>
        /// <param name="token"></param>
        /// <param name="teamId"></param>
        /// <param name="userId"></param>
        /// <param name="userStatus"></param>
        /// <returns></returns>
        int SetTeamUserStatusForAdmin(string token, int teamId, int userId, int userStatus);
        /// <summary>
        /// 删除团队
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <returns></returns>
        int DeleteTeamByTeamId(string token, int teamId);
        /// <summary>
        /// 删除团队
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        int DeleteTeamByFolderId(string token, int folderId);
        /// <summary>
        /// 从团队移除成员
        /// </summary>
        /// <param name="teamId">团队ID</param>
        /// <param name="userId">将要被移出的用户ID</param>
        /// <returns></returns>
        int DeleteTeamUser(int teamId, int userId);
        /// <summary>
        /// 根据Token获取用户所属团队列表（文件夹）
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamList">返回团队列表</param>
        /// <returns></returns>
        int GetTeamList(string token, out List<TeamInfo> teamList);
        /// <summary>
        /// 获取当前用户所属团队列表（包括团队管理员的团队）
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamList">返回团队列表</param>
        /// <returns></returns>
        int GetAllTeamList(string token, out List<TeamInfo> teamList);
        /// <summary>
        /// 获取用户所在的团队列表
        /// </summary>
        /// <param name="userId">用户id</param>
        /// <param name="sortFolderName">排序字段【0:混排 1:文件夹名称】(0:混排 1:团队名称)</param>
        /// <param name="desc">是否倒</param>
        /// <param name="pageSize">页长</param>
        /// <param name="pageNum">页数</param>
        /// <param name="teamCount">团队数</param>
        /// <param name="folderList">团队列表</param>
        /// <returns></returns>
        int GetTeamChildrenByUserId(int userId, string sortFolderName, bool desc, int pageSize, int pageNum, out int teamCount, out List<TeamInfo> folderList);
        /// <summary>
        /// 获取用户所在的团队列表
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="sortFolderName">排序字段【0:混排 1:文件夹名称】(0:混排 1:团队名称)</param>
        /// <param name="desc">是否倒</param>
        /// <param name="pageSize">页长</param>
        /// <param name="pageNum">页数</param>
        /// <param name="teamCount">团队数</param>
        /// <param name="folderList">团队列表</param>
        /// <returns></returns>
        int GetTeamChildrenByUserId(string token, string sortFolderName, bool desc, int pageSize, int pageNum, out int teamCount, out List<TeamInfo> folderList);
        /// <summary>
        /// （具有查看权限）获取团队成员列表
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="teamUserList">团队成员列表</param>
        /// <returns></returns>
        int GetTeamUserList(string token, int teamId, out List<TeamUserInfo> teamUserList);
        /// <summary>
        /// 分页获取团队成员
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="pageNum">页数</param>
        /// <param name="pageSize">页长</param>
        /// <param name="teamUserList">团队成员列表</param>
        /// <param name="totalCount">总条数</param>
        /// <returns></returns>
        int GetTeamUserListPaging(string token, int teamId, int pageNum, int pageSize, out List<TeamUserInfo> teamUserList, out int totalCount);
        /// <summary>
        /// 分页获取团队成员(其他系统调用)
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="pageNum">页数</param>
        /// <param name="pageSize">页长</param>
        /// <param name="teamUserList">团队成员列表</param>
        /// <param name="totalCount">总条数</param>
        /// <returns></returns>
        int GetTeamUsersByPaging(string token, int teamId, int pageNum, int pageSize, out List<TeamUserInfo> teamUserList, out int totalCount);
        /// <summary>
        /// （无权限）获取团队成员列表
        /// </summary>
        /// <param name="teamId">团队ID</param>
        /// <param name="teamUserList">团队成员列表</param>
        /// <returns></returns>
        int GetTeamUserList(int teamId, out List<TeamUserInfo> teamUserList);
        /// <summary>
        /// 无权限根据状态获取团队成员列表
        /// </summary>
        /// <param name="teamId"></param>
        /// <param name="status"></param>
        /// <param name="teamUserList"></param>
        /// <returns></returns>
        int GetTeamUserList(int teamId, int status, out List<TeamUserInfo> teamUserList);
        /// <summary>
        /// 分页获取团队成员
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="pageNum">页数</param>
        /// <param name="pageSize">页长</param>
        /// <param name="team">团队</param>
        /// <param name="totalCount">总条数</param>
        /// <param name="teamUserList">团队成员列表</param>
        /// <returns></returns>
        int GetTeamUserList(string token, int folderId, int pageNum, int pageSize, out TeamInfo team, out int totalCount, out List<TeamUserInfo> teamUserList);
        /// <summary>
        /// Paged member list filtered by userName. system defaults to false, so existing callers
        /// keep the default behaviour unless they opt in.
        /// </summary>
        int GetTeamUserListPage(string token, int folderId, int pageNum, int pageSize, string userName, out TeamInfo team, out int totalCount, out List<TeamUserInfo> teamUserList, bool system = false);
        /// <summary>
        /// 分页获取成员列表
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="pageNum">页数</param>
        /// <param name="pageSize">页长</param>
        /// <param name="forAdmin"></param>
        /// <param name="totalCount">总条数</param>
        /// <param name="teamUserList">成员列表</param>
        /// <returns></returns>
        int GetTeamUserList(string token, int teamId, int pageNum, int pageSize, bool forAdmin, out int totalCount, out List<TeamUserInfo> teamUserList);
        /// <summary>
        /// 根据用户名获取团队成员列表
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="userName">用户名称</param>
        /// <param name="teamUserList">成员列表</param>
        /// <returns></returns>
        int GetTeamUserInfoByUserName(string token, int teamId, string userName, out List<TeamUserInfo> teamUserList);
        /// <summary>
        /// Paged list of members, with a forAdmin switch like the other ForAdmin calls.
        /// </summary>
        int GetTeamOverUserList(string token, int teamId, int pageNum, int pageSize, bool forAdmin, out int totalCount, out List<TeamUserInfo> teamUserList);
        /// <summary>
        /// Overload without forAdmin. It shares the name and paging shape of the one above.
        /// </summary>
        int GetTeamOverUserList(string token, int teamId, int pageNum, int pageSize, out int totalCount, out List<TeamUserInfo> teamUserList);
        /// <summary>
        /// 获取用户团队信息
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="userId">用户ID</param>
        /// <param name="teamUserInfo">用户团队信息</param>
        /// <returns></returns>
        int GetTeamUserInfo(string token, int teamId, int userId, out TeamUserInfo teamUserInfo);
        /// <summary>
        /// 获取团队用户信息
        /// </summary>
        /// <param name="token">登陆人的Token</param>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="teamUserInfo">团队用户信息</param>
        /// <returns></returns>
        int GetTeamUserInfo(string token, int folderId, out TeamUserInfo teamUserInfo);
        /// <summary>
        /// 获取用户团队信息
        /// </summary>
        /// <param name="token">token</param>
        /// <param name="teamId">团队Id</param>
        /// <param name="teamUserInfo">用户团队信息</param>
        /// <returns></returns>
        int GetTeamUserInfoByTeamId(string token, int teamId, out TeamUserInfo teamUserInfo);
        /// <summary>
        /// 获取团队信息
        /// </summary>
        /// <param name="token">token</param>
        /// <param name="teamId">团队Id</param>
        /// <returns></returns>
        int GetTeamInfoByTeamId(string token, int teamId, out TeamInfo teamInfo);
        /// <summary>
        /// 根据团队ID获取团队图标
        /// </summary>
        /// <param name="teamId">团队ID</param>
        /// <param name="teamIcon">团队图标</param>
        /// <returns></returns>
        int GetTeamIconByTeamId(int teamId, out byte[] teamIcon);
        /// <summary>
        /// 获取团队图标修改时间
        /// </summary>
        /// <param name="teamId"></param>
        /// <returns></returns>
        string GetTeamIconModifyTimeByTeamId(int teamId);

        /// <summary>
        /// 根据团队ID批量获取团队图标
        /// </summary>
        /// <param name="teamIds">团队的IDS</param>
        /// <param name="teamList">团队的icon</param>
        /// <returns></returns>
        int GetTeamIconByTeamId(string teamIds, out List<TeamInfo> teamList);
        /// <summary>
        /// 获取团队信息
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="teamInfo">团队信息</param>
        /// <returns></returns>
        int GetTeamInfoByFolderId(string token, int folderId, out TeamInfo teamInfo);
        /// <summary>
        /// 获取团队信息
        /// </summary>
        /// <param name="userId">当前登录用户Id</param>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="teamInfo">返回的团队信息</param>
        /// <returns></returns>
        int GetTeamInfoByFolderId(int userId, int folderId, out TeamInfo teamInfo);

        /// <summary>
        /// Returns the real name directly rather than a status code, so there is no return value to
        /// check for failure.
        /// </summary>
        string GetUserRealName(int userId);
        /// <summary>
        /// 获取团队信息
        /// </summary>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="teamInfo">团队信息</param>
        /// <returns></returns>
        int GetTeamInfoByFolderId(int folderId, out TeamInfo teamInfo);
        /// <summary>
        /// 根据管理员获团队信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="forAdmin"></param>
        /// <param name="teamInfo"></param>
        /// <returns></returns>
        int GetTeamInfoByFolderIdForAdmin(string token, int folderId, bool forAdmin, out TeamInfo teamInfo);
        /// <summary>
        /// 获取用户在当前团队的类型
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="isOutsider">返回是否为外部用户</param>
        /// <returns></returns>
        int GetCurrentUserType(string token, out bool isOutsider);
        /// <summary>
        /// 添加系统管理员为outsideteam 
        /// </summary>
        /// <param name="teamId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddOutsiderTeamUser(int teamId, int userId);
        /// <summary>
        /// 获取用户团队文件夹操作权限
        /// </summary>
        /// <param name="team"></param>
        /// <param name="userId"></param>
        /// <param name="permissionEntry"></param>
        /// <returns></returns>
        int GetUserTeamFolderPerm(TeamInfo team, int userId, out IDocPermissionEntry permissionEntry);
        /// <summary>
        /// 设置团队成员操作权限
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="userPermissions">团队成成员权限</param>
        /// <returns></returns>
        int SetTeamFolderUserPermission(string token, int teamId, Dictionary<int, string> userPermissions);
        /// <summary>
        /// sdms variant of SetTeamFolderUserPermission. It takes the same map of user id to
        /// permission string.
        /// </summary>
        int SetTeamFolderUserPermission_sdms(string token, int teamId, Dictionary<int, string> userPermissions);
        /// <summary>
        /// 删除团队成员操作权限
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="userId">用户ID</param>
        /// <returns></returns>
        int DeleteTeamUserFolderPermission(string token, int folderId, int userId);
        /// <summary>
        /// 获取团队邀请信息
        /// </summary>
        /// <param name="inviteCode">订单验证码</param>
        /// <param name="inviteMemberInfo">分配的用户信息</param>
        /// <returns></returns>
        int GetInviteMemberInfo(string inviteCode, out InviteMemberInfo inviteMemberInfo);
        /// <summary>
        /// 添加外部用户为团队成员
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="inviteCode">订单验证码</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="userInfo">用户信息</param>
        /// <returns></returns>
        int AddUserToTeam(string token, string inviteCode, int teamId, UserInfo userInfo);
        /// <summary>
        /// 创建团队成员邀请码
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="emailList">外部用户的Email集合</param>
        /// <returns></returns>
        int CreateInviteRegister(string token, int teamId, List<string> emailList);
        /// <summary>
        /// 检查邮箱是否存在重复的
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="emailList">外部用户的Email集合</param>
        /// <returns></returns>
        int CheckEmailIsExists(string token, int teamId, List<string> emailList, out List<string> emails);
        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="email">外部用户邮箱</param>
        /// <param name="userName">用户名</param>
        /// <param name="subject">内容主题</param>
        /// <param name="vcode">验证码</param>
        /// <param name="message">返回信息</param>
        /// <returns></returns>
        bool SendValidateCode(string email, string userName, string subject, string vcode, out string message);
        /// <summary>
        /// 审核成员
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="userId">成员的ID</param>
        /// <param name="status">审核状态</param>
        /// <returns></returns>
        int CheckOutsideTeamUser(string token, int teamId, int userId, int status);
        /// <summary>
        /// 审核成员
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="userId">成员的ID</param>
        /// <param name="status">审核状态</param>
        /// <param name="forAdmin">是否管理员权限</param>
        /// <returns></returns>
        int CheckOutsideTeamUserForAdmin(string token, int teamId, int userId, int status, bool forAdmin);
        /// <summary>
        /// 获取等待审核的列表
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="teamId">团队ID</param>
        /// <param name="userList">成员列表</param>
        /// <returns></returns>
        int GetTeamUserListWaitCheck(string token, int teamId, out List<TeamUserInfo> userList);
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="phone">用户手机号</param>
        /// <param name="vCode">验证码</param>
        /// <returns></returns>
        ResultMessage SendSms(string phone, string vCode);
        /// <summary>
        /// 获取文件夹子列表
        /// </summary>
        /// <param name="token">登录人的Token</param>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="folderList">文件列表</param>
        /// <returns></returns>
        int GetChildFolderList(string token, int folderId, out List<PriroRo2FolderInfo> folderList);
        /// <summary>
        /// 根据团队Id和用户Id获取团队文件夹关系
        /// </summary>
        /// <param name="token"></param>
        /// <param name="userId"></param>
        /// <param name="folderId"></param>
        /// <param name="folderList"></param>
        /// <returns></returns>
        int GetTeamFolderDicByFolderIdAndUserId(string token, int userId, int folderId, out List<TeamFolderDic> folderList);

        #endregion

        #region  IM消息
        /// <summary>
        /// 发送团队消息
        /// </summary>
        /// <param name="token">当前登录人的Token</param>
        /// <param name="team">团队对象</param>
        /// <param name="operateType">操作类型</param>
        /// <param name="userId">操作用户Id</param>
        /// <param name="content">内容</param>
        /// <param name="messageType">消息类型</param>
        void SendTeamMessage(string token, TeamInfo team, int operateType, int userId, string content, int messageType);

        #endregion

        #region 贴顶团队

        /// <summary>
        /// 团队贴顶
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int Stick(PriroRo2StickInfo info);


        /// <summary>
        /// 团队解除贴顶
        /// </summary>
        /// <param name="token"></param>
        /// <param name="teamId"></param>
        /// <returns></returns>
        int UnStick(string token, int teamId);

        /// <summary>
        /// 团队贴顶列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="sticks"></param>
        /// <returns></returns>
        int GetStickOfTeams(string token, out IList<PriroRo2StickListInfo> sticks);
        #endregion

        #region 扩展 2021.9.10
        /// <summary>
        /// 增加团队公告
        /// </summary>
        /// <returns></returns>
        int AddTeamNotice(string token, TeamNotice teamNotice);
        /// <summary>
        /// 删除团队公告
        /// </summary>
        /// <returns></returns>
        int DelTeamNotice(string token, string noticeId);
        /// <summary>
        /// 获取团队公告
        /// </summary>
        /// <param name="teamId"></param>
        /// <returns></returns>
        int GetTeamNotice(string token, int pageNum, int pageSize, out int totalCount, int teamId, out IList<TeamNotice> teamNotice);
        #endregion
    }
}
