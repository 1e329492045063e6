using System.Collections.Generic;
using MelvoZa.PermCtrl;

namespace MelvoZa.Services;

/// <summary>
/// 基于ObjectInfo的权限判定服务
/// </summary>
public interface IAccessControlModule
{
    /// <summary>
    /// 运算用户对某个目录对象的权限值，从名称看来，传入的是用户ID，而不是TOKEN，所以认证的步骤应该放到外面。
    /// </summary>
    /// <param name="userId">该用户ID，从令牌ID转换得到，谨慎操作，在外面需要判断好这个ID是否为当事主体。</param>
    /// <param name="objectInfo">某个对象的信息，一般通过会带有继承父目录权限的描述。</param>
    /// <returns>权限相与后的值，0为无权</returns>
    long CalculatePermission(string userId, ObjectInfo objectInfo);
    /// <summary>
    /// This overload takes the permission value already computed for the parent, so a walk down a
    /// folder path can pass each level on.
    /// </summary>
    long CalculatePermission(string userId, ObjectInfo objectInfo, long parentPermValue);

    /// <summary>
    /// 获取对象的权限日期
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="objectInfo"></param>
    /// <returns>Dictionary[value,key]对象</returns>
    Dictionary<string, object> CalculatePermDate(string userId, ObjectInfo objectInfo);

    /// <summary>
    /// 批量运算权限
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="objectInfoList"></param>
    IList<ObjectPermission> CalculatePermissionBatch(string userId, List<ObjectInfo> objectInfoList);

    /// <summary>
    /// 批量计算权限日期
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="objectInfo"></param>
    List<PermissionEntry> CalculatePermDates(string userId, ObjectInfo objectInfo);

    /// <summary>
    /// 根据ObjType查询可选择权限列表
    /// </summary>
    /// <param name="objectType">ObjType</param>
    IEnumerable<PermissionEntry> GetPermissionsByObjType(string objectType);
    /// <summary>
    /// 保存全部可选择权限列表
    /// </summary>
    /// <param name="objectType">ObjType</param>
    /// <param name="permissions">权限信息</param>
    void SetSpecifiedPermissions(string objectType, IList<PermissionEntry> permissions);

    /// <summary>
    /// 保存全局权限
    /// </summary>
    /// <param name="objectType">ObjType</param>
    /// <param name="permissions">权限信息</param>
    void SetSpecifiedProcessPermissions(string objectType, IList<PermissionEntry> permissions);

    /// <summary>
    /// 根据ObjType删除所有权限信息
    /// </summary>
    /// <param name="objectType"></param>
    void RemoveSpecifiedPermissionsByObjType(string objectType);

    /// <summary>
    /// 删除指定的权限信息
    /// </summary>
    /// <param name="objectType"></param>
    /// <param name="permissionIdList"></param>
    void RemoveSpecifiedPermissions(string objectType, IList<string> permissionIdList);

    /// <summary>
    /// 根据userId删除所有权限信息
    /// </summary>
    /// <param name="userid"></param>
    void RemoveSpecifiedPermissionsByUser(int userid);

    /// <summary>
    /// 根据权限描述器获取已经分配的权限
    /// </summary>
    /// <param name="objectInfo">权限描述器</param>
    IList<AssignedPermissionEntry> GetAssignedPermissionEntries(ObjectInfo objectInfo);

    /// <summary>
    /// 清空对象权限值缓存
    /// </summary>
    void ClearObjectPermCache(string userId);
    /// <summary>
    /// 清除缓存
    /// </summary>
    /// <param name="memberDic">权限分配的类型，如部门 用户  角色  岗位  组 接待人员（key 类型值，value 权限分配类型）</param>
    void ClearCache(Dictionary<string, string> memberDic);
}
