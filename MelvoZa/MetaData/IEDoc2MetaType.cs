namespace MelvoZa.MetaData;


/// <summary>
/// 元数据主结构
/// </summary>
public interface IEDoc2MetaType
{
    /// <summary>
    /// 元数据ID
    /// </summary>
    string TypeId { get; set; }
    /// <summary>
    /// 父级类型ID
    /// </summary>
    string TypeBaseId { get; set; }
    /// <summary>
    /// 元数据属性范围
    /// </summary>
    int MetaRange { get; set; }
    /// <summary>
    /// 元数据类型名称
    /// </summary>
    string TypeName { get; set; }
    /// <summary>
    /// 元数据类型编码
    /// </summary>
    string TypeCode { get; set; }
    /// <summary>
    /// 元数据类型备注
    /// </summary>
    string TypeRemark { get; set; }
    /// <summary>
    /// 元数据权限
    /// </summary>
    int PermData { get; set; }
    /// <summary>
    /// 元数据属性权限
    /// </summary>
    int AttrPermData { get; set; }
}
