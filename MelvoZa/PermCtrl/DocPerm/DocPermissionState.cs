using System.Runtime.Serialization;

namespace MelvoZa.PermCtrl.DocPerm;

/// <summary>
/// The members have no explicit values, so they number 0 to 4 in declaration order, Append being 0
/// and Authorizer 4. Reordering them changes every stored number.
/// </summary>
[DataContract]
public enum DocPermissionState
{
    /// <summary>
    /// 附加到继承权限之上
    /// </summary>
    [EnumMember]
    Append,
    /// <summary>
    /// 继承父节点权限
    /// </summary>
    [EnumMember]
    Inherit,
    /// <summary>
    /// 覆盖父节点权限
    /// </summary>
    [EnumMember]
    Override,
    /// <summary>
    /// 创建者，主文档所有者
    /// </summary>
    [EnumMember]
    Owner,
    /// <summary>
    /// 他人授权
    /// </summary>
    [EnumMember]
    Authorizer
}
