/*
 * Holds a permission value for one sub-object type; a memberwise Clone suffices because every
 * field is a string or long.
 */
using System;

namespace Melvoza.PermCtrl
{
  [Serializable]
  public class SubObjectTypePermission : ICloneable
  {
    public string PermissionId { get; set; }
    public string SubObjectType { get; set; }
    public string AliasId { get; set; }
    public long PermissionValue { get; set; }

    public virtual object Clone()
    {
      return (SubObjectTypePermission)this.MemberwiseClone();
    }
  }
}
