/*
 * Pairs an object's type and id with the permission value it requires.
 */
namespace MelvoZa.PermCtrl
{
  /// <summary>
  /// 访问对象所需权限
  /// </summary>
  public class ObjectPermission
  {
    public string ObjectType { get; set; }
    public string ObjectId { get; set; }
    public long PermissionValue { get; set; }
  }
}
