/*
 * Holds one permission grant of a member on an object or sub-object type, copied by a memberwise
 * Clone, and reports through IsInvalid whether the grant is disabled or outside its date window.
 */
using System;

namespace MelvoZa.PermCtrl
{
  /// <summary>
  /// 权限条目
  /// </summary>
  [Serializable]
  public class PermissionEntry:ICloneable
  {
    public string PermissionId { get; set; }
    public string ObjectType { get; set; }
    public string ObjectId { get; set; }
    public PermissionMemberType MemberType { get; set; }
    public string MemberId { get; set; }
    public string SubObjectType { get; set; }
    public string AliasId { get; set; }
    public long PermissionValue { get; set; }

    /// <summary>
    /// 开始生效日期，NULL为立刻生效
    /// </summary>
    public DateTime? PermissionBegin { get; set; }
    /// <summary>
    /// 截止生效日期，NULL为永久生效
    /// </summary>
    public DateTime? PermissionEnd { get; set; }
    public string AssignerId { get; set; }
    public bool Disabled { get; set; }
    /// <summary>
    /// 权限字符串，允许的权限用字母表示
    /// </summary>
    public string PermissionStr { get; set; }

    public virtual object Clone()
    {
      return (PermissionEntry)this.MemberwiseClone();
    }

    /// <summary>
    /// 有效期判定
    /// </summary>
    /// <returns></returns>
    public bool IsInvalid()
    {
      if (this.Disabled) return true;
      // Only calendar dates are compared, so a begin time later today still counts as started,
      // while a begin of tomorrow makes the entry invalid today.
      if (this.PermissionBegin.HasValue && this.PermissionBegin.Value.Date > DateTime.Today) return true;
      // An end date of today keeps the entry valid for the whole day; it becomes invalid from
      // tomorrow on.
      if (this.PermissionEnd.HasValue && this.PermissionEnd.Value.Date < DateTime.Today) return true;
      return false;
    }
  }
   
}
