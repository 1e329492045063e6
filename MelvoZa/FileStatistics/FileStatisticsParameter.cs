using System;

namespace MelvoZa.FileStatistics
{
    /// <summary>
    /// 获取空间使用情况获取参数
    /// </summary>
    [Serializable]
    public class FileStatisticsParameter
    {
        /// <summary>
        /// 区域编号
        /// </summary>
        public int AreaId { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageSize { get; set; } = 1;

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageNumber { get; set; } = 20;
        /// <summary>
        /// 排序
        /// </summary>
        public string SortOrder { get; set; }



    }
}
