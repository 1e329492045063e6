namespace MelvoZa.MetaData;


/// <summary>
/// 业务对象与元数据类型关联
/// </summary>
public interface IEDoc2MetaObjType
{
    /// <summary>
    /// 元数据有效性
    /// </summary>
    int ObjData { get; set; }
    /// <summary>
    /// 对象ID
    /// </summary>
    int ObjId { get; set; }
    /// <summary>
    /// 对象类型
    /// </summary>
    int ObjType { get; set; }
    /// <summary>
    /// 元数据类型ID
    /// </summary>
    string TypeId { get; set; }
    /// <summary>
    /// 是继承父级元素还是使用现有 false:继承 true自身
    /// </summary>
    bool IsHas { get; set; }
    /// <summary>
    /// 是否启用节点 1是 0否
    /// </summary>
    int IsDel { get; set; }
    /// <summary>
    /// 元数据类型名称
    /// </summary>
    string TypeName { get; set; }
    /// <summary>
    /// 元数据类型关联id
    /// </summary>
    string MetaMapId { get; set; }
    /// <summary>
    /// 对象父ID
    /// </summary>
    int ParentObjId { get; set; }
    /// <summary>
    /// 是否有继承权限
    /// </summary>
    bool isPrevInherit { get; set; }
    /// <summary>
    /// 每个类型中的元数据值
    /// </summary>
    List<IEDoc2MetaValue> PriroRo2MetaValueList { get; set; }
}
