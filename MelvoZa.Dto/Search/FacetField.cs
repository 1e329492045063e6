namespace MelvoZa.Dto.Search
{
    /// <summary>
    /// 搜索之后需要返回的信息
    /// </summary>
    public class FacetField
    {
        /// <summary>
        /// 类型的描述
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类型的记录数量
        /// </summary>
        public int Count { get; set; }
    }
}
