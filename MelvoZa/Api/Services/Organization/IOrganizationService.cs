using System.Collections.Generic;
using MelvoZa.Dto.Org;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// Contract for the organization tree: root, departments, positions and child nodes.
    /// </summary>
    public interface IOrganizationService : IBaseService
    {
        /// <summary>
        /// 获取根节点信息
        /// </summary>
        /// <param name="recursive"></param>
        /// <returns></returns>
        OrganizationInfo GetRoot(bool recursive);

        /// <summary>
        /// 获取职位信息
        /// </summary>
        /// <returns></returns>
        OrganizationInfo GetAllPositionOrganizationInfo();

        /// <summary>
        /// 获取职位信息
        /// </summary>
        /// <param name="positionId"></param>
        /// <returns></returns>
        OrganizationInfo GetPositionOrganizationInfo(string positionId);

        /// <summary>
        /// 获取所有部门
        /// </summary>
        /// <param name="recursive">是否递归子节点</param>
        /// <returns></returns>
        OrganizationInfo GetAllDepartmentOrganizationInfo(bool recursive);

        /// <summary>
        /// 获取部门
        /// </summary>
        /// <param name="organizationId"></param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        OrganizationInfo GetDepartmentOrganizationInfo(string organizationId, bool recursive);

        /// <summary>
        /// 获取组织节点信息
        /// </summary>
        /// <param name="organizationId"></param>
        /// <param name="organizationType"></param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        OrganizationInfo GetOrganizationInfo(string organizationId, OrganizationType organizationType, bool recursive);

        /// <summary>
        /// 获取子节点的
        /// </summary>
        /// <param name="organizationId"></param>
        /// <param name="organizationType"></param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        IList<OrganizationInfo> GetChildren(string organizationId, OrganizationType organizationType, bool recursive);

        /// <summary>
        /// 基于权限过滤组织架构
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="organizationInfo"></param>
        OrganizationInfo FiltrateAndFillByPermission(string operationUserId, OrganizationInfo organizationInfo);

        /// <summary>
        /// 获取组织节点的类型
        /// </summary>
        /// <param name="priroro2MemberType"></param>
        /// <returns></returns>
        MemberType GetOrganizationType(int priroro2MemberType);

        /// <summary>
        /// 通过用户Identity获取权限总数
        /// </summary>
        /// <param name="identity"></param>
        /// <returns></returns>
        int GetPermissionCountByUserIdentity(int identity);
    }
}
