namespace MelvoZa.Search;

/// <summary>
/// 搜索子句接口
/// </summary>
public interface IEDoc2SearchClause
{
    /// <summary>
    /// Occur    ----    以逻辑关键字连接的字段
    /// </summary>
    string Occur { get; set; }

    /// <summary>
    /// Field    ----    搜索字段
    /// </summary>
    string Field { get; set; }

    /// <summary>
    /// Text    --    搜索关键词
    /// </summary>
    string Text { get; set; }
}
