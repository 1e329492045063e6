namespace MelvoZa.MetaData;


/// <summary>
/// 属性值
/// </summary>
public interface IEDoc2MetaValue
{
    /// <summary>
    /// 属性ID
    /// </summary>
    int AttrId { get; set; }
    /// <summary>
    /// 属性标识
    /// </summary>
    string AttrPath { get; set; }
    /// <summary>
    /// 属性值
    /// </summary>
    string AttrValue { get; set; }
    /// <summary>
    /// 业务对象ID
    /// </summary>
    int ObjId { get; set; }
    /// <summary>
    /// 业务对象类型
    /// </summary>
    int ObjType { get; set; }
    /// <summary>
    /// 档案ID
    /// </summary>
    int FileId { get; set; }
    /// <summary>
    /// 文件夹ID
    /// </summary>
    int FolderId { get; set; }
    /// <summary>
    /// 属性描述
    /// </summary>
    string AttrName { get; set; }
}
