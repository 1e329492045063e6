namespace MelvoZa.Search;

/// <summary>
/// 文件夹搜索
/// </summary>
public interface IEDoc2FolderSearch
{
    /// <summary>
    /// 文件夹搜索
    /// </summary>
    /// <returns></returns>
    int Search(out List<IPriroro2SearchResult> resultList);

    /// <summary>
    /// 文件夹搜索（包含分页）
    /// </summary>
    int Search(int startNum, int pageSize, out int endNum, out List<IPriroro2SearchResult> resultList);

    /// <summary>
    /// 文件夹搜索（包含分页）
    /// </summary>
    int Search(int pageNum, int pageSize, out int totalCount, out List<int> idList);
}
