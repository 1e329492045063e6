namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 指定的排序方向。
    /// </summary>
    public enum SortDirection
    {
        /// <summary>
        /// 按从小到大的顺序
        /// </summary>
        Ascending,

        /// <summary>
        /// 按从大到小的顺序
        /// </summary>
        Descending
    }
}
