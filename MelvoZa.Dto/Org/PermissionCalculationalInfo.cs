/*
 * Names a permission object by ID and type and links a Parent instance, so instances form an
 * upward chain.
 */
using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 权限计算所需要的信息
    /// </summary>
    [Serializable]
    public class PermissionCalculationalInfo
    {
        public string ObjectId { get; set; }
        public PermissionType ObjectType { get; set; }
        public PermissionCalculationalInfo Parent { get; set; }
    }
}
