using System;

namespace MelvoZa.PermCtrl
{
  /// <summary>
  /// 权限成员类型
  /// </summary>
  public enum PermissionMemberType
  {
    /// <summary>
    /// 用户
    /// </summary>
    User = 0,
    /// <summary>
    /// 对象所有者
    /// </summary>
    Owners = 1,
    /// <summary>
    /// 对象创建者
    /// </summary>
    Creators = 2,
    /// <summary>
    /// 自定义用户组
    /// </summary>
    Group = 3,
    /// <summary>
    /// 职位
    /// </summary>
    Position = 4,
    /// <summary>
    /// 部门
    /// </summary>
    Department = 5,
    /// <summary>
    /// 任意用户
    /// </summary>
    Everyone = 6,
    /// <summary>
    /// 来自匿名用户指派的权限
    /// </summary>
    Guests = 7
  }

  /// <summary>
  /// 权限成员
  /// </summary>
  public class PermissionMember
  {
    public PermissionMemberType Type { get; set; }
    public string Id { get; set; }
    public string Name { get; set; }

    private int? _requestedHashCode;

    /// <summary>
    /// Name is left out, so two members with the same type and id are equal whatever their display
    /// names.
    /// </summary>
    public override bool Equals(object obj)
    {
      var objPM = obj as PermissionMember;
      return objPM != null && Type == objPM.Type && Id == objPM.Id;
    }

    public override int GetHashCode()
    {
      if (!_requestedHashCode.HasValue)
      {
        // The hash is cached on first use, so changing Type or Id afterwards leaves a stale hash
        // in hash-based collections. A null Id hashes as zero, so equal members with null ids
        // hash alike.
        _requestedHashCode = (int)Type * 123 ^ (Id == null ? 0 : Id.GetHashCode());
      }
      return _requestedHashCode.Value;
    }
  }
}
