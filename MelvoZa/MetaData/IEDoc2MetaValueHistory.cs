namespace MelvoZa.MetaData;


/// <summary>
/// 元数据属性值历史记录表
/// </summary>
public interface IEDoc2MetaValueHistory
{
    /// <summary>
    /// 类型名称
    /// </summary>
    string TypeName { get; set; }
    /// <summary>
    /// 元数据属性名称 
    /// </summary>
    string AttrName { get; set; }
    /// <summary>
    /// 元数据类型id
    /// </summary>
    string TypeId { get; set; }
    /// <summary>
    /// 元数据属性id
    /// </summary>
    int AttrId { get; set; }
    /// <summary>
    /// 元数据属性标识
    /// </summary>
    string AttrPath { get; set; }
    /// <summary>
    /// 元数据属性值
    /// </summary>
    string AttrValue { get; set; }
    /// <summary>
    /// 业务对象名称
    /// </summary>
    string ObjName { get; set; }
    /// <summary>
    /// 业务对象id
    /// </summary>
    int ObjId { get; set; }
    /// <summary>
    /// 业务对象类型
    /// </summary>
    int ObjType { get; set; }
    /// <summary>
    /// 修改人id
    /// </summary>
    int UpdateUserId { get; set; }
    /// <summary>
    /// 修改时间
    /// </summary>
    DateTime UpdateTime { get; set; }
    /// <summary>
    /// 修改人
    /// </summary>
    string UpdateUserName { get; set; }
    /// <summary>
    /// 操作类型，0新增 1更新 2删除
    /// </summary>
    OperationType OperationType { get; set; }
}
