/*
 * Describes an object by type, id, creator and owner, with its parent objects held as nested
 * ObjectInfo instances.
 */
using System.Collections.Generic;

namespace MelvoZa.PermCtrl
{
  /// <summary>
  /// 表示一个Cabinet/RM/Folder对象的信息
  /// </summary>
  public class ObjectInfo
  {
    public string ObjectType { get; set; }
    public string ObjectId { get; set; }
    public string CreatorId { get; set; }
    public string OwnerId { get; set; }
    /// <summary>
    /// 所有父级
    /// </summary>
    public List<ObjectInfo> Parents { get; set; }
  }
}
