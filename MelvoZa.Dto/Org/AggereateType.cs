namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 聚合方式
    /// </summary>
    public enum AggereateType
    {
        /// <summary>
        /// 按瞬间值统计
        /// </summary>
        Sampling = 1,

        /// <summary>
        /// 按小时统计
        /// </summary>
        Hours = 2,

        /// <summary>
        /// 按天统计
        /// </summary>
        Day = 4,

        /// <summary>
        /// 按月统计
        /// </summary>
        Month = 3,
        /// <summary>
        /// 按小时统计 (same as Hours)
        /// </summary>
        Hour = Hours,
        /// <summary>
        /// 按分钟: each stored sample on its own, as Sampling
        /// </summary>
        Minute = Sampling
    }
}
