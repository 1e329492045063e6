using MelvoZa.Document;

namespace MelvoZa.Search;

/// <summary>
/// One hit from folder, file or advanced search. TotalCount repeats the overall count on each item,
/// and Permission is the list permission value for this object.
/// </summary>
public interface IPriroro2SearchResult
{
    /// <summary>
    /// 档案或文件夹ID
    /// </summary>
    int ObjId { get; set; }

    /// <summary>
    /// 类型(UINT)
    /// </summary>
    int ObjType { get; set; }

    /// <summary>
    /// 档案或文件夹名字
    /// </summary>
    string ObjName { get; set; }

    /// <summary>
    /// 扩展名
    /// </summary>
    string ObjExtName { get; set; }

    /// <summary>
    /// 档案正文
    /// </summary>
    string ObjContent { get; set; }

    /// <summary>
    /// 通过标签搜索需填充标签名
    /// </summary>
    string ObjTag { get; set; }

    /// <summary>
    /// 列表权限位
    /// </summary>
    int Permission { get; set; }

    /// <summary>
    /// 档案
    /// </summary>
    IEDoc2File PriroRo2File { get; set; }
    /// <summary>
    /// 搜索结果数量
    /// </summary>
    int TotalCount { get; set; }
    /// <summary>
    /// 相对路径
    /// </summary>
    string RelativePath { get; set; }

    /// <summary>
    /// 用户名
    /// </summary>
    Dictionary<int, string> UserNameDic { get; set; }
}
