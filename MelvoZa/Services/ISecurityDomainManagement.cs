using System.Collections.Generic;
using MelvoZa.Security;
using MelvoZa.Api.Security;

namespace MelvoZa.Services
{
    /// <summary>
    /// 安全域管理
    /// </summary>
    public interface ISecurityDomainManagement : IBaseManagement
    {
        /// <summary>
        /// 增加安全域
        /// </summary>
        /// <param name="eInModel">添加安全域的参数模型</param>
        /// <returns>返回安全域ID</returns>
        int AddSecd(string token, SecurityDomainModel eInModel);

        /// <summary>
        /// 更新安全域
        /// </summary>
        /// <param name="eInModel">更新安全域的参数模型</param>
        int UpdateSecd(string token, SecurityDomainModel eInModel);

        /// <summary>
        /// 删除安全域
        /// </summary>
        /// <param name="id">删除安全域的id</param>
        int DeleteSecd(string token, string id);

        /// <summary>
        /// 安全域列表
        /// </summary>
        /// <param name="search">安全域的搜索参数模型</param>
        /// <param name="count">返回符合条件的安全域总数</param>
        /// <param name="list">返回符合条件的安全域集合</param>
        int GetSecdList(SecurityDomainSearchModel search, out int count, out List<SecurityDomainModelDto> list);

        /// <summary>
        /// 根据Id返回安全域
        /// </summary>
        /// <param name="id">安全域Id</param>
        /// <param name="eOutModel">安全域输出model</param>
        int GetSecdById(string id, out SecurityDomainModel eOutModel);

        /// <summary>
        /// 获取所有的安全域集合
        /// </summary>
        /// <param name="list">安全域输出list</param>
        int GetSecdAllList(out List<SecurityDomainModelDto> list);

        /// <summary>
        /// 获取所有的安全域使用策略
        /// </summary>
        int GetSecurityDomainStrategy(string token, out SecurityDomainStrategyInfo domainStrategyInfo);

        /// <summary>
        /// 更新所有的安全域使用策略
        /// </summary>
        int SetSecurityDomainStrategy(string token, SecurityDomainStrategyInfo domainStrategyInfo);

        /// <summary>
        /// 设置每种类型的安全域使用策略
        /// </summary>
        int SetSecurityDomainStrategyForType(string token, string type, SecurityDomainStrategyInfo domainStrategyInfo);


        /// <summary>
        /// 根据父文件夹Id，查找该文件夹下的文件和当前文件夹的安全域使用策略
        /// </summary>
        /// <param name="folderId">父文件夹Id</param>
        /// <param name="strategyConfigs">返回文件和父文件夹的安全域使用策略列表</param>
        int GetSecurityDomainStrategyConfigs(string token, int folderId, out List<SecurityDomainStrategyConfig> strategyConfigs);

        /// <summary>
        /// 根据团队文件夹遍历该文件夹下的文件和该团队空间的团队安全域使用策略
        /// </summary>
        /// <param name="strategyConfigs">返回文件和团空间的安全域使用策略列表</param>
        int GetTeamSecurityDomainStrategyConfigs(string token, out List<SecurityDomainStrategyConfig> strategyConfigs);

        /// <summary>
        /// 根据文件夹遍历该文件夹下的文件和个人空间的个人安全域使用策略
        /// </summary>
        /// <param name="strategyConfigs">返回文件和个人空间的安全域使用策略列表</param>
        int GetPersonalSecurityDomainStrategyConfigs(string token, out List<SecurityDomainStrategyConfig> strategyConfigs);

        /// <summary>
        /// 保存文件夹的安全域和权限
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="domainId">安全域Id</param>
        /// <param name="permissionCategoryId">权限类别id</param>
        int SaveContentSecurityPolicy(string token, int folderId, string domainId, int permissionCategoryId);

        /// <summary>
        /// 删除该文件夹的安全域策略
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <returns>安全域策略Id</returns>
        int DeleteContentSecurityPolicy(string token, int folderId);

        /// <summary>
        /// 根据文件夹Id，返回文件夹的安全域和权限
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <returns>策略Id，安全域Id，权限类别Id</returns>
        (int, string, int) GetContentSecurityPolicyByFolderId(string token, int folderId);
         /// <summary>
         /// 新增登录策略
         /// </summary>
        int SecLoginStrategyAdd(string token, SecurityLoginStrategy eInModel);
        /// <summary>
        /// 更新登录策略
        /// </summary>
        int SecLoginStrategyUpdate(string token, SecurityLoginStrategy eInModel);
        /// <summary>
        /// 删除登录策略
        /// </summary>
        int SecLoginStrategyDelete(string token,int id);
        /// <summary>
        /// 通过userId获取策略
        /// </summary>
        int GetSecLoginByMemberId(int id,int type,out SecurityLoginStrategy eOutModel);
        /// <summary>
        /// 获取列表
        /// </summary>
        int GetSecLoginList(int pageNum,int pageSize,out int count, out List<SecurityLoginStrategy> list);
    }
}
