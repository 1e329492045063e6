namespace MelvoZa.Search;

/// <summary>
/// 高级搜索
/// </summary>
public interface IEDoc2Search
{
    /// <summary>
    /// 高级搜索
    /// </summary>
    /// <returns></returns>
    int Search(out List<IPriroro2SearchResult> resultList);

    /// <summary>
    /// 包括分页的高级搜索
    /// </summary>
    /// <param name="startNum"></param>
    /// <param name="pageSize"></param>
    /// <param name="endNum"></param>
    /// <param name="resultList"></param>
    /// <returns></returns>
    int Search(int startNum, int pageSize, out int endNum, out List<IPriroro2SearchResult> resultList);

    /// <summary>
    /// 包括分页的高级搜索
    /// </summary>
    int Search(int pageNum, int pageSize, out int totalCount, out List<int> idList);
}
