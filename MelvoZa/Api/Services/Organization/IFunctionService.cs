using System.Collections.Generic;
using MelvoZa.Dto.Org;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// Contract for menus and who may use them; members are users, groups or roles, told apart by
    /// MemberType.
    /// </summary>
    public interface IFunctionService : IBaseService
    {
        /// <summary>
        /// 创建菜单
        /// </summary>
        /// <param name="createInfo"></param>
        /// <returns></returns>
        FunctionInfo Create(FunctionCreateInfo createInfo);

        /// <summary>
        /// 获取菜单（通过菜单Id）
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        FunctionInfo GetFunctionInfoById(string functionId);

        /// <summary>
        /// 根据菜单Id和父菜单Id通过查询查询，菜单名称是否重复
        /// </summary>
        /// <param name="functionName">菜单名称</param>
        /// <param name="functionId">菜单Id</param>
        /// <param name="functionParentId">父菜单Id</param>
        /// <returns></returns>
        int ExistFunctionByNameAandPid(string functionName, string functionId, string functionParentId);

        /// <summary>
        /// 获取菜单
        /// </summary>
        /// <param name="memberId"></param>
        /// <param name="memberType"></param>
        /// <param name="functionId"></param>
        /// <returns></returns>
        MemberFunctionInfo GetMemberFunction(string memberId, MemberType memberType, string functionId);

        /// <summary>
        /// 获取多个菜单
        /// </summary>
        /// <param name="memberId"></param>
        /// <param name="memberType"></param>
        /// <returns></returns>
        List<FunctionExtInfo> GetMemberFunctions(string memberId, MemberType memberType);

        /// <summary>
        /// 获取多个菜单
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        List<MemberFunctionInfo> GetMemberFunction(string functionId);

        /// <summary>
        /// 获取菜单授权的对象
        /// </summary>
        /// <returns></returns>
        List<FunctionMemberInfo> GetFunctionMembers();

        /// <summary>
        /// 获取菜单列表
        /// </summary>
        /// <returns></returns>
        List<FunctionInfo> GetAllFunction();

        /// <summary>
        /// 获取顶级菜单列表
        /// </summary>
        /// <returns></returns>
        List<FunctionInfo> GetTopFunctionInfos();

        /// <summary>
        /// 获取顶级菜单
        /// </summary>
        /// <returns></returns>
        List<FunctionInfo> GetTopFunctionInfosIncludeCustom();

        /// <summary>
        /// 获取当前用户的可用列表
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="includeCustom">是否包含用户个人菜单</param>
        /// <returns></returns>
        List<FunctionMenuInfo> GetUserFunctions(string userId, bool includeCustom = true, string parentId = null);

        /// <summary>
        /// 获取当前用户的可用列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="includeCustom"></param>
        /// <returns></returns>
        List<FunctionMenuInfo> GetFunctions(string token, string parentId = null, bool includeCustom = true);


        /// <summary>
        /// 获取子菜单列表
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        List<FunctionInfo> GetChildren(string parentId);

        /// <summary>
        /// 获取导航信息
        /// </summary>
        /// <returns></returns>
        List<FunctionShowInfo> GetNagationInfo();

        /// <summary>
        /// 保存菜单
        /// </summary>
        /// <param name="createInfo"></param>
        /// <returns></returns>
        bool SaveFunction(FunctionCreateInfo createInfo);

        /// <summary>
        /// 获取当前用户的可用列表
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="parentId"></param>
        /// <returns></returns>
        List<FunctionInfo> GetUserFunctions(string userId, string parentId);

        /// <summary>
        /// 设置菜单授权
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="functionId"></param>
        /// <param name="members"></param>
        void SetFunctionMembers(string operationUserId, string functionId, List<MemberFunctionInfo> members);

        /// <summary>
        /// 设置成员菜单授权
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="memberId"></param>
        /// <param name="members"></param>
        /// <param name="memberType"></param>
        void SetMemberFunctions(string operationUserId, string memberId, List<MemberFunctionInfo> members, MemberType memberType);

        /// <summary>
        /// 设置成员的菜单授权,授权方式：roleCode=Manager,roleCode=Org_Operator
        /// </summary>
        /// <param name="memberId"></param>
        /// <param name="members"></param>
        /// <param name="memberType"></param>
        void SetMemberFunctions(string memberId, List<MemberFunctionInfo> members, MemberType memberType);

        /// <summary>
        /// 取消在该 菜单的成员授权
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="memberId"></param>
        /// <param name="memberType"></param>
        void DeleteMember(string operationUserId, string memberId, MemberType memberType);

        /// <summary>
        /// 取消在该菜单的成员授权
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="functionId"></param>
        /// <param name="memberId"></param>
        /// <param name="memberType"></param>
        void DeleteMember(string operationUserId, string functionId, string memberId, MemberType memberType);

        /// <summary>
        /// 取消该菜单下的所有成员授权
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="functionId"></param>
        void DeleteMember(string operationUserId, string functionId, List<MemberFunctionInfo> members);
        /// <summary>
        /// 删除自定义菜单
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="functionId"></param>
        /// <returns></returns>
        bool DeleteCustomNavigation(string operationUserId, string functionId);

        /// <summary>
        /// 是否用菜单的权限
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="functionId"></param>
        /// <returns></returns>
        bool HasPermission(string userId, string functionId);

        /// <summary>
        /// 获取顶级菜单，返回包括名称，ID号，排序级，以及子菜单的包括名称，ID号，排序级，父菜单ID
        /// 主要用于导航栏加载和权限设置
        /// </summary>
        /// <returns></returns>
        List<FunctionInfo> GetTopMenuList();
        
        /// <summary>
        /// 添加角色菜单
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="members"></param>
        void AddRoleFunction(string operationUserId, List<MemberFunctionInfo> members);
    }
}
