using System;
using System.Collections.Generic;

namespace MelvoZa.FileStatistics
{
    /// <summary>
    /// 获取空间使用情况获取参数
    /// </summary>
    [Serializable]
    public class FileStatisticsResult
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 分页记录放回
        /// </summary>
        public IList<FileStatisticsInfo> PageFileStatisticsInfoList { get; set; }
        /// <summary>
        /// 总使用空间大小
        /// </summary>
        public Int64 TotalSaveSpace { get; set; }

        /// <summary>
        /// 总使用空间的文本
        /// </summary>
        public string DisplayTotalSaveSpace { get; set; }
    }
}
