using System.Collections.Generic;
using MelvoZa.Dto.Org;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// Contract for setting, computing and clearing permissions on organization objects; computed
    /// rights come back as a long.
    /// </summary>
    public interface IPermissionService : IBaseService
    {
        /// <summary>
        /// 设置数据权限
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="permissionType"></param>
        /// <param name="permissionInfos"></param>
        void SetPermission(string operationUserId, PermissionType permissionType, List<PermissionInfo> permissionInfos);       

        /// <summary>
        /// 获取权限对象
        /// </summary>
        /// <param name="calculationalInfo"></param>
        /// <returns></returns>
        IList<PermissionInfo> GetPermissionInfos(PermissionCalculationalInfo calculationalInfo);

        /// <summary>
        /// 计算权限
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="calculationalInfo"></param>
        /// <returns></returns>
        long CalculatePermission(string operationUserId,PermissionCalculationalInfo calculationalInfo);

        /// <summary>
        /// 计算组织的某类权限
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="organizationId"></param>
        /// <param name="organizationType"></param>
        /// <returns></returns>
        long CalculationalPermission(string operationUserId,string organizationId,OrganizationType organizationType);

        /// <summary>
        /// 计算组织的对象权限
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="organizationId"></param>
        /// <param name="organizationType"></param>
        /// <param name="objectType"></param>
        /// <returns></returns>
        long CalculationalPermission(string operationUserId, string organizationId, OrganizationType organizationType,PermissionType objectType = PermissionType.None);

        /// <summary>
        /// 清楚权限信息
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="objectType"></param>
        /// <param name="objectId"></param>
        void ClearPermission(string operationUserId, PermissionType objectType, string objectId);

        /// <summary>
        /// 获取部门权限信息
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="objectType"></param>
        /// <returns></returns>
        IList<PermissionInfo> GetDepartmentPermissionInfos(string departmentId, PermissionType objectType);
    }
}
