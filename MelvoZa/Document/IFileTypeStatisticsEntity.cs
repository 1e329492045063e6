using MelvoZa.Document;
using Newtonsoft.Json;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件类型统计实体
    /// </summary>
    public interface IFileTypeStatisticsEntity
    {
        /// <summary>
        /// 文件后缀
        /// </summary>
        string ExtensionName { get; set; }

        /// <summary>
        /// 文件类型统计
        /// </summary>
        int TypeStatistics { get; set; }
    }
}
