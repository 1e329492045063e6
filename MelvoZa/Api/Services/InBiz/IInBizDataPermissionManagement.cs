using MelvoZa.Api.InBiz;
using System.Collections.Generic;

namespace MelvoZa.Api.Services.InBiz
{
    /// <summary>
    /// Contract for business data permissions; unlike the other managers here it does not extend
    /// IBaseManagement, and its writes return nothing.
    /// </summary>
    public interface IInBizDataPermissionManagement
    {
        /// <summary>
        /// 获取数据权限
        /// </summary>
        /// <param name="getInfo">获取权限信息</param>
        /// <param name="permissions">返回数据权限列表</param>
        /// <returns></returns>
        int GetPermissions(InBizDataPermissionGetInfo getInfo, out IList<InBizDataPermissionInfo> permissions);

        /// <summary>
        /// 保存数据权限
        /// </summary>
        /// <param name="createdInfo">创建数据权限</param>
        void SetPermission(InBizDataPermissionSettingInfo createdInfo);

        /// <summary>
        /// 更新数据权限
        /// </summary>
        /// <param name="updatedInfo">更新数据权限</param>
        void Update(InBizDataPermissionUpdatedInfo updatedInfo);

        /// <summary>
        /// 删除数据权限
        /// </summary>
        /// <param name="id">权限ID</param>
        void Delete(int id);

        /// <summary>
        /// 创建权限查询
        /// </summary>
        /// <param name="buildInfo">权限关系</param>
        /// <returns></returns>
        string BuildEsQuery(InBizDataPermissionEsQueryBuildInfo buildInfo);
    }
}
