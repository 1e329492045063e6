using System;
using System.Collections.Generic;
using MelvoZa.Dto.Org;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// Central contract for sign-in, tokens, sessions, secrets, device policies, multi-login
    /// control, app integrations and log dumps.
    /// </summary>
    public interface IAuthenticationService
    {
        /// <summary>
        /// 是否登录
        /// </summary>
        /// <param name="token">token</param>
        /// <param name="userIdentityId">通过验证的用户身份标识，用于后续调用</param>
        /// <returns></returns>
        bool IsLogin(string token, out int userIdentityId);

        /// <summary>
        /// 验证用户token
        /// </summary>
        /// <param name="token"></param>
        void AuthenticateToken(string token);

        /// <summary>
        /// 验证用户token，不会抛出异常
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        bool TryAuthenticateToken(string token);

        /// <summary>
        /// 获取已经验证的用户信息
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        UserInfo GetAuthenticatedUser(string token);

        /// <summary>
        /// 尝试登陆
        /// </summary>
        /// <param name="authenticationInfo">登陆信息</param>   
        /// <param name="clientInfo">登陆客户端信息</param>        
        /// <param name="token">token</param>
        /// <returns>认证结果</returns>
        SignInResult TrySignIn(AuthenticationInfo authenticationInfo, AuthenticationClientInfo clientInfo, out string token);

        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="authenticationInfo">登陆信息</param>   
        /// <param name="clientInfo">登陆客户端信息</param> 
        /// <returns>token</returns>
        string SignIn(AuthenticationInfo authenticationInfo, AuthenticationClientInfo clientInfo);

        /// <summary>
        /// 登陆 不生成token
        /// </summary>
        /// <param name="authenticationInfo">登陆信息</param>
        /// <param name="clientInfo">登陆客户端信息</param>
        /// <returns></returns>
        bool SignInNotToken(AuthenticationInfo authenticationInfo, AuthenticationClientInfo clientInfo);

        /// <summary>
        /// AD登陆
        /// </summary>
        /// <param name="authenticationInfo">登陆信息</param>   
        /// <param name="clientInfo">登陆客户端信息</param> 
        /// <returns>token</returns>
        string ADSignIn(AuthenticationInfo authenticationInfo, AuthenticationClientInfo clientInfo);

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="token">已登陆的token</param>
        void SignOut(string token);

        /// <summary>
        /// 获取用户的已经登陆信息
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        AuthenticatedUserInfo GetAuthenticatedUserInfo(string token);

        /// <summary>
        /// 获取用户的当前登录Token(如果只考虑PC端的登录，使用clientType)
        /// </summary>
        /// <param name="account">帐号</param>
        /// <param name="ipAddress">客户端IP地址</param>
        /// <returns></returns>
        string GetSignedUserToken(string account, string ipAddress);

        /// <summary>
        /// 获取用户的当前登录Token(根据客户端类型获取)
        /// </summary>
        /// <param name="account">帐号</param>
        /// <param name="ipAddress">客户端IP地址</param>
        /// <param name="clientType">客户端类型</param>
        /// <returns></returns>
        string GetSignedUserToken(string account, string ipAddress,AuthenticationClientType clientType);


        /// <summary>
        /// 获取当前登录的Token
        /// </summary>
        /// <param name="clientType">客户端类型</param>
        /// <returns></returns>
        List<string> GetOnlineUserTokens(AuthenticationClientType clientType);


        /// <summary>
        /// 账号当前登录Token
        /// </summary>
        /// <param name="account">帐号</param>
        /// <returns></returns>
        List<AuthenticatedUserInfo>  GetOnlineUserTokens(string account);

        /// <summary>
        /// 在线用户列表
        /// </summary>
        /// <param name="clientType">客户端类型</param>
        /// <returns></returns>
        List<AuthenticatedUserInfo> GetOnlineUsers(AuthenticationClientType clientType);

        /// <summary>
        /// 获取当前登录的在线用户列表
        /// </summary>
        /// <returns></returns>
        List<OnlineUserInfo> GetOnlineAuthenticatedUsers();

        /// <summary>
        /// 当前在线的用户
        /// </summary>
        /// <param name="account"></param>
        /// <param name="name"></param>
        /// <param name="orderBy"></param>
        /// <param name="desc"></param>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        List<AuthenticatedUserInfo> GetOnlineUsers(string account, string name,string orderBy,bool desc, int startIndex, int endIndex,out int total);

        /// <summary>
        /// 获取已登录的User
        /// </summary>
        /// <returns></returns>
        List<UserInfo> GetSignedUsers(AuthenticationClientType clientType);

        /// <summary>
        /// 获取已登录的tokens
        /// </summary>
        /// <param name="clientType"></param>
        /// <returns></returns>
        List<string> GetSignedUserTokens(AuthenticationClientType clientType);

        /// <summary>
        /// 踢掉已购登录的用户,推送一条webSocket，使其主动注销下线
        /// </summary>
        /// <param name="token"></param>
        void LogoffOnlineUsers(string token,UserInfo userInfo);

        /// <summary>
        /// 生成附加Token
        /// </summary>
        /// <param name="realToken"></param>
        /// <returns></returns>
        string GenerateAttachedToken(string realToken);
        /// <summary>
        /// 测试AD域连接
        /// </summary>
        /// <param name="serverInfo"></param>
        /// <returns></returns>
        bool DomainAuthenticationTest(ADServerInfo serverInfo);

        /// <summary>
        /// c#端测试集成认证连接
        /// </summary>
        /// <param name="account">账号</param>
        /// <param name="passWord">密码</param>
        /// <param name="template">连接串</param>
        /// <param name="iPAddress">IP地址</param>
        /// <param name="resultStr">结果字符串</param>
        /// <returns>状态码</returns>
        int TestIntegrateAuth(string account, string passWord, string template, string iPAddress, out string resultStr);
        /// <summary>
        /// Drops the cached user entry for one token.
        /// </summary>
        void RemoveTokenUserCacheManager(string token);
        /// <summary>
        /// Secrets can be looked up by search filter, id, user, user and client type, or user,
        /// client type and client id.
        /// </summary>
        List<SecretInfo> GetSecretInfos(SecretSearachInfo searachInfo, out int count);
        SecretInfo GetSecretInfo(string id);
        List<SecretInfo> GetSecretInfos(string userId,AuthenticationClientType type);
        SecretInfo GetSecretInfo(string userId, AuthenticationClientType type, string clientId);
        /// <summary>
        /// Secret writes take the id of the operating user first.
        /// </summary>
        void DeleteSecret(string operationId, string id);
        void UpdateSecret(string operationId, SecretInfo secretInfo);
        void CreateSecret(string operationId, SecretInfo secretInfo);
        List<SecretInfo> GetSecretInfos(string userId);
        List<SecretInfo> GetAllSecretInfos();

        //设备策略管理
        List<DeviceStartegyInfo> GetDeviceStartegyInfos(DeviceStartegySearachInfo searachInfo, out int count);
        /// <summary>
        /// Device strategies can be fetched by search, all, id, id list, member, or strategy type.
        /// </summary>
        List<DeviceStartegyInfo> GetDeviceStartegyInfos(out int count);
        DeviceStartegyInfo GetDeviceStartegyInfo(int id);
        List<DeviceStartegyInfo> GetDeviceStartegyInfos(List<int> ids);
        DeviceStartegyInfo SelectByUserId(int MemberId,int MemberType, out int count);
        DeviceStartegyInfo SelectByStrType(int StrType, out int count);
        /// <summary>
        /// DeleteDeviceStartegy takes an int operator id, while the update and create methods take
        /// a string one.
        /// </summary>
        void DeleteDeviceStartegy(int operationId, int id);
        void UpdateDeviceStartegy(string operationId, DeviceStartegyInfo secretInfo);
        void CreateDeviceStartegy(string operationId, DeviceStartegyInfo secretInfo);
        //设备策略管理



        //多控管理
        void CreateMulticontrol(MulticontrolInfo info);
        void DeleteMulticontrol(int id);
        void UpdateMulticontrol(MulticontrolInfo info);
        MulticontrolInfo SelectMulticontrolById(int id);
        /// <summary>
        /// Multi-login control rules are scoped by client type and can be narrowed to one
        /// organization object.
        /// </summary>
        IList<MulticontrolInfo> SelectMulticontrol(AuthenticationClientType clientType);
        MulticontrolInfo SelectMulticontrol(AuthenticationClientType clientType, int objectId, OrganizationType organizationType);
        IList<MulticontrolInfo> SelectMulticontrol(AuthenticationClientType clientType, string title, int page, int pageSize, out int total);
        /// <summary>
        /// Tells whether the given user, under the given org, is covered by a multi-login rule for
        /// that client type.
        /// </summary>
        bool InspectMulticontrolByUserId(int userId, string orgId, AuthenticationClientType clientType);

        /// <summary>
        /// This CreateSecret overload builds a secret from sign-in data for the given user.
        /// </summary>
        void CreateSecret(string operationId, AuthenticationInfo authenticationInfo, AuthenticationClientInfo clientInfo, UserInfo user);
        //多控管理


        List<AppintegrationInfo> GetAppintegrationInfos();

        List<AppintegrationInfo> GetAppintegrationInfosByAccount(string account);

        AppintegrationInfo GetAppintegrationInfoById(string id);
        AppintegrationInfo GetAppintegtionInfoByAccount(string account);
        /// <summary>
        /// Two lookups by account differ only in name, GetAppintegtionInfoByAccount and
        /// GetAppintegtionInfoByUserAccount, so the right one has to be chosen by its name.
        /// </summary>
        AppintegrationInfo  GetAppintegtionInfoByUserAccount(string account);

        AppintegrationInfo GetAppintegrationInfoByToken(string token);

        void DeleteAppintegration(string id,string token);

        void CreateAppintegration(AppintegrationInfo appintegrationInfo);

        void UpdateAppintegration(AppintegrationInfo appintegrationInfo);

        /// <summary>
        /// Replaces the token stored for one app integration and returns a status code.
        /// </summary>
        int UpdateAppintegrationToken(string id, string token);

        List<SyncConfigInfo> GetSyncConfigInfos();

        /// <summary>
        /// Log dump entries are searched with paging; count gives the total number of matches.
        /// </summary>
        List<LogDumpInfo> GetLogDumpInfos(LogDumpSearchInfo searachInfo, out int count);

        void CreateLogDump(LogDumpInfo logDumpInfo);

        LogDumpInfo GetLogDump(string id);

        void DeleteLogDump(string id);

        List<LogDumpInfo> GetLogDumpList();

        /// <summary>
        /// Removes every log dump entry at once.
        /// </summary>
        void DeleteLogDumpAll();


        List<LogDumpInfo> GetLogDumpInfoByUserId(string userId, int type);

        /// <summary>
        /// 获取客户端类型
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        AuthenticationClientType GetClientType(string token);
        /// <summary>
        /// 获取令牌时的过期时间
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        DateTime GetExpiredTime(string token, out int SessionDuration);
        /// <summary>
        /// 重置会话持续时间
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        bool ResetToken(string token, out int SessionDuration);

		/// <summary>
        /// 移除历史账户
        /// </summary>
        /// <param name="account"></param>
        /// <param name="clientType"></param>
        /// <param name="token"></param>
        void RemoveHistoryToken(string account, AuthenticationClientType clientType, string token = null);

        /// <summary>
        /// Checks online state by username, not by token.
        /// </summary>
        bool IsOnlineUserByUsername(string username);
    }
}
