namespace MelvoZa.MetaData;


/// <summary>
/// 元数据权限类型
/// </summary>
public interface IEDoc2MetaTypePerm
{
    /// <summary>
    /// ID
    /// </summary>
    string PermId { get; set; }
    /// <summary>
    /// 元数据类型ID
    /// </summary>
    string TypeId { get; set; }
    /// <summary>
    /// 权限
    /// </summary>
    int PermData { get; set; }
    /// <summary>
    /// 成员类型
    /// </summary>
    int MemberType { get; set; }
    /// <summary>
    /// 成员ID
    /// </summary>
    int MemberId { get; set; }
    /// <summary>
    /// 成员名称
    /// </summary>
    string MemberName { get; set; }
    /// <summary>
    /// 是否继承
    /// </summary>
    bool IsExtend { get; set; }
}
